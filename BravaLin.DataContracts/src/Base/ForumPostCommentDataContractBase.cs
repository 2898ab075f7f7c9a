/*
 * Carries one forum post comment as JSON, with each property bound by JsonPropertyName to a key
 * spelled exactly like the property, so renaming a C# property also changes nothing on the wire
 * unless the attribute changes too. Id, ForumPostId and RepliedToForumPostCommentId are strings,
 * while CreatedBy and LastModifiedBy are numeric.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Base
{
    public class ForumPostCommentDataContractBase
    {
        [JsonPropertyName("Id")]
        public string Id { get; set; }

        [JsonPropertyName("ForumPostId")]
        public string ForumPostId { get; set; }

        [JsonPropertyName("Comment")]
        public string Comment { get; set; }

        [JsonPropertyName("RepliedToForumPostCommentId")]
        public string RepliedToForumPostCommentId { get; set; }

        [JsonPropertyName("IsFlagged")]
        public bool IsFlagged { get; set; }

        [JsonPropertyName("IsDeleted")]
        public bool IsDeleted { get; set; }

        [JsonPropertyName("IsLocked")]
        public bool IsLocked { get; set; }

        [JsonPropertyName("SequenceNumber")]
        public long SequenceNumber { get; set; }

        [JsonPropertyName("CreatedBy")]
        public long CreatedBy { get; set; }

        [JsonPropertyName("DateCreated")]
        public DateTimeOffset DateCreated { get; set; }

        /// <summary>
        /// LastModifiedBy and DateLastModified are nullable and can stay null, whereas a missing
        /// CreatedBy reads as 0 and a missing DateCreated as default(DateTimeOffset).
        /// </summary>
        [JsonPropertyName("LastModifiedBy")]
        public long? LastModifiedBy { get; set; }

        [JsonPropertyName("DateLastModified")]
        public DateTimeOffset? DateLastModified { get; set; }
    }
}
