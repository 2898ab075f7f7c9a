/*
 * Describes one blocked account. The C# names UserId and UserName read the JSON keys
 * BlockedAccountId and BlockedAccountName.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class ForumBlockUserDataContract
    {
        [JsonPropertyName("BlockedAccountId")]
        public int UserId { get; set; }
        [JsonPropertyName("BlockedAccountName")]
        public string UserName { get; set; }
        /// <summary>
        /// DateCreated is not nullable, so a missing value gives default(DateTimeOffset).
        /// </summary>
        [JsonPropertyName("DateCreated")]
        public DateTimeOffset DateCreated { get; set; }
    }
}
