/*
 * Describes one reaction on a marker: the marker and reaction type ids, who created it, when, and
 * display names for both. System.Text.Json reads and writes it.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerReactionDataContract
    {
        /// <summary>
        /// AllowReadingFromString lets a quoted value such as "42" read as 42. Writing still emits
        /// a bare number.
        /// </summary>
        [JsonPropertyName("MarkerId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long MarkerId { get; set; }

        [JsonPropertyName("ReactionTypeId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int ReactionTypeId { get; set; }

        [JsonPropertyName("CreatedBy")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long CreatedBy { get; set; }

        /// <summary>
        /// Nullable, so a missing or null DateCreated stays null instead of DateTime.MinValue.
        /// </summary>
        [JsonPropertyName("DateCreated")]
        public DateTime? DateCreated { get; set; }

        [JsonPropertyName("ReactionName")]
        public string ReactionName { get; set; }

        [JsonPropertyName("MarkerName")]
        public string MarkerName { get; set; }
    }
}
