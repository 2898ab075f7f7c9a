/*
 * Wraps one page of marker comments with paging counters; its JSON names are camelCase, unlike the
 * PascalCase names in MarkerCommentDataContract, and by default System.Text.Json matches names
 * case-sensitively.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerCommentListDataContract
    {
        [JsonPropertyName("comments")]
        public List<MarkerCommentDataContract> Comments { get; set; }

        [JsonPropertyName("totalItems")]
        public int TotalItems { get; set; }

        [JsonPropertyName("currentPage")]
        public int CurrentPage { get; set; }

        [JsonPropertyName("hasMorePages")]
        public bool HasMorePages { get; set; }

        [JsonPropertyName("lastPage")]
        public int LastPage { get; set; }
    }
}
