/*
 * Describes a trip: its name, public and archived flags, fuel figures, current progress, photo
 * path and several timestamps. Id is a string, so it is never parsed as a number.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class TripDataContract
    {
        [JsonPropertyName("Id")]
        public string Id { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("IsPublic")]
        public bool IsPublic { get; set; }

        [JsonPropertyName("IsArchived")]
        public bool IsArchived { get; set; }

        /// <summary>
        /// The fuel figures accept quoted numbers, so "6.5" reads as 6.5. Both default to 0 when
        /// absent.
        /// </summary>
        [JsonPropertyName("FuelDistancePerLiter")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public double FuelDistancePerLiter { get; set; }

        [JsonPropertyName("FuelPricePerLiter")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public double FuelPricePerLiter { get; set; }

        /// <summary>
        /// This property has no string handling, so a bare 2 reads but "2" fails.
        /// </summary>
        [JsonPropertyName("CurrentProgressSequenceNumber")]
        public int CurrentProgressSequenceNumber { get; set; }

        /// <summary>
        /// DateTimeOffset? keeps the offset from an ISO 8601 value. It reads null when the key is
        /// absent or null, and the same holds for the other timestamps here.
        /// </summary>
        [JsonPropertyName("DateCreated")]
        public DateTimeOffset? DateCreated { get; set; }

        [JsonPropertyName("DateLastModified")]
        public DateTimeOffset? DateLastModified { get; set; }

        [JsonPropertyName("PhotoPath")]
        public string PhotoPath { get; set; }

        [JsonPropertyName("CurrentProgressUpdateDate")]
        public DateTimeOffset? CurrentProgressUpdateDate { get; set; }

        [JsonPropertyName("SegmentLastModifiedDate")]
        public DateTimeOffset? SegmentLastModifiedDate { get; set; }
    }
}
