/*
 * Wraps one page of marker photos with paging counters under camelCase JSON names, so with default
 * options PascalCase keys such as "Photos" would not bind.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerPhotoListDataContract
    {
        [JsonPropertyName("photos")]
        public List<MarkerPhotoDataContract> Photos { get; set; }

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
