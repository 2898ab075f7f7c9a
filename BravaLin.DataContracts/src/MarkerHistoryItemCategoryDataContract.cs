/*
 * Lists category ids added and deleted in one history entry; either list is null when the JSON
 * omits it or sends null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerHistoryItemCategoryDataContract
    {
        [JsonPropertyName("Added")]
        public List<int> Added { get; set; }

        [JsonPropertyName("Deleted")]
        public List<int> Deleted { get; set; }
    }
}
