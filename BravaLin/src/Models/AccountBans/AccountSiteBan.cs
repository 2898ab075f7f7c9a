/*
 * Maps site ban rows for SQLite and keeps a shared static list of loaded bans, which the static
 * helpers search by site id to report whether a ban matches and to return the first match.
 */
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace BravaLin.Models.AccountBans
{
    public class AccountSiteBan
    {
        /// <summary>
        /// Excluded from column mapping; if this list is null, both helpers report no ban,
        /// returning false or null.
        /// </summary>
        [IgnoreAttribute]
        public static List<AccountSiteBan> Current { get; set; } = new List<AccountSiteBan>();

        [PrimaryKey]
        public int Id { get; set; }

        public int UserId { get; set; }
        public int SiteId { get; set; }
        public int AdminId { get; set; }
        public int Date { get; set; }

        [MaxLength(512)]
        public string Reason { get; set; }

        public static bool IsBanFromASite(int siteId)
        {
            return Current is { } && Current.Any(x => x.SiteId == siteId);
        }

        public static AccountSiteBan Get(int siteId)
        {
            return Current?.FirstOrDefault(x => x.SiteId == siteId);
        }
    }
}
