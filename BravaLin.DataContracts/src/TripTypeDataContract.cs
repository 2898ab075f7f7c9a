/*
 * Describes a trip type by id, name and a TableReference string. TripAppDataDataContract uses it
 * for both its segment-type and routing-type lists.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class TripTypeDataContract
    {
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Id { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("TableReference")]
        public string TableReference { get; set; }
    }
}
