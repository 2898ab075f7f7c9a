/*
 * Describes a personal note kept for a user on a site, with an optional device id and creation and
 * update stamps. Every int field also accepts a quoted numeric string.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class SitePersonalNoteDataContract
    {
        [JsonPropertyName("id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Id { get; set; }

        [JsonPropertyName("userId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int UserId { get; set; }

        [JsonPropertyName("siteId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int SiteId { get; set; }

        [JsonPropertyName("deviceId")]
        public string DeviceId { get; set; }

        [JsonPropertyName("personalNote")]
        public string PersonalNote { get; set; }

        /// <summary>
        /// Created and Updated are ints, so a value outside the 32-bit signed range makes
        /// deserialization throw, and a missing key leaves 0.
        /// </summary>
        [JsonPropertyName("created")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Created { get; set; }

        [JsonPropertyName("updated")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Updated { get; set; }
    }
}
