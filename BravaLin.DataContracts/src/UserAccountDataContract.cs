/*
 * Describes a user account: its identity, region, status, language, login tracking and flags, plus
 * a nested profile and a list of configuration entries. The long ids and FailedLogins accept
 * quoted numbers, and the timestamps are nullable DateTimeOffset values. BlockedAccounts is a list
 * of object, so each element reads as a JsonElement.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class UserAccountDataContract
    {
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long Id { get; set; }

        [JsonPropertyName("EmailAddress")]
        public string EmailAddress { get; set; }

        [JsonPropertyName("AccountName")]
        public string AccountName { get; set; }

        [JsonPropertyName("RegionId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long RegionId { get; set; }

        [JsonPropertyName("AccountStatusId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long AccountStatusId { get; set; }

        [JsonPropertyName("DateJoined")]
        public DateTimeOffset? DateJoined { get; set; }

        [JsonPropertyName("LanguageId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long LanguageId { get; set; }

        [JsonPropertyName("Verified")]
        public bool Verified { get; set; }

        [JsonPropertyName("LastAcceptableLoginDateTime")]
        public DateTimeOffset? LastAcceptableLoginDateTime { get; set; }

        /// <summary>
        /// A long, so either 3 or "3" reads. An absent key gives 0.
        /// </summary>
        [JsonPropertyName("FailedLogins")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long FailedLogins { get; set; }

        /// <summary>
        /// JSON null or an absent key leaves LockoutEnd null.
        /// </summary>
        [JsonPropertyName("LockoutEnd")]
        public DateTimeOffset? LockoutEnd { get; set; }

        /// <summary>
        /// Profile stays null when its key is absent.
        /// </summary>
        [JsonPropertyName("Profile")]
        public UserAccountProfileDataContract Profile { get; set; }

        /// <summary>
        /// Each element is read as a UserAccountConfigurationDataContract from its own keys. A
        /// missing key leaves the list null, not empty.
        /// </summary>
        [JsonPropertyName("Configuration")]
        public List<UserAccountConfigurationDataContract> Configuration { get; set; }

        [JsonPropertyName("BlockedAccounts")]
        public List<object> BlockedAccounts { get; set; }

        /// <summary>
        /// IsGuest, IsAdmin and NoAdStatus are plain bools that default to false when absent and
        /// reject quoted values such as "true".
        /// </summary>
        [JsonPropertyName("IsGuest")]
        public bool IsGuest { get; set; }

        [JsonPropertyName("IsAdmin")]
        public bool IsAdmin { get; set; }

        [JsonPropertyName("NoAdStatus")]
        public bool NoAdStatus { get; set; }
    }
}
