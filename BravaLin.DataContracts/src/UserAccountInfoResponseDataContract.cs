/*
 * Profile data for one user account. Text fields stay null when missing; the int fields accept
 * numbers or numeric strings and default to 0 when missing.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class UserAccountInfoResponseDataContract
    {
        [JsonPropertyName("accountId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int AccountId { get; set; }

        [JsonPropertyName("email")]
        public string Email { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        /// <summary>
        /// Kept as raw text; no date parsing or validation happens here.
        /// </summary>
        [JsonPropertyName("dateOfBirth")]
        public string DateOfBirth { get; set; }

        /// <summary>
        /// Photo is stored as an int, not as a URL or image data.
        /// </summary>
        [JsonPropertyName("photo")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Photo { get; set; }

        [JsonPropertyName("phone")]
        public string Phone { get; set; }

        [JsonPropertyName("state")]
        public string State { get; set; }

        [JsonPropertyName("favoritePlaceToCamp")]
        public string FavoritePlaceToCamp { get; set; }

        /// <summary>
        /// Verified, Blocked and Flags are ints rather than bools, so the JSON may carry 0, 1 or
        /// other numbers.
        /// </summary>
        [JsonPropertyName("verified")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Verified { get; set; }

        [JsonPropertyName("blocked")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Blocked { get; set; }

        /// <summary>
        /// The JSON key "flag" maps to the plural property Flags.
        /// </summary>
        [JsonPropertyName("flag")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Flags { get; set; }

    }
}
