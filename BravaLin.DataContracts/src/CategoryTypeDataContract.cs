/*
 * Describes one category type by id, name and sequence number. The two integers accept either JSON
 * numbers or quoted digit strings such as "2".
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class CategoryTypeDataContract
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
