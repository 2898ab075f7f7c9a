/*
 * Holds one account's ban state as read by System.Text.Json: three blanket ban flags plus a list
 * of per-site bans.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class AccountBanDataContract
    {
        /// <summary>
        /// Accepts either a JSON number or a numeric string such as "42"; a non-numeric string
        /// makes deserialization throw.
        /// </summary>
        [JsonPropertyName("UserId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int UserId { get; set; }
        [JsonPropertyName("BannedFromAllSites")]
        public bool BannedFromAllSites { get; set; }
        [JsonPropertyName("BannedFromEditAllSites")]
        public bool BannedFromEditAllSites { get; set; }
        [JsonPropertyName("BannedFromForums")]
        public bool BannedFromForums { get; set; }
        /// <summary>
        /// Left null when the key is absent from the JSON.
        /// </summary>
        [JsonPropertyName("siteBans")]
        public List<SiteBanDataContract> SiteBans { get; set; }
    }
}
