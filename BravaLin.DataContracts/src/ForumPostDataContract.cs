/*
 * Extends the base post shape with its author, comment count, up and down counts, and an
 * IsFollowing flag.
 */
using System.Text.Json.Serialization;
using BravaLin.DataContracts.Base;

namespace BravaLin.DataContracts
{
    public class ForumPostDataContract : ForumPostDataContractBase
    {
        [JsonPropertyName("User")]
        public UserAccountDataContract User { get; set; }
        [JsonPropertyName("CommentCount")]
        public long CommentCount { get; set; }
        /// <summary>
        /// Ups and Downs are longs here, while HeroDataContract uses ints that also accept quoted
        /// digits.
        /// </summary>
        [JsonPropertyName("Ups")]
        public long Ups { get; set; }
        [JsonPropertyName("Downs")]
        public long Downs { get; set; }
        [JsonPropertyName("IsFollowing")]
        public bool IsFollowing { get; set; }
    }
}
