/*
 * Describes one currency by integer id, name and code. The id may be sent as a number or as a
 * quoted digit string.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class CurrencyDataContract
    {
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Id { get; set; }
        [JsonPropertyName("Name")]
        public string Name { get; set; }
        [JsonPropertyName("Code")]
        public string Code { get; set; }
    }
}
