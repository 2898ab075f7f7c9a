using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Response
{
    /// <summary>
    /// The guest account the server creates for a new device, with the password it was given.
    /// </summary>
    public class UserAccountCreateResponseDataContract
    {
        [JsonPropertyName("Guest")]
        public UserAccountDataContract Guest { get; set; }

        [JsonPropertyName("Password")]
        public string Password { get; set; }
    }
}
