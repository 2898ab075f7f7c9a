/*
 * Holds one marker detail value as a string, keyed by a marker id and a detail type id, with both
 * numeric ids also readable from numeric strings.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerDetailDataContract
    {
        [JsonPropertyName("Id")]
        public string Id { get; set; }

        [JsonPropertyName("MarkerId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int MarkerId { get; set; }

        [JsonPropertyName("MarkerDetailTypeId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int MarkerDetailTypeId { get; set; }

        [JsonPropertyName("Value")]
        public string Value { get; set; }
    }
}
