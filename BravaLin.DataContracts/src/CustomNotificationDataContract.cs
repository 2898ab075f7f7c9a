/*
 * Carries one custom notification with a type, header and body. Its start and end are given as
 * separate date and time strings, which are kept unparsed.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class CustomNotificationDataContract
    {
        /// <summary>
        /// Unlike most ids in these contracts, this long has no number-handling attribute, so with
        /// default options a quoted id fails.
        /// </summary>
        [JsonPropertyName("Id")]
        public long Id { get; set; }
        [JsonPropertyName("Type")]
        public string Type { get; set; }
        [JsonPropertyName("Header")]
        public string Header { get; set; }
        [JsonPropertyName("Body")]
        public string Body { get; set; }
        [JsonPropertyName("StartDate")]
        public string StartDate { get; set; }
        [JsonPropertyName("EndDate")]
        public string EndDate { get; set; }
        [JsonPropertyName("StartTime")]
        public string StartTime { get; set; }
        [JsonPropertyName("EndTime")]
        public string EndTime { get; set; }
    }
}
