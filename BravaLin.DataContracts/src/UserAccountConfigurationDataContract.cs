/*
 * Holds one configuration value for an account, with audit fields for who created it and who last
 * changed it, and when. The two ids accept quoted numbers, while the nullable audit ids need bare
 * numbers. ConfigurationValue is a string kept exactly as sent.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class UserAccountConfigurationDataContract
    {
        [JsonPropertyName("AccountId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long AccountId { get; set; }

        [JsonPropertyName("AccountConfigurationId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long AccountConfigurationId { get; set; }

        [JsonPropertyName("ConfigurationValue")]
        public string ConfigurationValue { get; set; }

        /// <summary>
        /// Nullable, so an absent creator or modifier id stays null rather than 0.
        /// </summary>
        [JsonPropertyName("CreatedBy")]
        public long? CreatedBy { get; set; }

        [JsonPropertyName("DateCreated")]
        public DateTimeOffset? DateCreated { get; set; }

        [JsonPropertyName("LastModifiedBy")]
        public long? LastModifiedBy { get; set; }

        [JsonPropertyName("DateLastModified")]
        public DateTimeOffset? DateLastModified { get; set; }
    }
}
