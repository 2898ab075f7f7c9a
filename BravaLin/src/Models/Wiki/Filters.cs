using System;
using System.Threading.Tasks;
using BravaLin.Common.Interfaces;
using BravaLin.Entities.Request;
using BravaLin.Localization;
using BravaLin.Managers.Interfaces;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Maps;
using BravaLin.Models.Sites;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using DryIoc;
using Xamarin.Forms;

namespace BravaLin.Models.Wiki
{
    /// <summary>
    /// What the site list shows: the filters set on the filters page (kept in the settings by
    /// Save), the user's location and the sorting pin the distances are measured from.
    /// Flags have three states per flag: 0 any, 1 required, 2 without.
    /// </summary>
    public static class Filters
    {
        /// <summary>
        /// An empty name means no name filter.
        /// </summary>
        public static string name = "";
        /// <summary>
        /// -1 has every bit set, so all site types show.
        /// </summary>
        public static int types = -1;
        /// <summary>
        /// One int of flag bits per SiteFlag.Group, three groups; the same bit is never set in both
        /// with and without.
        /// </summary>
        public static readonly int[] with = new int[3];
        public static readonly int[] without = new int[3];
        /// <summary>
        /// 30 region bits per int across two ints, so region ids run 0 to 59; -1 shows every
        /// region.
        /// </summary>
        public static readonly int[] regions = { -1, -1 };
        /// <summary>
        /// Km from you (or the sorting pin), 0 for any distance.
        /// </summary>
        public static double distance;
        /// <summary>
        /// One bit per compass sector (N, NE, E ... NW, as Site.GetDirection), 255 for all.
        /// </summary>
        public static int directions = 255;
        public static bool favourites;
        public static bool dislikes;
        public static bool tempClosed = true;

        /// <summary>
        /// The State string at the last Load or Save, which Save compares against to report a
        /// change.
        /// </summary>
        private static string saved;

        #region Location

        public static Location UserLocation { get; set; }

        public static bool HasUserLocation => UserLocation != null;

        public static Location SortingPin { get; set; }

        public static bool HasSortingPin => SortingPin != null;

        /// <summary>
        /// Calls back once the device has given a location, showing a wait box meanwhile.
        /// </summary>
        public static void WaitForUserLocation(string title, Action callback)
        {
            if (HasUserLocation)
            {
                callback();
                return;
            }

            var wait = PopupBox.Wheel(MainPageView.Current, title, AppResources.PopupBox_Message_PleaseWait);
            WaitForUserLocation(wait, callback);
        }

        /// <summary>
        /// Checks every 250 ms and reschedules itself until a location is set; only then is the box
        /// hidden and the callback run.
        /// </summary>
        private static void WaitForUserLocation(PopupBox wait, Action callback)
        {
            TaskEx.DelayRun(250, () =>
            {
                if (!HasUserLocation)
                {
                    WaitForUserLocation(wait, callback);
                    return;
                }
                wait.Hide();
                callback();
            });
        }

        #endregion

        #region Filters

        public static bool HasNameFilter => !string.IsNullOrEmpty(name);

        public static bool HasRegionFilter
        {
            get
            {
                foreach (var region in Region.List)
                    if (!region.IsShowing)
                        return true;
                return false;
            }
        }

        public static void SetName(string _name)
        {
            // A null name becomes "", and surrounding spaces never count as a filter.
            name = (_name ?? "").Trim();
        }

        public static void SetType(int _types)
        {
            types = _types;
        }

        public static void SetType(SiteType type, bool show)
        {
            // Sets or clears just this type's bit, e.g. types 255 with the hostel (4) hidden gives
            // 251.
            types = show ? types | type.Id : types & ~type.Id;
        }

        public static int GetFlag(SiteFlag flag)
        {
            if ((with[flag.Group] & flag.Id) != 0)
                return SiteFlag.Required;
            if ((without[flag.Group] & flag.Id) != 0)
                return SiteFlag.Without;
            return SiteFlag.Default;
        }

        public static void SetFlag(SiteFlag flag, int state)
        {
            // Both bits are cleared first so a flag is never required and excluded at once;
            // Default leaves it cleared.
            with[flag.Group] &= ~flag.Id;
            without[flag.Group] &= ~flag.Id;
            if (state == SiteFlag.Required)
                with[flag.Group] |= flag.Id;
            else if (state == SiteFlag.Without)
                without[flag.Group] |= flag.Id;
        }

        /// <summary>
        /// Array.CopyTo throws when a source has more than three entries; shorter sources leave the
        /// remaining groups unchanged.
        /// </summary>
        public static void SetFlags(int[] _with, int[] _without)
        {
            _with.CopyTo(with, 0);
            _without.CopyTo(without, 0);
        }

        public static void SetRegion(Region region, bool show)
        {
            if (region == null)
                return;
            // Region 35 is bit 5 (32) of regions[1]; an id of 60 or more would index past the
            // array.
            var bit = 1 << (region.Id % 30);
            regions[region.Id / 30] = show ? regions[region.Id / 30] | bit : regions[region.Id / 30] & ~bit;
        }

        public static void SetDistance(double _distance)
        {
            distance = _distance;
        }

        public static void SetDirection(int _directions)
        {
            directions = _directions;
        }

        public static void SetFavourites(bool on)
        {
            favourites = on;
        }

        public static void SetDislikes(bool on)
        {
            dislikes = on;
        }

        public static void SetTempClosed(bool on)
        {
            tempClosed = on;
        }

        /// <summary>
        /// The same defaults Load uses when nothing is stored.
        /// </summary>
        public static void ResetAll()
        {
            name = "";
            types = -1;
            Array.Clear(with, 0, with.Length);
            Array.Clear(without, 0, without.Length);
            regions[0] = -1;
            regions[1] = -1;
            distance = 0;
            directions = 255;
            favourites = false;
            dislikes = false;
            tempClosed = true;
        }

        /// <summary>
        /// How many filters hide sites, counted as on the filters page.
        /// </summary>
        public static int CountApplied()
        {
            var count = 0;
            if (favourites) count++;
            if (dislikes) count++;
            if (!tempClosed) count++;
            if (HasNameFilter) count++;
            if (distance > 0) count++;
            // Only the eight sector bits count, so higher bits never make the direction filter
            // look applied.
            if ((directions & 255) != 255) count++;
            // Types and regions are counted from IsShowing, one per hidden item, not from the bit
            // fields.
            foreach (SiteType type in SiteType.List)
                if (!type.IsShowing) count++;
            foreach (var flag in SiteFlag.List)
                if (GetFlag(flag) != SiteFlag.Default) count++;
            foreach (var region in Region.List)
                if (!region.IsShowing) count++;
            return count;
        }

        /// <summary>
        /// Whether the site passes every filter.
        /// </summary>
        public static bool Shows(Site site, string[] words)
        {
            // A site without a type is never shown.
            if (site.Type == null || !site.IsOfType(types))
                return false;
            // Sites whose region is not in Region.List pass the region check.
            if (Region.List.Find(site.Region) != null && (regions[site.Region / 30] & (1 << (site.Region % 30))) == 0)
                return false;
            if (!site.HasRequiredFlags(with) || !site.IsWithoutFlags(without))
                return false;
            if (!site.HasWords(words))
                return false;
            if (favourites && !site.IsFavourite)
                return false;
            // Disliked sites are hidden unless the dislikes filter is on.
            if (!dislikes && site.IsDisliked)
                return false;
            if (!tempClosed && Site.GetStatus(site.SiteAvailability) != Common.Enums.SiteStatus.Open && site.IsSiteClosed)
                return false;
            // Distance and direction only apply when there is a sorting pin or a user location;
            // the pin takes precedence.
            if (distance > 0 || (directions & 255) != 255)
            {
                var fromPin = HasSortingPin;
                if (fromPin || HasUserLocation)
                {
                    if (distance > 0 && (fromPin ? site.DistanceFromPin : site.DistanceFromYou) > distance)
                        return false;
                    if ((directions & (1 << site.GetDirection(fromPin))) == 0)
                        return false;
                }
            }
            return true;
        }

        #endregion

        #region Storing

        /// <summary>
        /// All filter fields joined into one string, so Save can tell a change with a single
        /// comparison.
        /// </summary>
        private static string State => string.Join(";", name, types, string.Join(",", with), string.Join(",", without),
            string.Join(",", regions), MathEx.ToSafeString(distance), directions, favourites, dislikes, tempClosed);

        /// <summary>
        /// Reads the filters kept by Save.
        /// </summary>
        public static void Load()
        {
            name = Settings.GetString("filterName", "");
            types = Settings.GetInt("filterTypes", -1);
            // The loop counts must match the lengths of with, without (3) and regions (2).
            for (var i = 0; i < 3; i++)
            {
                with[i] = Settings.GetInt("filterWith" + i, 0);
                without[i] = Settings.GetInt("filterWithout" + i, 0);
            }
            for (var i = 0; i < 2; i++)
                regions[i] = Settings.GetInt("filterRegions" + i, -1);
            distance = Settings.GetDouble("filterDistance", 0);
            directions = Settings.GetInt("filterDirections", 255);
            favourites = Settings.GetBool("filterFavourites", false);
            dislikes = Settings.GetBool("filterDislikes", false);
            tempClosed = Settings.GetBool("filterTempClosed", true);
            // Sets the baseline so the next Save reports no change unless a filter was altered.
            saved = State;
        }

        /// <summary>
        /// Keeps the filters and rebuilds the site list. True when the filters changed since the
        /// last save.
        /// </summary>
        public static bool Save()
        {
            Settings.Set("filterName", name);
            Settings.Set("filterTypes", types);
            for (var i = 0; i < 3; i++)
            {
                Settings.Set("filterWith" + i, with[i]);
                Settings.Set("filterWithout" + i, without[i]);
            }
            for (var i = 0; i < 2; i++)
                Settings.Set("filterRegions" + i, regions[i]);
            Settings.Set("filterDistance", distance);
            Settings.Set("filterDirections", directions);
            Settings.Set("filterFavourites", favourites);
            Settings.Set("filterDislikes", dislikes);
            Settings.Set("filterTempClosed", tempClosed);
            Settings.Commit();

            // Compared before saved is overwritten; the list is rebuilt even when nothing changed.
            var changed = saved != State;
            saved = State;
            SiteList.BuildList();
            return changed;
        }

        /// <summary>
        /// Stores a named filter set, in the form ArchiveFilters reads back.
        /// </summary>
        public static void SaveSettings(string saveAs, string siteName, int _types, int[] _with, int[] _without, int[] _regions,
            double _distance, int _direction, bool fav, bool dislike)
        {
            // Only the site name is XML-encoded; _with and _without need three entries, _regions
            // two, and the booleans are written as 1 or 0.
            var xml = "<name value=\"" + Encode.XmlEncode(siteName ?? "") + "\"/>\n" +
                "<types value=\"" + _types + "\"/>\n" +
                "<with val0=\"" + _with[0] + "\" val1=\"" + _with[1] + "\" val2=\"" + _with[2] + "\"/>\n" +
                "<without val0=\"" + _without[0] + "\" val1=\"" + _without[1] + "\" val2=\"" + _without[2] + "\"/>\n" +
                "<regions val0=\"" + _regions[0] + "\" val1=\"" + _regions[1] + "\"/>\n" +
                "<range dist=\"" + MathEx.ToSafeString(_distance) + "\" dir=\"" + _direction + "\"/>\n" +
                "<fav value=\"" + (fav ? 1 : 0) + "\"/>\n" +
                "<dislike value=\"" + (dislike ? 1 : 0) + "\"/>";
            // The success toast is shown from the insert's callback.
            Database.Filters.InsertSettingsAsync(saveAs, xml, () => Toast.Show(MainPageView.Current, AppResources.Toast_Success, 2000));
        }

        /// <summary>
        /// Sends the filters the user applied (JSON, as FiltersPageView makes it) to the server's
        /// filter log. The callback gets whether the server took it.
        /// </summary>
        public static void SendSettingsToServer(string json, Action<bool> callback)
        {
            // Runs on a worker thread, so the callback is not invoked on the UI thread; any
            // exception makes it get false.
            Task.Run(async () =>
            {
                var success = false;
                try
                {
                    var entity = new FiltersSendSettingsRequestEntity(PostDataEx.GetUserBasePostDataRequestEntity())
                    {
                        Data = json
                    };
                    await App.Container.Resolve<IExceptionHandler>().HandlerRequestTaskAsync(() => App.Container.Resolve<IFiltersManager>().SendLogs(entity));
                    success = true;
                }
                catch (Exception)
                {
                }
                callback?.Invoke(success);
            });
        }

        #endregion
    }
}
