/*
 * Pairs a followed post's id, kept as a string, with the nested post object itself.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class ForumFollowingItemDataContract
    {
        [JsonPropertyName("ForumPostId")]
        public string ForumPostId { get; set; }
        [JsonPropertyName("ForumPost")]
        public ForumPostDataContract ForumPost { get; set; }
    }
}
