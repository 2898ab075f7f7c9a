/*
 * Maps one account configuration entry from JSON. Its three integer ids are accepted either as
 * JSON numbers or as quoted digit strings.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class AccountConfigurationDataContract
    {
        /// <summary>
        /// With AllowReadingFromString, "Id": "7" and "Id": 7 both yield 7. A non-numeric string
        /// such as "abc" still makes deserialization fail.
        /// </summary>
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Id { get; set; }
        [JsonPropertyName("AccountConfigurationGroupId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int AccountConfigurationGroupId { get; set; }
        [JsonPropertyName("ConfigurationDataTypeId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int ConfigurationDataTypeId { get; set; }
        [JsonPropertyName("Code")]
        public string Code { get; set; }
        [JsonPropertyName("Name")]
        public string Name { get; set; }
        [JsonPropertyName("Description")]
        public string Description { get; set; }
        /// <summary>
        /// Number handling does not cover booleans, so IsEnabled must arrive as true or false, not
        /// as "true".
        /// </summary>
        [JsonPropertyName("IsEnabled")]
        public bool IsEnabled { get; set; }
    }
}
