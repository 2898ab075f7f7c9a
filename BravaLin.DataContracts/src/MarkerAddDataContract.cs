/*
 * Carries the fields for adding a marker: names, region, coordinates, status with its effective
 * date, type, link, score, ratings and an enabled flag. It also holds category ids and loosely
 * typed details and hero. Keys mix PascalCase and lowercase, and each must be matched as written.
 */
using System.Text.Json.Serialization;
using System.Collections.Generic;

namespace BravaLin.DataContracts
{
    public class MarkerAddDataContract
    {
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long Id { get; set; }
        [JsonPropertyName("LocalName")]
        public string LocalName { get; set; }
        [JsonPropertyName("GlobalName")]
        public string GlobalName { get; set; }
        [JsonPropertyName("RegionId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long RegionId { get; set; }
        /// <summary>
        /// The coordinates are doubles that accept quoted numbers, so "Longitude": "151.2" and
        /// 151.2 both give 151.2.
        /// </summary>
        [JsonPropertyName("Longitude")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public double Longitude { get; set; }
        [JsonPropertyName("Latitude")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public double Latitude { get; set; }
        [JsonPropertyName("MarkerStatusId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long MarkerStatusId { get; set; }
        /// <summary>
        /// The effective date stays a string; nothing here parses it.
        /// </summary>
        [JsonPropertyName("StatusEffectiveDate")]
        public string StatusEffectiveDate { get; set; }
        [JsonPropertyName("MarkerTypeId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long MarkerTypeId { get; set; }
        [JsonPropertyName("link")]
        public string Link { get; set; }
        [JsonPropertyName("score")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Score { get; set; }
        [JsonPropertyName("ratings")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Ratings { get; set; }
        [JsonPropertyName("enabled")]
        public bool Enabled { get; set; }
        /// <summary>
        /// Categories has no number-handling attribute, so with default options its elements must
        /// be unquoted numbers, unlike the scalar ids above.
        /// </summary>
        [JsonPropertyName("Categories")]
        public List<int> Categories { get; set; }
        /// <summary>
        /// Details and Hero are typed as object. On reading, each detail element and the hero
        /// become JsonElement values; on writing, they serialize as whatever object was assigned.
        /// </summary>
        [JsonPropertyName("details")]
        public List<object> Details { get; set; }
        [JsonPropertyName("hero")]
        public object Hero { get; set; }
    }
}
