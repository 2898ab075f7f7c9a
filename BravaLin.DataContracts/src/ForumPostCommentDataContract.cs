/*
 * Extends the base comment shape with the author, comment count, and up and down counts. It also
 * carries nested details of the replied comment and of its post.
 */
using System.Text.Json.Serialization;
using BravaLin.DataContracts.Base;

namespace BravaLin.DataContracts
{
    public class ForumPostCommentDataContract : ForumPostCommentDataContractBase
    {
        [JsonPropertyName("User")]
        public UserAccountDataContract User { get; set; }
        [JsonPropertyName("CommentCount")]
        public long CommentCount { get; set; }
        [JsonPropertyName("Ups")]
        public long Ups { get; set; }
        [JsonPropertyName("Downs")]
        public long Downs { get; set; }
        /// <summary>
        /// These two nested objects are declared as the base types, so they deserialize only as the
        /// base classes. Fields that the derived classes add, such as User, are not read there.
        /// </summary>
        [JsonPropertyName("RepliedCommentDetails")]
        public ForumPostCommentDataContractBase RepliedCommentDetails { get; set; }
        [JsonPropertyName("ForumPostDetails")]
        public ForumPostDataContractBase ForumPostDetails { get; set; }
    }
}
