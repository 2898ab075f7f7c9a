/*
 * Describes one photo attached to a marker, with description, enabled flag, timestamps, vote
 * tallies and score, plus nested file details and an uploader account. Id and PhotoId are separate
 * strings, and the file locations live in the nested Details contract.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerPhotoDataContract
    {
        [JsonPropertyName("Id")]
        public string Id { get; set; }

        [JsonPropertyName("MarkerId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int MarkerId { get; set; }

        [JsonPropertyName("PhotoId")]
        public string PhotoId { get; set; }

        [JsonPropertyName("Description")]
        public string Description { get; set; }

        [JsonPropertyName("IsEnabled")]
        public bool IsEnabled { get; set; }

        [JsonPropertyName("DateCreated")]
        public DateTimeOffset? DateCreated { get; set; }

        [JsonPropertyName("DateLastModified")]
        public DateTimeOffset? DateLastModified { get; set; }

        /// <summary>
        /// Ups, Downs and Score accept numeric strings, so "3" reads as 3; a null for any of them
        /// throws because they are non-nullable ints.
        /// </summary>
        [JsonPropertyName("Ups")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Ups { get; set; }

        [JsonPropertyName("Downs")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Downs { get; set; }

        [JsonPropertyName("Details")]
        public MarkerPhotoDetailsDataContract Details { get; set; }

        [JsonPropertyName("User")]
        public UserAccountDataContract User { get; set; }

        [JsonPropertyName("Thumb")]
        public string Thumb { get; set; }

        [JsonPropertyName("Score")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Score { get; set; }
    }
}
