/*
 * Shows, for each wiki region, how much offline content is stored on the device, and lets the user
 * start a wiki sync. The region list and its view models are static, so they are built and counted
 * only on the first construction, and later views reuse them. Current points at the latest view so
 * that the static AddToRegionCount and RefreshIfSynced can update counts and the sync button.
 * Counting fills comments, prices, thumbnails and photos per region on a background task, then
 * refreshes view models on the main thread. While the view has a parent, a one-second loop keeps
 * view models and the sync button in step with WikiUpdater.
 */
using BravaLin.Localization;
using BravaLin.Models.Wiki;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using System.Threading.Tasks;
using BravaLin.ViewModels;
using System.Collections.Generic;
using BravaLin.Models.Sites;
using BravaLin.Models.Databases;
using BravaLin.Models.Core;
using System.Collections.ObjectModel;
using System.Linq;

namespace BravaLin.Views.MainMenu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiteContentView : ContentView, MainMenuView.IMainMenu
    {
        // Variables
        public static OrderedList<RegionContent> regions = null;
        /// <summary>
        /// View models for the regions, in ascending order of region name; both static lists stay
        /// null until the first view is constructed.
        /// </summary>
        public static ObservableCollection<RegionContentViewModel> regionVMs = null;

        /// <summary>
        /// The most recently constructed view; cleared on disappearing or when its parent loop
        /// ends, so static calls stop touching a removed view.
        /// </summary>
        public static SiteContentView Current { get; set; } = null;

        // Methods
        public static void AddToRegionCount(Models.Wiki.Region region, int comments, int prices, int thumbs)
        {
            if (regions != null)
            {
                RegionContent rc = regions.Find(region.Id);
                if (rc != null)
                {
                    // The thumbnails are the rows in the region's file database. Nothing is added
                    // before a view has built the list, or for a region not in it.
                    rc.Count[RegionContent.CountIndexComments] += comments;
                    rc.Count[RegionContent.CountIndexPrices] += prices;
                    rc.Count[RegionContent.CountIndexThumbs] += thumbs;
                    rc.SyncTime = Time.NowUTC;
                }
            }
        }
        public static void RefreshIfSynced(Models.Wiki.Region region)
        {
            // The view model and button are bound to the UI, so the work is posted to the main
            // thread whatever thread the caller is on.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (regions != null)
                {
                    RegionContent rc = regions.Find(region.Id);
                    if (rc != null)
                    {
                        // View models are matched by upper-cased region name rather than by
                        // reference, so names differing only in case still match.
                        RegionContentViewModel rcm = regionVMs.FirstOrDefault(x => x.NameUpper == rc.Region.Name.ToUpper());
                        rcm?.Refresh();
                    }
                }


                if (Current != null)
                {
                    // The button is disabled for as long as the loader shows, so no second sync
                    // can be started from it while WikiUpdater is updating.
                    Current.BtnSync.ShowLoader = WikiUpdater.IsUpdating;
                    Current.BtnSync.IsEnabled = !Current.BtnSync.ShowLoader;
                }
            });
        }

        public SiteContentView()
        {
            InitializeComponent();
            Current = this;

            // Only the first construction builds and counts; later views bind to the existing
            // lists and their counts.
            if (regions == null)
            {
                regions = new OrderedList<RegionContent>(x => x.Region.Id);
                // This list sorts view models by region name with string CompareTo, which fixes
                // the display order, while regions is keyed by region id for lookups from site
                // data.
                OrderedList<RegionContentViewModel, string> regionOL = new OrderedList<RegionContentViewModel, string>(x => x.OfflineRegion.Region.Name, (a, b) => a.CompareTo(b));
                for (int i = 0; i < Models.Wiki.Region.List.Count; i++)
                {
                    RegionContent rc = new RegionContent(Models.Wiki.Region.List[i]);
                    regions.Add(rc);
                    regionOL.Add(new RegionContentViewModel(rc));
                }
                regionVMs = new ObservableCollection<RegionContentViewModel>();
                foreach (var v in regionOL)
                {
                    regionVMs.Add(v);
                }

                UpdateRegionData();
            }
            else
            {
                UpdateSyncButton();
            }
            LstContent.ItemsSource = regionVMs;
            LstContent.Opacity = 1;
        }
        public void UpdateSyncButton()
        {
        }



        protected override void OnParentSet()
        {
            base.OnParentSet();
            // OnParentSet also runs on removal; then Parent is null, the loop below exits at once
            // and only the clearing of Current runs.
            BtnSync.ShowLoader = WikiUpdater.IsUpdating;
            BtnSync.IsEnabled = !BtnSync.ShowLoader;
            Task.Run(async () =>
            {
                while (Parent != null)
                {
                    // The delay comes before each pass, so the first refresh happens a second
                    // after attaching and removal is noticed up to a second late.
                    await Task.Delay(1000);
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        foreach (RegionContentViewModel r in regionVMs)
                        {
                            r.RefreshIfSynced();
                        }
                        BtnSync.ShowLoader = WikiUpdater.IsUpdating;
                        BtnSync.IsEnabled = !BtnSync.ShowLoader;
                    });
                }
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Another view may already have replaced Current, so it is cleared only if it
                    // still points at this one.
                    if (Current == this)
                    {
                        Current = null;
                    }
                });
            });
        }

        private void UpdateRegionData()
        {
            // Prepare data to count
            OrderedList<SiteRegion> siteRegions = new OrderedList<SiteRegion>(x => x.site);
            for (int i = 0; i < SiteList.All.Count; i++)
            {
                siteRegions.Push(new SiteRegion() { site = SiteList.All[i].Id, region = SiteList.All[i].Region });
            }


            // Load in background
            Task.Run(() =>
            {
                // Comments are tallied into count slot 0 and prices into slot 1, one after the
                // other on this background thread.
                CountContent(Database.Comments, 0, siteRegions);
                CountContent(Database.Prices, 1, siteRegions);

                foreach (RegionContent region in regions)
                {
                    FileDB db = FileDB.GetFileDB(region.Region.FileDBName);
                    if (db != null)
                        db.Open(() =>
                        {
                            // The thumbnail count is assigned, not added, so it replaces anything
                            // AddToRegionCount added earlier for this region.
                            region.Count[RegionContent.CountIndexThumbs] = db.CountRows();
                        });
                    // Loaded is set whether or not the region has a file database.
                    region.Loaded = true;

                    foreach (RegionContentViewModel vm in regionVMs)
                    {
                        if (vm.OfflineRegion == region)
                        {
                            // Only this region's view model is refreshed, and the search stops at
                            // the first match.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                vm?.Refresh();
                                UpdateSyncButton();
                            });
                            break;
                        }
                    }
                }

                // Photos are counted last by walking every folder under photos, after which all
                // view models refresh once.
                List<string> folders = FileLoader.ListFolders("photos", false);
                for (int i = 0; i < folders.Count; i++)
                {
                    CountPhotosInFolder(folders[i]);
                }

                Device.BeginInvokeOnMainThread(() =>
                {
                    foreach (RegionContentViewModel vm in regionVMs)
                    {
                        vm?.Refresh();
                    }
                });
            });
        }
        private void CountPhotosInFolder(string path)
        {
            // Files are listed under photos/path, but the lookup key is relative to photos: file
            // a.jpg in folder x/y is looked up as x/y/a.jpg.
            List<string> files = FileLoader.ListFiles("photos/" + path, null, false);
            if (files.Count > 0)
            {
                Database.Photos.Open(false, () =>
                {
                    for (int i = 0; i < files.Count; i++)
                    {
                        string file = path + '/' + files[i];
                        List<SitePhoto> list = Database.Photos.Query<SitePhoto>("SELECT SiteId FROM SitePhoto WHERE File=?", file);
                        // A file without a SitePhoto row, or whose site is unknown, is not
                        // counted; only the first matching row decides the site.
                        if (list.Count > 0)
                        {
                            Site site = SiteList.GetSite(list[0].SiteId);
                            if (site != null)
                                regions.Find(site.Region).Count[RegionContent.CountIndexPhotos]++;
                        }
                    }
                });
            }

            // Subfolders are walked depth first after this folder's files, extending the relative
            // path at each level.
            List<string> folders = FileLoader.ListFolders("photos/" + path, false);
            for (int i = 0; i < folders.Count; i++)
            {
                CountPhotosInFolder(path + '/' + folders[i]);
            }
        }
        private void CountContent<T>(ContentDB<T> db, int countIndex, OrderedList<SiteRegion> siteRegions) where T : class
        {
            List<SiteIdData> data = null;
            db.Open(() =>
            {
                // The callback captures the result in data, which is walked after Open returns;
                // only the SiteId column is read.
                data = db.Query<SiteIdData>("SELECT SiteId FROM " + db.Table, 0);
            });
            foreach (var siteId in data)
            {
                // Rows whose site is not in the site list, or whose region is not in regions, are
                // skipped.
                SiteRegion sr = siteRegions.Find(siteId.SiteId);
                if (sr != null)
                {
                    RegionContent region = regions.Find(sr.region);
                    if (region != null)
                    {
                        region.Count[countIndex]++;
                    }
                }
            }
        }

        private void BtnSync_Clicked(object sender, System.EventArgs e)
        {
            Settings.Set("nextUpdateTime", 0);
            // The loader is shown at once instead of waiting for the next one-second tick to read
            // WikiUpdater.IsUpdating.
            BtnSync.ShowLoader = true;
            BtnSync.IsEnabled = !BtnSync.ShowLoader;
            WikiUpdater.Update(null);
        }

        // MenuView Interface
        public class SiteRegion
        {
            /// <summary>
            /// A site id and its region id, as held in the siteRegions lookup.
            /// </summary>
            public int site;
            public int region;
        }
        public class SiteIdData
        {
            /// <summary>
            /// Row type for the SiteId queries; its property name must match the selected column.
            /// </summary>
            public int SiteId { get; set; }
        }
        public void OnAppear()
        {

        }
        public void OnDisappear()
        {
            // Clearing Current stops the static RefreshIfSynced from updating this view's button
            // once it is hidden.
            Current = null;
        }
        

        private void ContentView_SizeChanged(object sender, System.EventArgs e)
        {
            Thickness zone = Display.GetSafeZone();
            // The button row is 51 units plus the bottom safe-area inset, e.g. 51 + 34 = 85 when
            // the bottom inset is 34.
            RowButton.Height = 51 + zone.Bottom;
        }
    }
}
