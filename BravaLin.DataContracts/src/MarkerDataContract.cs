/*
 * Describes a marker with names, region, coordinates, a status window, type, hero photo, score,
 * categories, details and a nested hero image. The only logic is in RatingCount, which stores
 * through a private int so a null from JSON becomes zero.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerDataContract
    {
        /// <summary>
        /// Backs RatingCount; as a plain int it can never hold null, so RatingCount reads as 0
        /// until it is set.
        /// </summary>
        private int _ratingCount;

        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Id { get; set; }

        [JsonPropertyName("LocalName")]
        public string LocalName { get; set; }

        [JsonPropertyName("GlobalName")]
        public string GlobalName { get; set; }

        [JsonPropertyName("RegionId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int RegionId { get; set; }

        /// <summary>
        /// Coordinates carry no string number handling, so they must arrive as JSON numbers, while
        /// the history data contract accepts them as strings.
        /// </summary>
        [JsonPropertyName("Longitude")]
        public double Longitude { get; set; }

        [JsonPropertyName("Latitude")]
        public double Latitude { get; set; }

        [JsonPropertyName("MarkerStatusId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int MarkerStatusId { get; set; }

        /// <summary>
        /// These are DateTime, unlike the DateTimeOffset used elsewhere, so no separate offset is
        /// kept on the property; both accept null.
        /// </summary>
        [JsonPropertyName("StatusEffectiveDate")]
        public DateTime? StatusEffectiveDate { get; set; }

        [JsonPropertyName("StatusEffectiveEndDate")]
        public DateTime? StatusEffectiveEndDate { get; set; }

        [JsonPropertyName("MarkerTypeId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int MarkerTypeId { get; set; }

        [JsonPropertyName("HeroPhotoId")]
        public string HeroPhotoId { get; set; }

        [JsonPropertyName("HeroPhotoScore")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int? HeroPhotoScore { get; set; }

        [JsonPropertyName("Link")]
        public string Link { get; set; }

        [JsonPropertyName("Score")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Score { get; set; }

        /// <summary>
        /// Setting null, as from a JSON null, stores 0, and the getter wraps the int, so this never
        /// returns null and always serializes as a number; for example "RatingCount": null reads
        /// back as 0 and "RatingCount": "7" as 7.
        /// </summary>
        [JsonPropertyName("RatingCount")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int? RatingCount { get => _ratingCount; set => _ratingCount = value ?? 0; }

        [JsonPropertyName("Enabled")]
        public bool Enabled { get; set; }

        [JsonPropertyName("Categories")]
        public List<int> Categories { get; set; }

        /// <summary>
        /// These two use a lowercase and a snake_case name, unlike the rest, and under default
        /// case-sensitive matching the JSON keys must match them exactly.
        /// </summary>
        [JsonPropertyName("details")]
        public List<MarkerDetailDataContract> Details { get; set; }

        [JsonPropertyName("hero_image")]
        public MarkerHeroDataContract Hero { get; set; }

        [JsonPropertyName("IsDeleted")]
        public bool IsDeleted { get; set; }
    }
}
