/*
 * Holds a marker's changed values for one history entry and is nested in
 * MarkerHistoryItemDataContract. Unlike MarkerDataContract, its scalar fields are nullable, so a
 * field left out or sent as null stays null. Categories arrive as lists of added and deleted ids
 * instead of a flat list.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerHistoryItemDataDataContract
    {
        [JsonPropertyName("LocalName")]
        public string LocalName { get; set; }

        [JsonPropertyName("GlobalName")]
        public string GlobalName { get; set; }

        [JsonPropertyName("RegionId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int? RegionId { get; set; }

        /// <summary>
        /// Coordinates here accept numeric strings such as "12.5", but named values like "NaN"
        /// still fail because only AllowReadingFromString is set.
        /// </summary>
        [JsonPropertyName("Longitude")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public double? Longitude { get; set; }

        [JsonPropertyName("Latitude")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public double? Latitude { get; set; }

        [JsonPropertyName("MarkerStatusId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int? MarkerStatusId { get; set; }

        [JsonPropertyName("StatusEffectiveDate")]
        public DateTimeOffset? StatusEffectiveDate { get; set; }

        [JsonPropertyName("MarkerTypeId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int? MarkerTypeId { get; set; }

        [JsonPropertyName("Details")]
        public List<MarkerDetailDataContract> Details { get; set; }

        [JsonPropertyName("Categories")]
        public MarkerHistoryItemCategoryDataContract Categories { get; set; }
    }
}
