/*
 * Holds a user id, three boolean ban flags and a list of per-site ban records.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class AccountBanEntity
    {
        public int UserId { get; set; }

        public bool BannedFromAllSites { get; set; }
        public bool BannedFromEditAllSites { get; set; }
        public bool BannedFromForums { get; set; }  
                
        /// <summary>
        /// Not initialized, so it stays null until assigned.
        /// </summary>
        public List<SiteBanEntity> SiteBans { get; set; }
    } 
}
