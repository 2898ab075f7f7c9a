/*
 * Holds a personal note on a marker, keyed by a string Id and a numeric MarkerId, with creator and
 * modifier ids and their timestamps.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerPersonalNoteDataContract
    {
        [JsonPropertyName("Id")]
        public string Id { get; set; }

        [JsonPropertyName("MarkerId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int MarkerId { get; set; }

        [JsonPropertyName("Notes")]
        public string Notes { get; set; }

        /// <summary>
        /// These ids are nullable but lack string number handling, so they take a JSON number or
        /// null, and a numeric string fails.
        /// </summary>
        [JsonPropertyName("CreatedBy")]
        public long? CreatedBy { get; set; }

        [JsonPropertyName("DateCreated")]
        public DateTimeOffset? DateCreated { get; set; }

        [JsonPropertyName("LastModifiedBy")]
        public long? LastModifiedBy { get; set; }

        [JsonPropertyName("DateLastModified")]
        public DateTimeOffset? DateLastModified { get; set; }
    }
}
