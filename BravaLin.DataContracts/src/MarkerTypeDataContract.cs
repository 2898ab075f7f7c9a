/*
 * Describes a marker type with a name, short and plural names, description, code, color code and
 * enable flag. Only Id accepts a number written as a string.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerTypeDataContract
    {
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Id { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("Description")]
        public string Description { get; set; }

        /// <summary>
        /// Kept as the raw string sent. Nothing here checks its format.
        /// </summary>
        [JsonPropertyName("ColorCode")]
        public string ColorCode { get; set; }

        [JsonPropertyName("IsEnabled")]
        public bool IsEnabled { get; set; }

        [JsonPropertyName("ShortName")]
        public string ShortName { get; set; }

        [JsonPropertyName("PluralName")]
        public string PluralName { get; set; }

        [JsonPropertyName("Code")]
        public string Code { get; set; }
    }
}
