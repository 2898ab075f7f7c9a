/*
 * Holds one ban record linking a marker to an account type, with a reason and an update time,
 * mapped to JSON through System.Text.Json attributes.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerBanItemDataContract
    {
        [JsonPropertyName("Id")]
        public string Id { get; set; }

        /// <summary>
        /// Both numeric ids accept either a JSON number or a numeric string such as "5"; a JSON
        /// null throws because the properties are non-nullable longs.
        /// </summary>
        [JsonPropertyName("MarkerBannedAccountTypeId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long MarkerBannedAccountTypeId { get; set; }

        [JsonPropertyName("MarkerId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long MarkerId { get; set; }

        [JsonPropertyName("Reason")]
        public string Reason { get; set; }

        [JsonPropertyName("DateUpdated")]
        public DateTimeOffset DateUpdated { get; set; }
    }
}
