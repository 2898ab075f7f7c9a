/*
 * Wraps one page of comments with current page, page size, totals and a more-pages flag. Its keys
 * are camelCase, unlike the snake_case keys in ForumFollowingPagingDataContract.
 */
using System.Text.Json.Serialization;
using System.Collections.Generic;

namespace BravaLin.DataContracts
{
    public class ForumPostCommentPagingDataContract
    {
        [JsonPropertyName("data")]
        public List<ForumPostCommentDataContract> Data { get; set; }
        [JsonPropertyName("currentPage")]
        public int CurrentPage { get; set; }
        [JsonPropertyName("perPage")]
        public int PerPage { get; set; }
        [JsonPropertyName("totalRecords")]
        public int TotalRecords { get; set; }
        [JsonPropertyName("totalPages")]
        public int TotalPages { get; set; }
        /// <summary>
        /// HasMorePage is taken as sent; this class does not derive it from CurrentPage and
        /// TotalPages.
        /// </summary>
        [JsonPropertyName("hasMorePage")]
        public bool HasMorePage { get; set; }

    }
}
