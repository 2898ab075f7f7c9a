/*
 * Pairs one device string with the account ban records linked to it.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class DeviceBanEntity
    {
        public string Device { get; set; }
        public List<AccountBanEntity> Accounts { get; set; }
    } 
}
