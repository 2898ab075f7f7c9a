/*
 * Pairs a marker id with a lowercase-keyed success flag. MarkerId has no string handling, so a
 * quoted number fails to read.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerReactionBulkPostDataContract
    {
        [JsonPropertyName("MarkerId")]
        public long MarkerId { get; set; }

        [JsonPropertyName("success")]
        public bool Success { get; set; }
    }
}
