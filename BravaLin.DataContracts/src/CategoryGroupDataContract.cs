/*
 * Describes one category group by id, name and sequence number. Both integers can be read from
 * JSON numbers or from quoted digit strings.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class CategoryGroupDataContract
    {
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Id { get; set; }
        [JsonPropertyName("Name")]
        public string Name { get; set; }
        [JsonPropertyName("SequenceNumber")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int SequenceNumber { get; set; }
    }
}
