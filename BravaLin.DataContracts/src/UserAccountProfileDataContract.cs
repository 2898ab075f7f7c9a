/*
 * Carries a user's profile as JSON with keys matching property names. Contact fields are plain
 * strings paired with confirmation flags, and the audit fields are nullable, so a profile can omit
 * who created or changed it.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class UserAccountProfileDataContract
    {
        [JsonPropertyName("FirstName")]
        public string FirstName { get; set; }

        [JsonPropertyName("MiddleName")]
        public string MiddleName { get; set; }

        [JsonPropertyName("LastName")]
        public string LastName { get; set; }

        [JsonPropertyName("EmailAddress")]
        public string EmailAddress { get; set; }

        [JsonPropertyName("MobileNumber")]
        public string MobileNumber { get; set; }

        [JsonPropertyName("EmailConfirmed")]
        public bool EmailConfirmed { get; set; }

        [JsonPropertyName("MobileNumberConfirmed")]
        public bool MobileNumberConfirmed { get; set; }

        [JsonPropertyName("DateOfBirth")]
        public DateTimeOffset? DateOfBirth { get; set; }

        [JsonPropertyName("PhotoId")]
        public string PhotoId { get; set; }

        /// <summary>
        /// CreatedBy and LastModifiedBy accept quoted numbers, so "123" reads as 123, and stay null
        /// when the key is missing or null.
        /// </summary>
        [JsonPropertyName("CreatedBy")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public long? CreatedBy { get; set; }

        [JsonPropertyName("DateCreated")]
        public DateTimeOffset? DateCreated { get; set; }

        [JsonPropertyName("LastModifiedBy")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public long? LastModifiedBy { get; set; }

        [JsonPropertyName("DateLastModified")]
        public DateTimeOffset? DateLastModified { get; set; }

        /// <summary>
        /// AccountId is non-nullable and also accepts a quoted number, and a missing key leaves it
        /// at 0.
        /// </summary>
        [JsonPropertyName("AccountId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public long AccountId { get; set; }

        /// <summary>
        /// PhotoUrl sits beside PhotoId as its own string, and nothing here derives one from the
        /// other.
        /// </summary>
        [JsonPropertyName("PhotoUrl")]
        public string PhotoUrl { get; set; }
    }
}
