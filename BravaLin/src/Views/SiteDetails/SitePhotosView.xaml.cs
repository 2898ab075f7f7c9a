/*
 * Shows a site's photos in a grid list, taking the Site from BindingContext. ReloadCells is the
 * central refresh: while the tab is showing it rebuilds the list from the site's PhotosByTime and
 * sets the no-content label and footer state. While the tab is hidden it only marks the footer as
 * loading. ShowList is what first sets tabShowing. PostPhoto and DeletePhoto update the site's
 * loader and the shown list together, and LoadMore hands paging off to the parent SiteDetailsView.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common;
using BravaLin.Localization;
using BravaLin.Models.AccountBans;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SitePhotosView : ContentView
    {
        /// <summary>
        /// Starts at 1, so the first measured width (which always yields at least 2) sets the grid
        /// span.
        /// </summary>
        private int photosPerLine = 1;
        public int photoCount;
        public int stackCount;
        public int cellCount;
        public bool isLoading;
        public bool hasMore;
        public const int CellType_Loading = 1;
        public const int CellType_NewPhoto = 2;
        public const int CellType_Photo = 3;
        /// <summary>
        /// Set only by ReloadCells. PostPhoto, DeletePhoto and TapPhoto dereference it, so they
        /// need a Site-bound reload first.
        /// </summary>
        private Site site = null;
        private readonly ObservableCollectionEx<object> photoList = new ObservableCollectionEx<object>();
        public bool tabShowing;

        /// <summary>
        /// Makes the initial safe-area margin apply once, on the first non-null binding.
        /// </summary>
        private bool safeZoneSet = false;

        #region -= constructor =-
        public SitePhotosView()
        {
            InitializeComponent();
            LstPhotos.ItemsSource = photoList;
            MainPageView.Current.SizeChanged += Current_SizeChanged;
            UpdateFooter();
        }

        private void Current_SizeChanged(object sender, EventArgs e)
        {
            // Only iOS gets horizontal safe-area margins; other platforms keep the existing
            // margin.
            if (Device.RuntimePlatform == Device.iOS)
            {
                var safeAreas = Display.GetSafeZone();
                LstPhotos.Margin = new Thickness(safeAreas.Left, 0, safeAreas.Right, 0);
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            ReloadCells();

            if (BindingContext != null && !safeZoneSet)
            {
                Current_SizeChanged(null, null);
                safeZoneSet = true;
            }
        }

        public void PostPhoto(SitePhoto photo)
        {
            site.Loader.AddContent(photo);
            Region region = Region.List.Find(site.Region);
            // A newly posted photo goes to the top of the list.
            photoList.Insert(0, new SitePhotoViewModel(photo, region));
            NoContent.IsVisible = photoList.Count == 0;

            // A count of 1 after AddContent means this post is the site's only photo, so it also
            // becomes the site's hero.
            if (site.Loader.PhotosByTime.Count == 1)
            {
                var hero = new SiteHero
                {
                    SiteId = photo.SiteId,
                    PhotoId = photo.Id,
                    File = photo.File
                };

                // The database insert runs off the UI thread. The hero reload is sent back to the
                // main thread because it touches views.
                Task.Run(() =>
                {
                    Database.Heroes.Open(true, () =>
                    {
                        Database.Heroes.InsertHero(hero);

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // Does nothing when this view isn't inside a SiteDetailsView.
                            ViewFunctions.GetParentView<SiteDetailsView>(this)?.ReloadHero();
                        });
                    });
                });
                
            }
        }

        public Site Site()
        {
            return BindingContext as Site;
        }

        public void ReloadCells()
        {
            site = BindingContext as Site;
            // Hidden first and shown again only by the tab-showing branch, when there are no
            // photos and nothing is loading.
            NoContent.IsVisible = false;

            if (site != null)
            {
                // The ban check runs even when the tab is hidden, so the post button state stays
                // current.
                CheckSiteBan();
            }

            if (tabShowing)
            {
                if (site == null)
                {
                    photoList.Clear();
                    NoContent.IsVisible = false;
                    isLoading = false;
                    hasMore = false;
                    photoCount = 0;
                    UpdateFooter();
                    return;
                }

                photoCount = site.PhotosByTime.Count;
                isLoading = site.LoadingPhotos;
                NoContent.IsVisible = photoCount == 0 && !isLoading;
                // Forced false while loading, so the footer shows the loading text instead of
                // offering more.
                hasMore = !isLoading && site.MorePhotos;
                newPhotoCell.BindingContext = this;

                Region region = Region.List.Find(site.Region);

                // Builds every view model first, then swaps the collection's contents in one
                // ReplaceAll call.
                List<object> cache = new List<object>();

                foreach (var t in site.PhotosByTime)
                {
                    cache.Add(new SitePhotoViewModel(t, region));
                }

                photoList.ReplaceAll(cache);

                UpdateFooter();
            }
            else if (!isLoading)
            {
                isLoading = true;
                UpdateFooter();
            }
        }

        private void UpdateFooter()
        {
            // Reuses the existing footer cell and creates it only on the first call.
            var footer = LstPhotos.Footer as LoadingContentCell ?? new LoadingContentCell(this);
            LstPhotos.Footer = footer;

            if (isLoading || hasMore)
            {
                footer.BindingContext = isLoading ? AppResources.Lbl_Loading.ToLower() : AppResources.Lbl_More.ToLower();
            }
            else
            {
                footer.BindingContext = AppResources.Lbl_Hide.ToLower();
            }
        }

        public void ReloadThumbScores()
        {
            // Relies on photoList holding only SitePhotoViewModel items, as every insert in this
            // view adds.
            foreach (var o in photoList)
            {
                ((SitePhotoViewModel)o).RefreshScores();
            }
        }

        public void DeletePhoto(SitePhoto photo)
        {
            site.Loader.RemoveContent(photo);

            // The break ends enumeration right after Remove, so the loop doesn't continue over the
            // modified collection. Only the first matching photo is removed.
            foreach (var o in photoList)
            {
                var p = (SitePhotoViewModel)o;

                if (p.SitePhoto.Equals(photo)) 
                {
                    photoList.Remove(p);
                    break;
                }
            }

            NoContent.IsVisible = photoList.Count == 0;
        }

        #endregion

        private void LstPhotos_SizeChanged(object sender, EventArgs e)
        {
            if (Width > 0)
            {
                // Columns are how many minimum-width cells fit after padding. For example, 350
                // usable width with a minimum of 100 gives floor(3.5) = 3 columns, and anything
                // under 2 is raised to 2.
                var ppl = (int)Math.Floor((Width - PhotoCell.StackPadding) / PhotoCell.MinCellWidth);
                if (ppl < 2) ppl = 2;
                if (photosPerLine != ppl)
                {
                    photosPerLine = ppl;
                    GrdLayout.Span = photosPerLine;
                }
            }
        }

        public void TapPhoto(View sender, SitePhotoViewModel p)
        {
            // The viewer is laid over the main page's root Grid. The tapped cell's absolute
            // position is passed so the popup starts from it.
            var o = new PhotoViewer(site);
            (MainPageView.Current.Content as Grid).Children.Add(o);
            var abs = ViewFunctions.GetAbsolutePosition(sender);
            o.PopupPhoto(p, p.img, abs);
        }

        public void LoadMore()
        {
            // Marks loading before asking for more, so the footer stops offering "more" while the
            // request runs.
            isLoading = true;
            hasMore = false;
            UpdateFooter();
            ViewFunctions.GetParentView<SiteDetailsView>(this)?.DownloadMore(false, false, true);
        }

        public void ShowList(bool scrollToTop)
        {
            // Once shown, a later call only scrolls to the first item when asked. The first call
            // instead flags the tab as shown and reloads after a 50 ms delay.
            if (tabShowing)
            {
                if (scrollToTop)
                {
                    if (photoList.Count > 0)
                    {
                        LstPhotos.ScrollTo(photoList[0], position: ScrollToPosition.End);
                    }
                }
            }
            else
            {
                tabShowing = true;
                TaskEx.DelayRun(50, ReloadCells);
            }
        }

        private void CheckSiteBan()
        {
            // Runs later on the main thread and reads site at that time, not when it was queued.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (site != null)
                {
                    // Bans are enforced only once ban data has synced; until then the button is
                    // enabled.
                    if (AccountUserBan.IsSync())
                    {
                        if (AccountUserBan.IsBannedFromAllSites ||
                            AccountSiteBan.IsBanFromASite(site.Id))
                        {
                            newPhotoCell.SetButtonEnable(false);
                            return;
                        }
                    }
                }
                newPhotoCell.SetButtonEnable(true);
            });
        }
    }
}
