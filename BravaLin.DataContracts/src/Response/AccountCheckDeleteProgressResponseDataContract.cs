/*
 * Carries one flag reporting whether an account deletion is still running.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Response
{
    public class AccountCheckDeleteProgressResponseDataContract
    {
        [JsonPropertyName("DeleteInProgress")]
        public bool DeleteInProgress { get; set; }
    }
}
