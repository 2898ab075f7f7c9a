/*
 * Maps one forum with its lock flag, sequence number, creator and last editor ids, nested creator
 * account, post count and a latest-info date. Ids accept numbers or quoted digit strings.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class ForumDataContract
    {
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long Id { get; set; }
        [JsonPropertyName("Name")]
        public string Name { get; set; }
        [JsonPropertyName("IsLocked")]
        public bool IsLocked { get; set; }
        [JsonPropertyName("SequenceNumber")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long SequenceNumber { get; set; }
        [JsonPropertyName("CreatedBy")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long CreatedBy { get; set; }
        [JsonPropertyName("DateCreated")]
        public DateTimeOffset DateCreated { get; set; }
        /// <summary>
        /// The nullable fields give null when the value is JSON null or absent. The non-nullable
        /// CreatedBy and DateCreated instead fall back to 0 and default(DateTimeOffset).
        /// </summary>
        [JsonPropertyName("LastModifiedBy")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long? LastModifiedBy { get; set; }
        [JsonPropertyName("DateLastModified")]
        public Nullable<DateTimeOffset> DateLastModified { get; set; }
        [JsonPropertyName("User")]
        public UserAccountDataContract User { get; set; }
        /// <summary>
        /// PostCount has no number-handling attribute, so with default options it must be an
        /// unquoted number, while the ids above also accept quoted digits.
        /// </summary>
        [JsonPropertyName("PostCount")]
        public long PostCount { get; set; }
        [JsonPropertyName("LatestInfoDate")]
        public Nullable<DateTimeOffset> LatestInfoDate { get; set; }
    }
}
