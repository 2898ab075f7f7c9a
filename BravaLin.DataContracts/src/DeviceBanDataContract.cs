/*
 * Groups the ban records of every account tied to one device, identified by the device string.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class DeviceBanDataContract
    {
        [JsonPropertyName("Device")]
        public string Device { get; set; }
        [JsonPropertyName("Accounts")]
        public List<AccountBanDataContract> Accounts { get; set; }
    }
}
