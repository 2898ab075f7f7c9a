/*
 * Shows the visible site list in a side panel that slides over the map and sizes itself from the
 * screen width. The constructor makes the instance the static Current, binds the list to
 * SiteList.Visible and follows the main page's size changes. SetOpen holds the open or closed
 * state: it saves it as a setting, slides GrdMain, and shows or hides the map callout. The pan
 * gesture and the list button both end in SetOpen. UpdateMenuWidth fills the public static
 * MenuWidth and FlagIconsPerLine, and Release removes the list change action.
 */
using System;
using System.Collections.Generic;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Core;
using static BravaLin.Models.Core.ViewMotion;
using BravaLin.Models.Planner;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.Maps;
using BravaLin.Views.Planner;

namespace BravaLin.Views.MainPage {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiteListView : ContentView {
        #region Constants
        /// <summary>
        /// Length in milliseconds of the slide animation in SetOpen.
        /// </summary>
        public const uint SlideSpeed = 250;
        #endregion

        #region Properties
        /// <summary>
        /// At or below this screen width, the menu takes the whole width.
        /// </summary>
        public static double MinFullScreenWidth = 500;
        public static double MinMenuWidth = 320;
        /// <summary>
        /// Also the distance GrdMain moves left to hide the menu when it is closed.
        /// </summary>
        public static double MaxMenuWidth = 515;

        /// <summary>
        /// Holds the minimum until UpdateMenuWidth first runs.
        /// </summary>
        public static double MenuWidth = SiteListView.MinMenuWidth;

        public static bool IsOpen { get; set; } = true;
        /// <summary>
        /// Number of 31-unit flag icons that fit in one row; set by UpdateMenuWidth.
        /// </summary>
        public static double FlagIconsPerLine = 0;

        public static SiteListView Current = null;

        public double CellHeaderHeight = 46;
        #endregion

        #region Objects
        #endregion

        #region Variables
        /// <summary>
        /// GrdMain's TranslationX when a pan starts; each Running update adds the pan's total
        /// offset to it.
        /// </summary>
        private double panX;
        /// <summary>
        /// Lets SetOpen apply the iOS list margin once, on its first call.
        /// </summary>
        private bool firstOpen = true;
        #endregion

        #region Control
        public SiteListView() {
            Current = this;
            InitializeComponent();

            LstSites.ItemsSource = SiteList.Visible;
            SiteList.Visible.AddChangeAction(OnListUpdated);

            MainPageView.Current.SizeChanged += Current_SizeChanged;
        }

        private void Current_SizeChanged(object sender, EventArgs e) {
            // On iOS, a safe zone with no left or top inset but right and bottom insets over 20
            // shifts the list left by 10 plus the right inset (right 44 gives -54). The top margin
            // of 64 clears the top bar.
            if(Device.RuntimePlatform == Device.iOS) {
                var zone = Display.GetSafeZone();
                if(zone.Left == 0 && zone.Top == 0 && zone.Right > 20 && zone.Bottom > 20) {
                    LstSites.Margin = new Thickness(-10 - zone.Right, 64, 0, 0);
                } else {
                    LstSites.Margin = new Thickness(0, 64, 0, 0);
                }
            }
        }

        /// <summary>
        /// Unregisters the change action if Release was not called earlier.
        /// </summary>
        ~SiteListView() {
            Release();
        }

        /// <summary>
        /// Errors from removing the change action are logged with the class name rather than
        /// thrown.
        /// </summary>
        public void Release() {
            try {
                SiteList.Visible.RemoveChangeAction(OnListUpdated);
            } catch(Exception err) {
                var parameters = new Dictionary<string, string> { { "Class", "SiteListView" } };
                WikiAppCenter.LogError(err, parameters);
            }
        }
        #endregion

        #region Events
        private void OnListUpdated() {
        }

        #endregion

        #region Methods
        public void Reload() {
            LstSites.GetCollectionView()?.SetExtraSpace(true);
        }

        /// <summary>
        /// Reloads the hero of the first cell whose bound Site equals the given one; sites without
        /// a created cell are skipped.
        /// </summary>
        public void ReloadHeroForSite(Site site) {
            foreach(var cell in SiteListCell.siteListCells) {
                var bindingObj = cell.BindingContext as Site;
                if(bindingObj != null && site == bindingObj) {
                    cell.ReloadHero();
                    break;
                }
            }
        }

        public void UpdateMenuWidth(bool reloadList) {
            if(Display.SizeDP.Width <= MinFullScreenWidth) {
                MenuWidth = Display.SizeDP.Width;
            } else {
                // Gives 20 plus 31n minus 1 for a whole n. A width of 800 gives
                // floor((464-20)/31)=14, so 14*31-1+20=453, which lies inside 320..515. A width of
                // 1200 gives 670, which is clamped to 515.
                double calcMenuWidth = Math.Floor((0.58 * Display.SizeDP.Width - 20) / 31) * 31 - 1 + 20;
                MenuWidth = Math.Max(MinMenuWidth, Math.Min(MaxMenuWidth, calcMenuWidth));
            }

            //round the Width to a multiple of 31 (image size)
            GrdMain.WidthRequest = MenuWidth;
            // Gets back the n used above: (453-20+1)/31 = 14. Full-screen widths also use it: 400
            // gives (381)/31 ≈ 12.3, cut to 12.
            FlagIconsPerLine = (int)((MenuWidth - 20 + 1) / 31);


            SearchBarView.Current?.UpdateSizes(true);
        }

        /// <summary>
        /// With animation, the completion callback calls SetOpen(IsOpen, false). That places the
        /// view for the latest state, even if another call changed IsOpen during the slide, and
        /// saves the setting again.
        /// </summary>
        public void SetOpen(bool open, bool animate, bool saveSetting = true) {
            if(saveSetting) {
                Settings.Set("siteListOpen", open);
                Settings.Commit();
            }

            if(firstOpen) {
                Current_SizeChanged(null, null);
                firstOpen = false;
            }


            IsOpen = open;

            SearchBarView.Current?.SetListIcon(open);

            // Keeps the whole view on screen while it slides; only the call without animation
            // moves it away.
            TranslationX = 0;

            if(animate) {
                MyAnimation SlideX = new MyAnimation(
                    x => GrdMain.TranslationX = x,
                    GrdMain.TranslationX,
                    (open) ? 0 : -MaxMenuWidth);

                SlideX.Commit(this, "Slide", ViewMotion.FrameRate, SlideSpeed, Easing.SinOut, () => {
                    SetOpen(IsOpen, false);
                });

            } else {
                GrdMain.TranslationX = (open) ? 0 : -MaxMenuWidth;

                // The extra 30 covers the pan strip, which GrdMain_SizeChanged makes 30 wider than
                // GrdMain.
                TranslationX = (open) ? 0 : -MaxMenuWidth - 30;
            }

            if(open) {
                MainPageView.Current.HideMapCalloutView(false);
            } else {
                // The callout appears after 250 ms, which is also the slide length.
                TaskEx.DelayRun(250, () => MainPageView.Current.ShowMapCalloutView());
            }

            WikiMapController.directionsView?.SlideOver(animate);
        }

        public void ScrollToTop() {
            if(Device.RuntimePlatform != Device.UWP) {
                // Scrolls to item 0 after 500 ms without animation; it does nothing on UWP.
                TaskEx.DelayRun(500, () => LstSites.ScrollTo(0, pos: ScrollToPosition.End, animate: false));
            }
        }

        /// <summary>
        /// Guests get no menu. Indices: 0 favourite, 1 dislike, 2 add to the trip planner (opens
        /// the place editor), and directions always last. A "remove" entry is inserted at 3 only
        /// when the current trip holds the site. With 4 entries, index 3 matches Count-1 and so
        /// means directions; -1 means the menu was dismissed.
        /// </summary>
        public static void ShowSiteOptions(Site site, View view) {
            if(!User.EnsureNotGuestUser()) return;

            OptionsView menu = new OptionsView();
            menu.SetArrowPreference(ArrowDirection.AngleRed, view);

            var options = new List<string> { 
                site.LblFavourite,
                site.LblDislike,
                AppResources.Button_AddToTripPlanner,
                AppResources.Button_GetDirectionsToHere,
            };

            if(TripPlanner.currentTrip != null && TripPlanner.currentTrip.IsSiteInList(site.SafeId)) {
                options.Insert(3, AppResources.Button_RemoveFromTripPlanner);
            }

            menu.Show(AppResources.PopupBox_Title_MoreOptions, options, (OptionsView o, int which) => {
                if(which != -1) {
                    if(which == 0) {
                        site.ToggleFavouite();
                    } else if(which == 1) {
                        site.ToggleDislike();
                    } else if(which == 2) {
                        if(User.EnsureNotGuestUser()) {
                            EditPlaceView.OpenPlaceEditor(site, true);
                        }
                    } else if(which == options.Count - 1) {
                        Navigation nav = new Navigation();
                        nav.Popup(site.Name, site.Coords);
                    } else if(options.Count == 5 && which == 3) {
                        if(User.EnsureNotGuestUser()) {
                            TripPlannerView.RemoveFromTripPlanner(site);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Only sites bound to existing cells refresh their distances.
        /// </summary>
        public void RefreshDistances() {
            foreach(var cell in SiteListCell.siteListCells) {
                var site = cell.BindingContext as Site;
                if(site != null) {
                    site.RefreshDistances();
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// UWP never animates. Elsewhere animation is forced on when a cell is already bound to the
        /// site; otherwise the caller's value stays. Then, after 100 ms when animating or 300
        /// otherwise, FlashOpacity rises 0→0.8 over 200 ms and falls back over 1300 ms. Animation
        /// names contain site.Id, so flashes of different sites run separately.
        /// </summary>
        public void ScrollToSite(Site site, bool animate = true) {
            if(Device.RuntimePlatform == Device.UWP) {
                animate = false;
            } else {
                foreach(var cell in SiteListCell.siteListCells) {
                    if(cell.BindingContext != null) {
                        var obj = cell.BindingContext as Site;
                        if(obj != null && obj == site) {
                            animate = true;
                            break;
                        }
                    }
                }
            }

            LstSites.ScrollTo(site, pos: ScrollToPosition.Center, animate: animate);

            TaskEx.DelayRun(animate ? 100 : 300, () => {
                MyAnimation FadeIn = new MyAnimation(
                    v => site.FlashOpacity = v,
                    0,
                    0.8);

                MyAnimation FadeOut = new MyAnimation(
                    v => site.FlashOpacity = v,
                    0.8,
                    0);


                FadeIn.Commit(this, "FadeIn" + site.Id, ViewMotion.FrameRate, 200, Easing.Linear, () => {
                    FadeOut.Commit(this, "FadeOut" + site.Id, ViewMotion.FrameRate, 1300, Easing.Linear, () => { });
                });
            });
        }

        private void LstSites_Scrolled(object sender, ItemsViewScrolledEventArgs e) {
        }
        #endregion

        /// <summary>
        /// The index of each entry is cast straight to SiteListSortOptions, so the order must match
        /// the enum. Entry 1 is null without a sorting pin. The current sort is preselected, and
        /// picking it again changes nothing.
        /// </summary>
        private void BtnSort_Clicked(object sender, EventArgs e) {
            OptionsView menu = new OptionsView();
            menu.SetArrowDirection(ArrowDirection.Up);
            menu.SetPosition(sender as View);

            var options = new List<string> {
                SiteList.SortStrings[0],
                Filters.HasSortingPin ? SiteList.SortStrings[1] : null,
                SiteList.SortStrings[2],
                SiteList.SortStrings[3],
            };

            menu.Show(AppResources.PopupBox_Title_SortList, options, (int)SiteList.SortBy, (OptionsView o, int which) => {
                if(which != -1 && which != (int)SiteList.SortBy) {
                    SiteList.SetSortBy((SiteListSortOptions)which, true);
                }
            });
        }

        /// <summary>
        /// Runs on the main thread, so callers on other threads may use it.
        /// </summary>
        public void SetSearchLabel(string v, bool clearButton) {
            Device.BeginInvokeOnMainThread(() => {
                LblSort.Text = v;
                BtnClearSort.IsVisible = clearButton;
            });
        }

        private void BtnSiteList_Clicked(object sender, EventArgs e) {
            MainPageView.Current.ShowSiteList(!IsOpen);
        }

        /// <summary>
        /// Panning works only while GrdMain is enabled. Running clamps the offset to 0 or less, so
        /// the menu can't be dragged right past open. A pan that ends or is canceled past 30% of
        /// the width closes the menu (width 400: below -120); otherwise it snaps open.
        /// </summary>
        private void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e) {
            if(GrdMain.IsEnabled) {
                switch(e.StatusType) {
                    case GestureStatus.Started:
                        panX = GrdMain.TranslationX;
                        break;

                    case GestureStatus.Running:
                        double newX = panX + (float)e.TotalX;
                        GrdMain.TranslationX = (newX > 0) ? 0 : newX;
                        break;

                    case GestureStatus.Canceled:
                    case GestureStatus.Completed:
                        if(GrdMain.TranslationX < GrdMain.Width * -0.3) {
                            SetOpen(false, true);
                            MainPageView.Current?.UpdateMapPadding();
                        } else {
                            SetOpen(true, true);
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// BoxPan shows only when the menu is narrower than the view, and never on UWP.
        /// </summary>
        private void GrdMain_SizeChanged(object sender, EventArgs e) {
            GrdPan.WidthRequest = GrdMain.Width + 30;
            BoxPan.IsVisible = Device.RuntimePlatform != Device.UWP && GrdMain.Width < this.Width;
        }

        /// <summary>
        /// Hides the button, removes the map's sorting pin and resets the sort to None.
        /// </summary>
        private void BtnClearSort_Clicked(object sender, EventArgs e) {
            BtnClearSort.IsVisible = false;
            MainPageView.Current.RemoveSortingPin();
            SiteList.SetSortBy(SiteListSortOptions.None); ;
        }

        /// <summary>
        /// A right margin equal to the sort button's width places the clear button just left of it.
        /// </summary>
        private void BtnSort_SizeChanged(object sender, EventArgs e) {
            var side = (sender as ButtonGrid2).Width;
            BtnClearSort.Margin = new Thickness(15, 0, side, 0);
        }

        /// <summary>
        /// Stretches the top bar and the backgrounds left and up into the safe-zone insets; the
        /// bar's height is 64 plus the top inset. BoxBlack shows only with a left inset.
        /// </summary>
        private void ContentView_SizeChanged(object sender, EventArgs e) {
            BoxPan.IsVisible = Device.RuntimePlatform != Device.UWP && GrdMain.Width < this.Width;

            Thickness zone = Display.GetSafeZone();
            BoxTopBar.Margin = new Thickness(-zone.Left, -zone.Top, 0, 0);
            BoxTopBar.HeightRequest = 64 + zone.Top;
            BoxSortBack.Margin = new Thickness(-zone.Left, 0, 0, 0);
            BoxBlack.Margin = new Thickness(-zone.Left, 0, 0, 0);
            BoxBlack.IsVisible = zone.Left > 0;
        }

        /// <summary>
        /// On Android with a collection view, input is blocked for one second and the scroll is
        /// then repeated without animation.
        /// </summary>
        private void TopBar_Tapped(object sender, EventArgs e) {
            LstSites.ScrollTo(0, pos: ScrollToPosition.End, animate: Device.RuntimePlatform != Device.UWP);

            if(Device.RuntimePlatform == Device.Android && LstSites.GetCollectionView() != null) {
                LstSites.InputTransparent = true;

                TaskEx.DelayRun(1000, () => {
                    LstSites.ScrollTo(0, pos: ScrollToPosition.End, animate: false);
                    LstSites.InputTransparent = false;
                });
            }
        }

        private double oldWidth = 0;
        /// <summary>
        /// On Android, a change of width clears ItemsSource and sets it again later on the main
        /// thread. oldWidth stops this from repeating for the same width.
        /// </summary>
        private void LstSites_SizeChanged(object sender, EventArgs e) {
            if(Device.RuntimePlatform == Device.Android && LstSites.Width != oldWidth) {
                oldWidth = LstSites.Width;
                LstSites.ItemsSource = null;
                Device.BeginInvokeOnMainThread(() => {
                    LstSites.ItemsSource = SiteList.Visible;
                });
            }
        }

        public void SetSiteCount(int count) {
        }
    }
}
