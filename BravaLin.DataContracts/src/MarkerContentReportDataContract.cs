/*
 * Pairs a report table name and numeric report id with a site id and a string content id and type;
 * the JSON names mix PascalCase and camelCase and by default must match exactly.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerContentReportDataContract
    {
        [JsonPropertyName("ReportTable")]
        public string ReportTable { get; set; }

        [JsonPropertyName("ReportId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int ReportId { get; set; }

        [JsonPropertyName("siteId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int SiteId { get; set; }

        /// <summary>
        /// ContentId and ContentType are strings with no number handling, so a JSON number in
        /// either fails to read.
        /// </summary>
        [JsonPropertyName("contentId")]
        public string ContentId { get; set; }

        [JsonPropertyName("contentType")]
        public string ContentType { get; set; }
    }
}
