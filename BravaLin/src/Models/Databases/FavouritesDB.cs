/*
 * Persists a favourite state per site in one table keyed by SiteId and applies it to Site objects.
 * Load takes rows for the current account along with rows that have no UserId. Migrate assigns
 * rows with UserId 0 or null to the logged-in account, and the update methods rewrite a single
 * site's row. A state of 0 means no row, so every write deletes the old row and inserts only
 * non-zero states.
 */
using System.Threading.Tasks;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;

namespace BravaLin.Models.Databases
{
#region FavouritesDB
    public class Favourite
    {
    // Constants/properties.
    #region Constants/Properties
        // flags
        public const int State_OffPending = -1;
        public const int State_OffSynced = 0;
        public const int State_OnPending = 1;
        public const int State_OnSynced = 2;

        /// <summary>
        /// SiteId alone is the primary key, so one row per site is kept across all users.
        /// </summary>
        [SQLite.PrimaryKey]
        public int SiteId { get; set; }
        public int State { get; set; }
        public int UserId { get; set; }

    #endregion

    // Constructors.
    #region Constructors
        public Favourite()
        {
        }

        public Favourite(int siteId, int state)
        {
            SiteId = siteId;
            State = state;
        }

        public Favourite(int siteId, int state, int userId) : this(siteId, state)
        {
            UserId = userId;
        }
    #endregion
    }

    public class FavouritesDB : DatabaseFile
    {
    // Constants.
    #region Constants
        private const string FILE = "favourites.dbx";
    #endregion

    // Constructors.
    #region Constructors
        public FavouritesDB() : base(FILE)
        {
            CreateTable<Favourite>();
        }
    #endregion

    // Sites.
    #region Sites
        public void Load()
        {
            Open(() => {
                var favs = db.Query<Favourite>($"SELECT * FROM [{table}] WHERE UserId=? OR UserId IS NULL ORDER BY SiteId ASC", User.AccountId);
                new OrderedList<Favourite>(favs, x=>x.SiteId);

                foreach(var fav in favs)
                {
                    var site = SiteList.GetSiteThorough(fav.SiteId);
                    if (site != null) site.Favourite = fav.State;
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
                // Ownerless rows, with UserId 0 or null, are re-saved under the current account
                // and applied to their site. Rows whose site cannot be found are left untouched.
                var favs = db.Query<Favourite>($"SELECT * FROM [{table}] WHERE UserId=0 OR UserId IS NULL ORDER BY SiteId ASC");

                foreach(var fav in favs)
                {
                    var site = SiteList.GetSiteThorough(fav.SiteId);
                    if (site != null)
                    {
                        fav.UserId = User.AccountId;
                        UpdateFavourite(fav);
                        site.Favourite = fav.State;
                    }
                }
            });
        }

        public void OpenAndUpdateSite(Site site)
        {
            Open(() => UpdateSite(site));
        }

        /// <summary>
        /// Does not call Open itself; OpenAndUpdateSite is the variant that does.
        /// </summary>
        public void UpdateSite(Site site)
        {
            Delete(site.SafeId);

            if (site.Favourite != 0)
            {
                Insert(new Favourite(site.SafeId, site.Favourite, User.AccountId));
            }
        }

        public void UpdateFavourite(Favourite fav)
        {
            Delete(fav.SiteId);

            if (fav.State != 0)
            {
                Insert(fav);
            }
        }

        public OrderedList<Favourite> GetFavourites()
        {
            return new OrderedList<Favourite>(db.Query<Favourite>($"SELECT * FROM [{table}] WHERE UserId=? ORDER BY SiteId ASC", User.AccountId), x => x.SiteId);
        }

        /// <summary>
        /// Clears only the Favourite values held on Site objects and leaves the stored rows in
        /// place.
        /// </summary>
        public void ClearAllSitesState()
        {
            Open(()=> {
                foreach (Site site in SiteList.All)
                {
                    site.Favourite = 0;
                }
            });
        }

        public void ClearAll(int userId)
        {
            // The delete runs on a background task, so the method returns before the rows are
            // removed.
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
