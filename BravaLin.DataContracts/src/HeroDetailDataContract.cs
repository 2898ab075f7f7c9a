/*
 * Describes the photo behind a hero: metadata, dimensions, file type, storage location, photo
 * type, analysis data, audit stamps and a URL.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class HeroDetailDataContract
    {
        [JsonPropertyName("Id")]
        public string Id { get; set; }
        /// <summary>
        /// Metadata is typed as object, so System.Text.Json deserializes it into a JsonElement
        /// whatever shape the JSON holds. It needs further reading before use.
        /// </summary>
        [JsonPropertyName("Metadata")]
        public object Metadata { get; set; }
        /// <summary>
        /// Width and Height are strings, so with default options a JSON number such as 640 fails
        /// and the quoted form "640" is required.
        /// </summary>
        [JsonPropertyName("Width")]
        public string Width { get; set; }
        [JsonPropertyName("Height")]
        public string Height { get; set; }
        [JsonPropertyName("FileType")]
        public string FileType { get; set; }
        [JsonPropertyName("PhotoLocation")]
        public string PhotoLocation { get; set; }
        /// <summary>
        /// PhotoTypeId has no number-handling attribute, so unlike the ids below it must be an
        /// unquoted number.
        /// </summary>
        [JsonPropertyName("PhotoTypeId")]
        public int PhotoTypeId { get; set; }
        [JsonPropertyName("AnalysisData")]
        public string AnalysisData { get; set; }
        [JsonPropertyName("CreatedBy")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long CreatedBy { get; set; }
        [JsonPropertyName("DateCreated")]
        public DateTime? DateCreated { get; set; }
        [JsonPropertyName("LastModifiedBy")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long? LastModifiedBy { get; set; }
        [JsonPropertyName("DateLastModified")]
        public DateTime? DateLastModified { get; set; }
        [JsonPropertyName("Url")]
        public string Url { get; set; }
    }
}
