/*
 * Holds the detail fields a trip segment can carry, from title, color and notes to a marker id, a
 * location, an address, a routing type and an icon id. Every value type here is nullable, so a
 * segment can omit any of them and the property stays null.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class TripSegmentDetailsDataContract
    {
        [JsonPropertyName("Id")]
        public string Id { get; set; }

        [JsonPropertyName("Title")]
        public string Title { get; set; }

        [JsonPropertyName("Color")]
        public string Color { get; set; }

        [JsonPropertyName("CreatedBy")]
        public long? CreatedBy { get; set; }

        [JsonPropertyName("DateCreated")]
        public DateTimeOffset? DateCreated { get; set; }

        [JsonPropertyName("DateLastModified")]
        public DateTimeOffset? DateLastModified { get; set; }

        /// <summary>
        /// Note and Notes are separate keys, and each fills only from its own spelling.
        /// </summary>
        [JsonPropertyName("Note")]
        public string Note { get; set; }

        /// <summary>
        /// These nullable numbers have no string handling, so a quoted "7" fails to read while 7 or
        /// null succeeds.
        /// </summary>
        [JsonPropertyName("MarkerId")]
        public int? MarkerId { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("Longitude")]
        public double? Longitude { get; set; }

        [JsonPropertyName("Latitude")]
        public double? Latitude { get; set; }

        [JsonPropertyName("Address")]
        public string Address { get; set; }

        [JsonPropertyName("RoutingType")]
        public int? RoutingType { get; set; }

        [JsonPropertyName("TripDate")]
        public DateTimeOffset? TripDate { get; set; }

        [JsonPropertyName("Notes")]
        public string Notes { get; set; }

        [JsonPropertyName("IconId")]
        public int? IconId { get; set; }
    }
}
