/*
 * Wraps one page of markers with paging counters and an optional LastMarkerTime, using PascalCase
 * JSON names, unlike the camelCase comment, photo and price list wrappers.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerListDataContract
    {
        [JsonPropertyName("Markers")]
        public List<MarkerDataContract> Markers { get; set; }

        [JsonPropertyName("TotalItems")]
        public int TotalItems { get; set; }

        [JsonPropertyName("CurrentPage")]
        public int CurrentPage { get; set; }

        [JsonPropertyName("HasMorePages")]
        public bool HasMorePages { get; set; }

        [JsonPropertyName("LastPage")]
        public int LastPage { get; set; }

        /// <summary>
        /// Nullable, so it is null when the JSON omits it or sends null.
        /// </summary>
        [JsonPropertyName("LastMarkerTime")]
        public DateTimeOffset? LastMarkerTime { get; set; }
    }
}
