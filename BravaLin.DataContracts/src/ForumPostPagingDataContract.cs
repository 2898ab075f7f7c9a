/*
 * Wraps one page of forum posts using the same camelCase paging keys as
 * ForumPostCommentPagingDataContract.
 */
using System.Text.Json.Serialization;
using System.Collections.Generic;

namespace BravaLin.DataContracts
{
    public class ForumPostPagingDataContract
    {
        [JsonPropertyName("data")]
        public List<ForumPostDataContract> Data { get; set; }
        [JsonPropertyName("currentPage")]
        public int CurrentPage { get; set; }
        [JsonPropertyName("perPage")]
        public int PerPage { get; set; }
        [JsonPropertyName("totalRecords")]
        public int TotalRecords { get; set; }
        [JsonPropertyName("totalPages")]
        public int TotalPages { get; set; }
        /// <summary>
        /// HasMorePage is read as sent and is not recomputed from the page counts.
        /// </summary>
        [JsonPropertyName("hasMorePage")]
        public bool HasMorePage { get; set; }

    }
}
