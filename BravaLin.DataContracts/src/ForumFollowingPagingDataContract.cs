/*
 * Wraps one page of followed posts with a page number, page size and total. All are read from
 * snake_case keys.
 */
using System.Text.Json.Serialization;
using System.Collections.Generic;

namespace BravaLin.DataContracts
{
    public class ForumFollowingPagingDataContract
    {
        [JsonPropertyName("data")]
        public List<ForumFollowingItemDataContract> Data { get; set; }
        [JsonPropertyName("current_page")]
        public int CurrentPage { get; set; }
        [JsonPropertyName("per_page")]
        public int PerPage { get; set; }
        /// <summary>
        /// The JSON key "total" is read into TotalPages.
        /// </summary>
        [JsonPropertyName("total")]
        public int TotalPages { get; set; }
    }
}
