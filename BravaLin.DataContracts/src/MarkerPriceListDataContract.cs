/*
 * Wraps one page of marker prices with paging counters and a nullable lastRecordDate, under
 * camelCase JSON names that must match exactly under default options.
 */
using System.Collections.Generic;
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerPriceListDataContract
    {
        [JsonPropertyName("prices")]
        public List<MarkerPriceDataContract> Prices { get; set; }

        [JsonPropertyName("lastRecordDate")]
        public DateTimeOffset? LastRecordDate { get; set; }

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
