/*
 * Holds a marker's hero image reference as strings for the ids, thumbnail and photo locations and
 * a URL, with no numeric or date fields to convert.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerHeroDataContract
    {
        [JsonPropertyName("Id")]
        public string Id { get; set; }

        [JsonPropertyName("PhotoId")]
        public string PhotoId { get; set; }

        [JsonPropertyName("ThumbnailLocation")]
        public string ThumbnailLocation { get; set; }

        [JsonPropertyName("PhotoLocation")]
        public string PhotoLocation { get; set; }

        [JsonPropertyName("Url")]
        public string Url { get; set; }
    }
}
