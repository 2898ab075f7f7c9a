/*
 * Records one history entry for a marker: its change data, creator and creation time. Its numeric
 * fields lack string number handling, so they must arrive as JSON numbers.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerHistoryItemDataContract
    {
        [JsonPropertyName("Id")]
        public int Id { get; set; }

        [JsonPropertyName("MarkerId")]
        public int MarkerId { get; set; }

        [JsonPropertyName("NewRecord")]
        public bool NewRecord { get; set; }

        [JsonPropertyName("Data")]
        public MarkerHistoryItemDataDataContract Data { get; set; }

        [JsonPropertyName("CreatedBy")]
        public long CreatedBy { get; set; }

        [JsonPropertyName("DateCreated")]
        public DateTimeOffset DateCreated { get; set; }
    }
}
