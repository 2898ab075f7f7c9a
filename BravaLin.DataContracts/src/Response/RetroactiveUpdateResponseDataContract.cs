/*
 * Result of a retroactive update, with the same success, message and Gmail fields as the action
 * response but no activation or device identifiers.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Response
{
    public class RetroactiveUpdateResponseDataContract
    {
        [JsonPropertyName("success")]
        public bool Success { get; set; }

        [JsonPropertyName("message")]
        public string Message { get; set; }

        [JsonPropertyName("connectedToGmail")]
        public bool IsConnectedToGmail { get; set; }
    }
}
