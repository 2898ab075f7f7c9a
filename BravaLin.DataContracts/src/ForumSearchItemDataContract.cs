/*
 * Holds one search hit as a post and a comment. Either reference is null when its key is missing
 * or null.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class ForumSearchItemDataContract
    {
        [JsonPropertyName("ForumPost")]
        public ForumPostDataContract ForumPost { get; set; }
        [JsonPropertyName("ForumPostComment")]
        public ForumPostCommentDataContract ForumPostComment { get; set; }
    }
}
