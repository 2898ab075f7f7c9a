/*
 * Names a marker item type by a numeric id, which may arrive as a JSON number or a numeric string.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerItemTypeDataContract
    {
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Id { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }
    }
}
