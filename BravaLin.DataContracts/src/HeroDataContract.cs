/*
 * Maps one hero entry tied to a marker and a photo, with its description, enabled flag, and
 * creator and editor stamps. It also carries nested photo details, up and down counts, the author
 * account, a thumbnail and a score. Most of its integers accept quoted digits as well as plain
 * numbers.
 */
using System.Text.Json.Serialization;
using System;

namespace BravaLin.DataContracts
{
    public class HeroDataContract
    {
        [JsonPropertyName("Id")]
        public string Id { get; set; }
        [JsonPropertyName("MarkerId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long MarkerId { get; set; }
        [JsonPropertyName("PhotoId")]
        public string PhotoId { get; set; }
        [JsonPropertyName("Description")]
        public string Description { get; set; }
        [JsonPropertyName("IsEnabled")]
        public bool IsEnabled { get; set; }
        [JsonPropertyName("CreatedBy")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long CreatedBy { get; set; }
        /// <summary>
        /// The dates here are nullable DateTime rather than the DateTimeOffset used by the forum
        /// contracts. A missing or null value gives null instead of a default date.
        /// </summary>
        [JsonPropertyName("DateCreated")]
        public DateTime? DateCreated { get; set; }
        /// <summary>
        /// LastModifiedBy is an int? while CreatedBy is a long. An editor id above 2,147,483,647
        /// therefore fails here, though it would fit CreatedBy.
        /// </summary>
        [JsonPropertyName("LastModifiedBy")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int? LastModifiedBy { get; set; }
        [JsonPropertyName("DateLastModified")]
        public DateTime? DateLastModified { get; set; }
        [JsonPropertyName("Details")]
        public HeroDetailDataContract Details { get; set; }
        [JsonPropertyName("Ups")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Ups { get; set; }
        [JsonPropertyName("Downs")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Downs { get; set; }
        [JsonPropertyName("User")]
        public UserAccountDataContract User { get; set; }
        [JsonPropertyName("Thumb")]
        public string Thumb { get; set; }
        /// <summary>
        /// Score is read as sent; nothing here derives it from Ups and Downs.
        /// </summary>
        [JsonPropertyName("Score")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Score { get; set; }
    }
}
