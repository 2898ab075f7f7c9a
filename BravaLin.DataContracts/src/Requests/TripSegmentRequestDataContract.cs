/*
 * Describes one trip segment sent in a request, typed by an integer SegmentType and placed by
 * SequenceNumber. SegmentType, SequenceNumber, Id and TripDate are always written, while every
 * other property carries JsonIgnore WhenWritingNull, so a segment that sets only the fields it
 * uses produces JSON with the rest left out instead of sent as null.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Requests

{
    public class TripSegmentRequestDataContract
    {
        [JsonPropertyName("SegmentType")]
        public int SegmentType { get; set; }

        [JsonPropertyName("SequenceNumber")]
        public int SequenceNumber { get; set; }

        [JsonPropertyName("Id")]
        public string Id { get; set; }

        /// <summary>
        /// With WhenWritingNull a null Title is dropped from the output entirely, while an empty
        /// string is not null and is still written.
        /// </summary>
        [JsonPropertyName("Title")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string Title { get; set; }

        [JsonPropertyName("Color")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string Color { get; set; }

        [JsonPropertyName("MarkerId")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public int? MarkerId { get; set; }

        [JsonPropertyName("Name")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string Name { get; set; }

        [JsonPropertyName("Latitude")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public double? Latitude { get; set; }

        [JsonPropertyName("Longitude")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public double? Longitude { get; set; }

        [JsonPropertyName("IconId")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public int? IconId { get; set; }

        [JsonPropertyName("Address")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string Address { get; set; }

        [JsonPropertyName("RoutingType")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public int? RoutingType { get; set; }

        /// <summary>
        /// TripDate has no ignore condition, so a null value is still written as "TripDate": null.
        /// </summary>
        [JsonPropertyName("TripDate")]
        public DateTimeOffset? TripDate { get; set; }

        [JsonPropertyName("Notes")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string Notes { get; set; }

        /// <summary>
        /// Notes and Note are separate keys, each serialized on its own, so both appear when both
        /// are non-null.
        /// </summary>
        [JsonPropertyName("Note")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string Note { get; set; }
    }
}
