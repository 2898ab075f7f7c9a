/*
 * Describes one segment of a trip. It carries its trip id, three separate header, note and marker
 * segment id strings, an order number, a deleted flag, audit fields and a nested
 * TripSegmentDetailsDataContract.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class TripSegmentDataContract
    {
        [JsonPropertyName("TripId")]
        public string TripId { get; set; }

        [JsonPropertyName("HeaderSegmentId")]
        public string HeaderSegmentId { get; set; }

        [JsonPropertyName("NoteSegmentId")]
        public string NoteSegmentId { get; set; }

        [JsonPropertyName("MarkerSegmentId")]
        public string MarkerSegmentId { get; set; }

        /// <summary>
        /// SequenceNumber has no string handling, so it must arrive as a bare JSON number.
        /// </summary>
        [JsonPropertyName("SequenceNumber")]
        public int SequenceNumber { get; set; }

        [JsonPropertyName("IsDeleted")]
        public bool IsDeleted { get; set; }

        /// <summary>
        /// A nullable creator id, so JSON null or an absent key leaves it null instead of 0.
        /// </summary>
        [JsonPropertyName("CreatedBy")]
        public long? CreatedBy { get; set; }

        [JsonPropertyName("DateCreated")]
        public DateTimeOffset? DateCreated { get; set; }

        [JsonPropertyName("DateLastModified")]
        public DateTimeOffset? DateLastModified { get; set; }

        [JsonPropertyName("Id")]
        public string Id { get; set; }

        /// <summary>
        /// Stays null when the JSON omits Details.
        /// </summary>
        [JsonPropertyName("Details")]
        public TripSegmentDetailsDataContract Details { get; set; }
    }
}
