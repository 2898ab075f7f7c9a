/*
 * Names a report by table and id for a site. SiteId is read only from the camel-case key "siteId",
 * while the other keys are Pascal case. Both ids accept quoted numbers.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerReportDataContract
    {
        [JsonPropertyName("ReportTable")]
        public string ReportTable { get; set; }

        [JsonPropertyName("ReportId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int ReportId { get; set; }

        [JsonPropertyName("siteId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int SiteId { get; set; }
    }
}
