/*
 * Describes a reaction type with a name, a score value and an enable flag. A quoted ScoreValue
 * such as "5" reads as 5. A value outside int range throws on read.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class ReactionTypeDataContract
    {
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Id { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("ScoreValue")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int ScoreValue { get; set; }

        [JsonPropertyName("IsEnabled")]
        public bool IsEnabled { get; set; }
    }
}
