/*
 * Describes a role with a name, an account type id and an enable flag. Id and AccountTypeId read
 * either 3 or "3". An absent IsEnabled reads as false.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class RoleDataContract
    {
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Id { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("AccountTypeId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int AccountTypeId { get; set; }

        [JsonPropertyName("IsEnabled")]
        public bool IsEnabled { get; set; }
    }
}
