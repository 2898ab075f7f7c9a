/*
 * Describes a region with its name, codes, center point, country, optional timezone and contact
 * fields. The numeric members accept quoted numbers, and the text fields are stored exactly as
 * sent.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class RegionDataContract
    {
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Id { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("Code")]
        public string Code { get; set; }

        /// <summary>
        /// The center coordinates are non-nullable doubles, so they read as 0 when absent.
        /// </summary>
        [JsonPropertyName("CenterLongitude")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public double CenterLongitude { get; set; }

        [JsonPropertyName("CenterLatitude")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public double CenterLatitude { get; set; }

        [JsonPropertyName("CountryId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int CountryId { get; set; }

        [JsonPropertyName("AreaCode")]
        public string AreaCode { get; set; }

        /// <summary>
        /// Nullable, so JSON null or an absent key gives null. A quoted "12" reads as 12.
        /// </summary>
        [JsonPropertyName("TimezoneId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int? TimezoneId { get; set; }

        [JsonPropertyName("IsEnabled")]
        public bool IsEnabled { get; set; }

        [JsonPropertyName("Phone")]
        public string Phone { get; set; }

        [JsonPropertyName("Icon")]
        public string Icon { get; set; }
    }
}
