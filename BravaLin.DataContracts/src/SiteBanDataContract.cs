/*
 * Describes one site ban: which site, which admin applied it, when, and why.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class SiteBanDataContract
    {
        [JsonPropertyName("SiteId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int SiteId { get; set; }
        [JsonPropertyName("AdminId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int AdminId { get; set; }
        /// <summary>
        /// Date is a plain int, not a DateTime; the JSON may send it as a number or as a numeric
        /// string.
        /// </summary>
        [JsonPropertyName("Date")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Date { get; set; }
        [JsonPropertyName("Reason")]
        public string Reason { get; set; }
    }
}
