/*
 * Holds file-level facts for a marker photo: file type, stored and thumbnail locations, a base URL
 * and timestamps, all as strings except the nullable dates.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerPhotoDetailsDataContract
    {
        [JsonPropertyName("Id")]
        public string Id { get; set; }

        [JsonPropertyName("FileType")]
        public string FileType { get; set; }

        [JsonPropertyName("PhotoLocation")]
        public string PhotoLocation { get; set; }

        /// <summary>
        /// Nullable, so null or absent dates stay null instead of failing.
        /// </summary>
        [JsonPropertyName("DateCreated")]
        public DateTimeOffset? DateCreated { get; set; }

        [JsonPropertyName("DateLastModified")]
        public DateTimeOffset? DateLastModified { get; set; }

        [JsonPropertyName("ThumbnailLocation")]
        public string ThumbnailLocation { get; set; }

        [JsonPropertyName("BaseUrl")]
        public string BaseUrl { get; set; }
    }
}
