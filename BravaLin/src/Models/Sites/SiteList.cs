using System.Collections.Generic;
using System.Linq;
using BravaLin.Common.Enums;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Wiki;
using BravaLin.Views.MainPage;

namespace BravaLin.Models.Sites
{
    /// <summary>
    /// All the sites of the sites database (All, by id) and the ones the filters let through, in
    /// the chosen order (Visible, which the site list and the map show). Loaded on first use,
    /// after the databases are open; Visible is built once favourites and dislikes are loaded too
    /// (MainPageView.ShowSiteList).
    /// </summary>
    public static class SiteList
    {
        public static readonly string[] SortStrings = { "Nearest to me", "Nearest to pin", "Alphabetical", "Highest rated" };

        public static OrderedList<Site> All { get; private set; }

        public static ObservableList<Site> Visible { get; } = new ObservableList<Site>();

        static SiteList()
        {
            Load();
        }

        /// <summary>
        /// Reads the filters and every site of the sites database.
        /// </summary>
        public static void Load()
        {
            SiteTypes.Load();
            SiteFlags.Load();
            Filters.Load();
            var all = new OrderedList<Site>(x => x.Id);
            Database.Sites.Load(all);
            All = all;
        }

        #region Sites

        public static Site GetSite(int id)
        {
            return All.Find(id);
        }

        /// <summary>
        /// The site with this id, or the local edit that replaces it.
        /// </summary>
        public static Site GetSiteThorough(int id)
        {
            return GetSite(id) ?? All.FindBy(x => x.Previous == id && x.Id <= 0);
        }

        public static Site NewSite(int id)
        {
            var site = new Site { Id = id };
            All.AddOrReplace(site);
            return site;
        }

        public static void InsertSite(Site site)
        {
            All.AddOrReplace(site);
        }

        public static void RemoveSite(int id)
        {
            var site = All.FindAndRemove(id);
            if (site != null)
                Visible.Remove(site);
        }

        /// <summary>
        /// The sites edited here and not yet sent (negative ids).
        /// </summary>
        public static OrderedList<Site> GetEditedSites()
        {
            return new OrderedList<Site>(All.GetList().Where(x => x.Id < 0).ToList(), x => x.Id);
        }

        /// <summary>
        /// Forgets every closure; the site list update sends the current ones again. The sites
        /// database must be open.
        /// </summary>
        public static void ClearAllClosedSites()
        {
            foreach (Site site in All)
            {
                if (site.SiteAvailability != null || site.SiteClosedStartDate != null)
                {
                    site.SiteClosedStartDate = null;
                    site.SiteClosedEndDate = null;
                    site.SiteAvailability = null;
                    Database.Sites.UpdateSiteClosureInfo(site);
                }
            }
        }

        public static void UpdateDistanceFromYou()
        {
            if (!Filters.HasUserLocation)
                return;
            var location = Filters.UserLocation;
            foreach (Site site in All)
                site.DistanceFromYou = site.Coords.DistanceTo(location);
        }

        public static void UpdateDistanceFromPin()
        {
            if (!Filters.HasSortingPin)
                return;
            var location = Filters.SortingPin;
            foreach (Site site in All)
                site.DistanceFromPin = site.Coords.DistanceTo(location);
        }

        #endregion

        #region Visible list

        public static SiteListSortOptions SortBy => (SiteListSortOptions)Settings.GetInt("siteListSort", (int)SiteListSortOptions.NearMe);

        public static void SetSortBy(SiteListSortOptions sort, bool rebuild = true)
        {
            Settings.Set("siteListSort", (int)sort);
            Settings.Commit();
            if (rebuild)
                BuildList();
        }

        /// <summary>
        /// The order actually used: near the pin needs a pin, near you a location, otherwise A-Z.
        /// </summary>
        private static SiteListSortOptions UsableSort
        {
            get
            {
                var sort = SortBy;
                if (sort == SiteListSortOptions.NearPin && !Filters.HasSortingPin)
                    sort = SiteListSortOptions.NearMe;
                if ((sort == SiteListSortOptions.NearMe || sort == SiteListSortOptions.None) && !Filters.HasUserLocation)
                    sort = SiteListSortOptions.Alpha;
                if (sort == SiteListSortOptions.None)
                    sort = SiteListSortOptions.NearMe;
                return sort;
            }
        }

        /// <summary>
        /// Puts the sites that pass the filters in Visible, in the chosen order.
        /// </summary>
        public static void BuildList()
        {
            if (All == null)
                return;

            UpdateDistanceFromYou();
            UpdateDistanceFromPin();

            var words = Filters.HasNameFilter ? Filters.name.ToLower().Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries) : null;
            var list = new List<Site>();
            foreach (Site site in All)
                if (Filters.Shows(site, words))
                    list.Add(site);

            var sort = UsableSort;
            switch (sort)
            {
                case SiteListSortOptions.NearMe:
                    list = list.OrderBy(x => x.DistanceFromYou).ToList();
                    break;
                case SiteListSortOptions.NearPin:
                    list = list.OrderBy(x => x.DistanceFromPin).ToList();
                    break;
                case SiteListSortOptions.Rating:
                    list = list.OrderByDescending(x => x.StarRating).ThenByDescending(x => x.Ratings).ThenBy(x => x.Name).ToList();
                    break;
                default:
                    list = list.OrderBy(x => x.Name, System.StringComparer.OrdinalIgnoreCase).ToList();
                    break;
            }

            Visible.ClearAndAddRange(list);

            SiteListView.Current?.SetSearchLabel(SortStrings[(int)sort], sort == SiteListSortOptions.NearPin);
            SiteListView.Current?.SetSiteCount(list.Count);
        }

        #endregion
    }
}
