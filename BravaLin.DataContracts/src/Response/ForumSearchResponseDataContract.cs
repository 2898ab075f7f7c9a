/*
 * Maps one page of forum search results from snake-case keys, renaming them on the C# side: total
 * fills TotalItems and data fills Items, while current_page and per_page give the paging position.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Response
{
    public class ForumSearchResponseDataContract
    {
        [JsonPropertyName("current_page")]
        public long CurrentPage { get; set; }

        [JsonPropertyName("per_page")]
        public long PerPage { get; set; }

        [JsonPropertyName("total")]
        public long TotalItems { get; set; }

        [JsonPropertyName("data")]
        public List<ForumSearchItemDataContract> Items { get; set; }
    }
}
