/*
 * Describes one marker-ban account type by id, name and description. The id may come as a number
 * or as quoted digits.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerBanAccountTypeDataContract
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
