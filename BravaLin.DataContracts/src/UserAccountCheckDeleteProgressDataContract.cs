/*
 * Carries one DeleteInProgress flag. An absent key reads as false.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class UserAccountCheckDeleteProgressDataContract
    {
        [JsonPropertyName("DeleteInProgress")]
        public bool DeleteInProgress { get; set; }
    }
}
