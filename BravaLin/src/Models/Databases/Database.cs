/*
 * Holds the app's databases as static properties that Load creates one time, and picks the content
 * database that matches a content type number. OpenContent and OpenSitesForMain open related
 * databases together by nesting each Open call inside the previous one's callback, so the caller's
 * action runs only after the last database in the chain has opened. Load must have run before any
 * property, GetContentDB or either Open helper is used, because until then every property is null.
 */
using System;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;

namespace BravaLin.Models.Databases
{
    /// <summary>
    /// The app's databases, opened once by Load. Content types: 1 comments, 2
    /// prices, 4 photos. Each region keeps its thumbnails in a FileDB of its own.
    /// </summary>
    public static class Database
    {
        public static SitesRealm Sites { get; private set; }
        public static DetailsDB Details { get; private set; }
        public static HeroesDB Heroes { get; private set; }
        public static RatingsDB Ratings { get; private set; }
        public static FavouritesDB Favourites { get; private set; }
        public static DislikesDB Dislikes { get; private set; }
        public static ContentDB<SiteComment> Comments { get; private set; }
        public static ContentDB<SitePrice> Prices { get; private set; }
        public static ContentDB<SitePhoto> Photos { get; private set; }
        public static PersonalNoteDB PersonalNotes { get; private set; }
        public static FiltersDB Filters { get; private set; }
        public static FiltersJsonDB FiltersJson { get; private set; }
        public static UserFilterDB UserFilter { get; private set; }
        public static AdminsDB Admins { get; private set; }
        public static AccountsDB Accounts { get; private set; }
        public static AccountBansDB AccountBans { get; private set; }
        public static ChecklistsDB Checklists { get; private set; }
        public static PlannerDB Planner { get; private set; }
        public static WeatherDB Weather { get; private set; }
        public static FileDB AvatarFiles { get; private set; }

        /// <summary>
        /// Opens every database once; later calls keep the open ones.
        /// </summary>
        public static void Load(bool first)
        {
            // Sites is the first property set below, so a non-null value means Load has already
            // run, and a repeat call returns whatever the first argument is.
            if (Sites != null)
                return;

            Sites = new SitesRealm();
            Details = new DetailsDB();
            Heroes = new HeroesDB();
            Ratings = new RatingsDB();
            Favourites = new FavouritesDB();
            Dislikes = new DislikesDB();
            // The three content databases share one generic type and differ only by item type and
            // file name.
            Comments = new ContentDB<SiteComment>("comments.dbx");
            Prices = new ContentDB<SitePrice>("prices.dbx");
            Photos = new ContentDB<SitePhoto>("photos.dbx");
            PersonalNotes = new PersonalNoteDB();
            Filters = new FiltersDB();
            FiltersJson = new FiltersJsonDB();
            UserFilter = new UserFilterDB();
            Admins = new AdminsDB();
            Accounts = new AccountsDB();
            AccountBans = new AccountBansDB();
            Checklists = new ChecklistsDB();
            Planner = new PlannerDB();
            Weather = new WeatherDB();
            AvatarFiles = new FileDB("avatars", "avatars.dbx");
            // Each region's FileDB takes the region's FileDBName as its name and as the base of
            // its ".dbx" file name.
            foreach (var region in Region.List)
                new FileDB(region.FileDBName, region.FileDBName + ".dbx");
        }

        /// <summary>
        /// Any type other than the three constants, for example 3 or 0, returns null, so callers
        /// must check before using the result.
        /// </summary>
        public static DatabaseFile GetContentDB(int type)
        {
            switch (type)
            {
                case SiteContent.TypeComment: return Comments;
                case SiteContent.TypePrice: return Prices;
                case SiteContent.TypePhoto: return Photos;
                default: return null;
            }
        }

        /// <summary>
        /// Comments, prices and photos open together, with the accounts that wrote them (the
        /// content readers and updaters store and look up their names inside).
        /// </summary>
        public static void OpenContent(bool writing, Action action)
        {
            // The opens nest in the order Comments, Prices, Photos, Accounts, each with the same
            // writing flag, and action is called from inside the Accounts callback.
            Comments.Open(writing, () => Prices.Open(writing, () => Photos.Open(writing, () => Accounts.Open(writing, action))));
        }

        /// <summary>
        /// The sites and their details open together.
        /// </summary>
        public static void OpenSitesForMain(bool writing, Action action)
        {
            // Details is opened only from Sites' callback, so action runs after both have opened.
            Sites.Open(writing, () => Details.Open(writing, action));
        }
    }
}
