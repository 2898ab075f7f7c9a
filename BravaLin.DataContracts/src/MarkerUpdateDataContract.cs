/*
 * Carries the editable fields of a marker: names, region, coordinates, status and its effective
 * dates, type, scoring and category ids. Numeric ids and coordinates accept quoted numbers, and
 * the status dates stay raw strings. The object-typed members come back from System.Text.Json as
 * JsonElement values, so callers must inspect them rather than cast them.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerUpdateDataContract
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
        /// Longitude and Latitude are non-nullable doubles, so an absent key reads as 0. A quoted
        /// "-33.9" reads as -33.9.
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
        /// Plain strings with no date parsing here, so any text, including an empty string, passes
        /// through unchanged.
        /// </summary>
        [JsonPropertyName("StatusEffectiveDate")]
        public string StatusEffectiveDate { get; set; }

        [JsonPropertyName("StatusEffectiveEndDate")]
        public string StatusEffectiveEndDate { get; set; }

        [JsonPropertyName("MarkerTypeId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long MarkerTypeId { get; set; }

        [JsonPropertyName("HeroPhotoId")]
        public object HeroPhotoId { get; set; }

        [JsonPropertyName("HeroPhotoScore")]
        public object HeroPhotoScore { get; set; }

        /// <summary>
        /// From here on the lowercase keys (link, score, ratings, enabled, details, hero) must
        /// match the JSON spelling exactly, unless the serializer options make matching
        /// case-insensitive.
        /// </summary>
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
        /// The elements carry no number handling, so [3] reads but ["3"] fails. A missing key
        /// leaves the list null, not empty.
        /// </summary>
        [JsonPropertyName("Categories")]
        public List<int> Categories { get; set; }

        [JsonPropertyName("details")]
        public List<object> Details { get; set; }

        [JsonPropertyName("hero")]
        public object Hero { get; set; }
    }
}
