/*
 * Wraps the blocked forum users read from the camel-case "blockedUsers" key into BlockedUsers.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Response
{
    public class ForumBlockUserResponseDataContract
    {
        [JsonPropertyName("blockedUsers")]
        public List<ForumBlockUserDataContract> BlockedUsers { get; set; }
    }
}
