/*
 * Describes one comment on a marker, with authorship ids, creation and modification times, vote
 * tallies, and the commenting user's account nested as another contract. Numeric fields marked
 * with number handling also read from numeric strings.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerCommentDataContract
    {
        [JsonPropertyName("Id")]
        public string Id { get; set; }

        /// <summary>
        /// Held as int here, unlike the long MarkerId in the ban and price contracts, so a JSON
        /// value beyond the Int32 range fails to deserialize instead of being truncated.
        /// </summary>
        [JsonPropertyName("MarkerId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int MarkerId { get; set; }

        [JsonPropertyName("Comment")]
        public string Comment { get; set; }

        [JsonPropertyName("IsEnabled")]
        public bool IsEnabled { get; set; }

        [JsonPropertyName("CreatedBy")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long CreatedBy { get; set; }

        /// <summary>
        /// Nullable, so a JSON null or an absent property leaves it null, whereas an explicit null
        /// for the non-nullable CreatedBy throws.
        /// </summary>
        [JsonPropertyName("DateCreated")]
        public DateTimeOffset? DateCreated { get; set; }

        [JsonPropertyName("LastModifiedBy")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long? LastModifiedBy { get; set; }

        [JsonPropertyName("DateLastModified")]
        public DateTimeOffset? DateLastModified { get; set; }

        /// <summary>
        /// Refers to another comment by a string, the same type as Id above, and carries no number
        /// handling.
        /// </summary>
        [JsonPropertyName("RepliedToMarkerCommentId")]
        public string RepliedToMarkerCommentId { get; set; }

        [JsonPropertyName("Ups")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Ups { get; set; }

        [JsonPropertyName("Downs")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Downs { get; set; }

        [JsonPropertyName("User")]
        public UserAccountDataContract User { get; set; }
    }
}
