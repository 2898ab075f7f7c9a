/*
 * Holds an account's general and marker bans as two lists. A missing JSON key leaves that list
 * null rather than empty.
 */
using System.Text.Json.Serialization;
using System.Collections.Generic;

namespace BravaLin.DataContracts
{
    public class AccountBanInfoDataContract
    {
        [JsonPropertyName("generalBans")]
        public List<GeneralBanItemDataContract> GeneralBans { get; set; }

        [JsonPropertyName("markerBans")]
        public List<MarkerBanItemDataContract> MarkerBans { get; set; }
    }
}
