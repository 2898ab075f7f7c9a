/*
 * Describes one general ban with a string id, a reason and its update time. The ban type id can be
 * read from a number or from quoted digits.
 */
using System.Text.Json.Serialization;
using System;

namespace BravaLin.DataContracts
{
    public class GeneralBanItemDataContract
    {
        [JsonPropertyName("Id")]
        public string Id { get; set; }
        [JsonPropertyName("BanTypeId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long BanTypeId { get; set; }
        [JsonPropertyName("Reason")]
        public string Reason { get; set; }
        /// <summary>
        /// DateUpdated is non-nullable, so a missing value yields default(DateTimeOffset).
        /// </summary>
        [JsonPropertyName("DateUpdated")]
        public DateTimeOffset DateUpdated { get; set; }
    }
}
