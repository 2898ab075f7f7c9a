/*
 * Result of a retroactive action: a success flag and message, the Gmail connection state, and the
 * activation and device identifiers. Either identifier stays null if its key is absent.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Response
{
    public class RetroactiveActionResponseDataContract
    {
        [JsonPropertyName("success")]
        public bool Success { get; set; }

        [JsonPropertyName("message")]
        public string Message { get; set; }

        [JsonPropertyName("connectedToGmail")]
        public bool IsConnectedToGmail { get; set; }

        [JsonPropertyName("activationId")]
        public string ActivationId { get; set; }

        [JsonPropertyName("deviceId")]
        public string DeviceId { get; set; }
    }
}
