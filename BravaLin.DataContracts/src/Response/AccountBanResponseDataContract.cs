/*
 * Pairs the main account's ban record with the device-level ban group; both plural JSON keys map
 * to single objects, not arrays.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Response
{
    public class AccountBanResponseDataContract
    {
        [JsonPropertyName("MainAccountBans")]
        public AccountBanDataContract MainAccountBan { get; set; }

        [JsonPropertyName("DeviceBans")]
        public DeviceBanDataContract DeviceBan { get; set; }
    }
}
