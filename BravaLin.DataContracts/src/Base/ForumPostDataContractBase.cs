/*
 * Carries one forum post as JSON, with every key matching its property name through
 * JsonPropertyName. The post's own Id is a string while ForumId and the creator and modifier ids
 * are long, and the bool and long fields fall back to false and 0 when a key is absent.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Base
{
    public class ForumPostDataContractBase
    {
        [JsonPropertyName("Id")]
        public string Id { get; set; }

        [JsonPropertyName("Title")]
        public string Title { get; set; }

        [JsonPropertyName("Post")]
        public string Post { get; set; }

        [JsonPropertyName("IsDeleted")]
        public bool IsDeleted { get; set; }

        [JsonPropertyName("IsLocked")]
        public bool IsLocked { get; set; }

        [JsonPropertyName("SequenceNumber")]
        public long SequenceNumber { get; set; }

        [JsonPropertyName("ForumId")]
        public long ForumId { get; set; }

        [JsonPropertyName("CreatedBy")]
        public long CreatedBy { get; set; }

        [JsonPropertyName("DateCreated")]
        public DateTimeOffset DateCreated { get; set; }

        [JsonPropertyName("LastModifiedBy")]
        public long? LastModifiedBy { get; set; }

        [JsonPropertyName("DateLastModified")]
        public DateTimeOffset? DateLastModified { get; set; }

        /// <summary>
        /// LatestInfoDate and LatestCommentDate are nullable with no ignore condition, so a null
        /// value is written as JSON null rather than a default timestamp.
        /// </summary>
        [JsonPropertyName("LatestInfoDate")]
        public DateTimeOffset? LatestInfoDate { get; set; }

        [JsonPropertyName("LatestCommentDate")]
        public DateTimeOffset? LatestCommentDate { get; set; }
    }
}
