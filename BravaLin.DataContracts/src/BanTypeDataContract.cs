/*
 * Describes one ban type by id, name and description. The id may arrive as a number or as a quoted
 * digit string.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class BanTypeDataContract
    {
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Id { get; set; }
        [JsonPropertyName("Name")]
        public string Name { get; set; }
        [JsonPropertyName("Description")]
        public string Description { get; set; }
    }
}
