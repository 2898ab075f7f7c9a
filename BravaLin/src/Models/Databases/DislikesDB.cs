/*
 * Persists a dislike state per site in one table keyed by SiteId and copies the states onto Site
 * objects. Load reads rows for the current account plus rows with no UserId. Migrate hands rows
 * with UserId 0 or null to the logged-in account, and the update methods rewrite one site's row. A
 * state of 0 is stored as no row at all, so each write deletes first and inserts only non-zero
 * states.
 */
using SQLite;
using System.Threading.Tasks;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Models.Core;

namespace BravaLin.Models.Databases
{
#region DislikesDB
    public class Dislike
    {
    // Constants/properties.
    #region Constants/Properties
        // flags
        public const int State_OffPending = -1;
        public const int State_OffSynced = 0;
        public const int State_OnPending = 1;
        public const int State_OnSynced = 2;

        /// <summary>
        /// SiteId alone is the key, so only one row per site is kept, whatever its UserId.
        /// </summary>
        [PrimaryKey]
        public int SiteId { get; set; }
        public int State { get; set; }
        public int UserId { get; set; }

    #endregion

    // Constructors.
    #region Constructors
        public Dislike()
        {
        }

        public Dislike(int siteId, int state)
        {
            SiteId = siteId;
            State = state;
        }

        public Dislike(int siteId, int state, int userId) : this(siteId, state)
        {
            UserId = userId;
        }
    #endregion
    }

    public class DislikesDB : DatabaseFile
    {
    // Constants.
    #region Constants
        private const string FILE = "dislikes.dbx";
    #endregion

    // Constructors.
    #region Constructors
        public DislikesDB() : base(FILE)
        {
            CreateTable<Dislike>();
        }
    #endregion

    // Sites.
    #region Sites
        public void Load()
        {
            Open(() => {
                var dislikes = db.Query<Dislike>($"SELECT * FROM [{table}] WHERE UserId=? OR UserId IS NULL ORDER BY SiteId ASC", User.AccountId);
                new OrderedList<Dislike>(dislikes, x=>x.SiteId);

                foreach(var dislike in dislikes)
                {
                    var site = SiteList.GetSiteThorough(dislike.SiteId);
                    if (site != null) site.Dislike = dislike.State;
                }
            });
        }

        public void Migrate()
        {
            if (User.AccountId == 0)
            {
                // not logged-in
                return;
            }

            Open(() => {
                // Rows with UserId 0 or null belong to no account. Each one whose site exists is
                // re-saved under the current account and applied to the site; rows for unknown
                // sites are left as they are.
                var dislikes = db.Query<Dislike>($"SELECT * FROM [{table}] WHERE UserId=0 OR UserId IS NULL ORDER BY SiteId ASC");

                foreach(var dislike in dislikes)
                {
                    var site = SiteList.GetSiteThorough(dislike.SiteId);
                    if (site != null)
                    {
                        dislike.UserId = User.AccountId;
                        UpdateDislike(dislike);
                        site.Dislike = dislike.State;
                    }
                }
            });
        }

        public void OpenAndUpdateSite(Site site)
        {
            Open(() => UpdateSite(site));
        }

        private void UpdateSite(Site site)
        {
            // Deleting by SafeId before the insert keeps the SiteId key unique.
            Delete(site.SafeId);

            if (site.Dislike != 0)
            {
                Insert(new Dislike(site.SafeId, site.Dislike, User.AccountId));
            }
        }

        public void UpdateDislike(Dislike dislike)
        {
            Delete(dislike.SiteId);

            if (dislike.State != 0)
            {
                Insert(dislike);
            }
        }

        public OrderedList<Dislike> GetDislikes()
        {
            return new OrderedList<Dislike>(db.Query<Dislike>($"SELECT * FROM [{table}] WHERE UserId=? ORDER BY SiteId ASC", User.AccountId), x => x.SiteId);
        }

        /// <summary>
        /// Resets only the in-memory Dislike values. Stored rows stay, and ClearAll removes them
        /// per user.
        /// </summary>
        public void ClearAllSitesState()
        {
            Open(()=> {
                foreach (Site site in SiteList.All)
                {
                    site.Dislike = 0;
                }
            });
        }

        public void ClearAll(int userId)
        {
            // Deletes on a background task, so the rows may still exist when the method returns.
            Task.Run(()=> {
                Open(()=> {
                    db.Execute($"DELETE FROM [{table}] WHERE UserId=?", userId);
                });
            });
        }
    #endregion
    }
#endregion
}
