/*
 * Drives the site filter popup. The constructor registers the instance as Current and on the back
 * stack, then loads the type filter and, once that finishes, the flag filter. Size allocations are
 * debounced through a shared measure field so the popup animates in only after layout stops
 * changing. Closing runs a fade-out, copies each sub-filter's value into Filters when asked to
 * save, sends a JSON snapshot of the settings to the server (storing it locally if that fails),
 * detaches the view, and offers a reset when no sites remain visible.
 */
using System.Collections.Generic;
using System.Text.Json;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Common.Enums;
using BravaLin.Common.JsonConverters;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.MainPage;
using BravaLin.Views.Core;
using System;

namespace BravaLin.Views.FiltersPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FiltersPageView : ContentView, IBackable
    {
        /// <summary>
        /// Set to the most recently constructed instance and cleared to null once the close
        /// animation finishes.
        /// </summary>
        public static FiltersPageView Current;

		/// <summary>
		/// Layout state: 0 before the first allocation, 2 while waiting for layout to settle, and 1
		/// when another allocation arrived during that wait.
		/// </summary>
		private int measure;

        public FiltersPageView()
        {
            Current = this;

            InitializeComponent();
            BackStack.Add(this);

            // Flags load only inside the types callback, so the type filter is always loaded
            // first.
            FltTypes.LoadFilters(() =>
			{
				FltFlags.LoadFilters(() => { });
			});
			FiltersChanged();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            // Only the first allocation starts the wait; later ones set measure to 1, which makes
            // the pending check in WaitForAnimate start over.
            if(measure == 0)
            {
                WaitForAnimate();
            }
            else
            {
                measure = 1;
            }

            base.OnSizeAllocated(width, height);
        }

		private void WaitForAnimate()
        {
            measure = 2;
            // Polls every 100 ms. Show runs only after an interval with no new allocation, plus a
            // further 100 ms. Because measure never returns to 0, the popup appears once.
            TaskEx.DelayRun(100, () =>
            {
                if(measure == 2)
                {
                    TaskEx.DelayRun(100, () => Show());
                }
                else
                {
                    WaitForAnimate();
                }                
            });
        }

        public void Show()
        {
            ViewMotion.Animate(this, "Appear", x => 
            {
                // Background alpha is x times 0.75, e.g. 0.375 at x = 0.5, so the dimming tops out
                // at 75 percent.
                BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);
                GrdPopup.Opacity = x;
            }, 200, () => 
            {
                // The search bar's filter loader is hidden only after the 200 ms fade-in
                // completes.
                SearchBarView.Current?.HideFilterLoader();
            });

            ViewMotion.TranslateToX(GrdPopup, 0, 0, 400, Easing.SpringOut);
        }

        private void ContentView_SizeChanged(object sender, System.EventArgs e)
        {
            var safe = Display.GetSafeZone();
            // Keeps a 12-unit gap inside the device safe area on every side.
            GrdPopup.Margin = new Thickness
            (
                12 + safe.Left,
                12 + safe.Top,
                12 + safe.Right,
                12 + safe.Bottom
            );
        }

        public void OnBackPressed() => OnBackPressed(true);

        /// <summary>
        /// Fades the background from 0.75 alpha toward clear over 330 ms. The popup fades and
        /// slides up 300 units on a sine curve.
        /// </summary>
        public void OnBackPressed(bool saveFilters) => ViewMotion.Animate(this, "Disappear", x => 
        {
            BackgroundColor = Color.FromRgba(0, 0, 0, 0.75 - x * 0.75);

            // Dividing by 0.9 hides the popup before the background, e.g. x = 0.45 gives 0.5 and
            // any x from 0.9 up gives 1.
            var opacity = System.Math.Min(1, x / 0.9);
            GrdPopup.Opacity = 1 - opacity;
            GrdPopup.TranslationY = MathEx.Lerp(0, -300, opacity, Easing.SinIn);
        }, 330, () => 
        {
            // Values are written into Filters before the list reloads, so the reload reflects the
            // new choices. The list scrolls to the top only when Save reports true.
            if(saveFilters)
            {
                Filters.SetFavourites(FltFavs.GetToggle());
                Filters.SetDislikes(FltFavs.GetDislikeToggle());
                Filters.SetTempClosed(FltAvl.GetTempClosedToggle());
                Filters.SetName(FltName.GetName());

                Filters.SetDistance(FltDistance.GetDistance());
                Filters.SetDirection(FltDistance.GetDirections());

                FltRegions.SetRegions();
                Filters.SetType(FltTypes.GetTypes());
                FltFlags.SetFlags();
                
                SiteListView.Current?.Reload();

                if(Filters.Save())
                {
                    SiteListView.Current?.ScrollToTop();
                }
            }

            // This upload runs whether or not saveFilters is set, using the controls' current
            // values.
            string filterName = GenerateFilterName(GetNameFilter());
            var filterSettings = GenerateJsonForSettings(filterName);
            if (filterSettings != null)
            {
                Filters.SendSettingsToServer(filterSettings, (success) =>
                {
                    if (!success)
                    {
                        Database.FiltersJson.InsertSetting(filterName, filterSettings);
                    }
                });
            }


            BackStack.Remove(this);
            MainPageView.Current.RemovePopupView(this, true);
            SearchBarView.Current.UpdateFiltersCount(true);

            // Cleared after removal so other views stop reaching this closed popup through
            // Current.
            Current = null;

            // After 200 ms, an empty visible list triggers a question box. Choosing Ok resets and
            // saves all filters, then refreshes the count.
            TaskEx.DelayRun(200, () => 
            {
                if(SiteList.Visible.Count == 0)
                {
                    PopupBox.Question
                    (
                        MainPageView.Current,
                        AppResources.PopupBox_Title_NoResults,
                        AppResources.PopupBox_Message_NoResults_Sites,
                        _ok: AppResources.Button_ResetAll,
                        _cancel:  AppResources.Button_Close,
                        _transition: PopupBoxTransition.FromTop,
                        _callback: (b, w, t) => 
                        {                                         
                            if(w == PopupBox.Ok)
                            {
                                TaskEx.DelayRun(200, () => 
                                {
                                    Filters.ResetAll();
                                    Filters.Save();
                                    SearchBarView.Current.UpdateFiltersCount(true);
                                });
                            }                                                        
                        }
                    );
                }
            });
        });

        /// <summary>
        /// Returns at the first applied sub-filter, so later checks are skipped.
        /// </summary>
        public bool AreFiltersApplied()
        {
            if(FltFavs.CheckIfApplied()) return true;
            if(FltFavs.CheckIfDislikedApplied()) return true;
            if(FltAvl.CheckIfNotTempClosedApplied()) return true;
            if(FltName.CheckIfApplied()) return true;

            if(FltDistance.CheckIfApplied()) return true;
            if(FltTypes.CheckIfApplied()) return true;
            if(FltFlags.CheckIfApplied()) return true;
            if(FltRegions.CheckIfApplied()) return true;

            return false;
		}

        /// <summary>
        /// Each on/off filter adds one, while distance, types, flags and regions add their own
        /// counts. For example, favourites on plus two types gives 3.
        /// </summary>
        public int HowManyFiltersApplied()
        {
            int howMany = 0;
            if(FltFavs.CheckIfApplied()) howMany++;
            if(FltFavs.CheckIfDislikedApplied()) howMany++;
            if(FltAvl.CheckIfNotTempClosedApplied()) howMany++;
            if(FltName.CheckIfApplied()) howMany++;

            howMany += FltDistance.HowManyApplied();
            howMany += FltTypes.HowManyApplied();
            howMany += FltFlags.HowManyApplied();
            howMany += FltRegions.HowManyApplied();

            return howMany;
		}

        public void GetFlags(out int[] with, out int[] without)
        {
            FltFlags.GetFlags(out with, out without);
        }

        public void GetFlags(out WithFlagsModel withFlags, out WithoutFlagsModel withoutFlags, out WithFlagsModel neutralFlags)
        {
            FltFlags.GetSelectedFlags(out withFlags, out withoutFlags, out neutralFlags);
        }

        public string GetNameFilter() => FltName.GetName();
        public int GetTypesFilter() => FltTypes.GetTypes();

        /// <summary>
        /// Shows the toast only if something was applied before the reset. Then it clears all seven
        /// sub-filters and refreshes the button label without closing the popup.
        /// </summary>
        private void BtnCancel_Clicked(object sender, System.EventArgs e)
		{
            if(AreFiltersApplied())
            {
                Toast.Show(MainPageView.Current, AppResources.Toast_AllFiltersReset);
            }

            FltDistance.Reset();
            FltFavs.Reset();
            FltAvl.Reset();
            FltFlags.Reset();
            FltName.Reset();
            FltRegions.Reset();
            FltTypes.Reset();

            FiltersChanged();
		}

        private void BtnDone_Clicked(object sender, System.EventArgs e) => OnBackPressed(true);

        public bool GetRegion(int i) => FltRegions.GetRegion(i);
        public int GetDirectionsFilter() => FltDistance.GetDirections();

        public bool GetFavsFilter()
        {
            return FltFavs.GetToggle();
        }

        public bool GetFavsDislikeFilter()
        {
            return FltFavs.GetDislikeToggle();
        }

        public bool GetFavsTempClosedFilter()
        {
            return FltAvl.GetTempClosedToggle();
        }

        public double GetDistanceFilter() => FltDistance.GetDistance();


        /// <summary>
        /// Each call flips the current state, so disabling and re-enabling need paired calls. iOS
        /// toggles IsEnabled, Android toggles InputTransparent, and other platforms are untouched.
        /// </summary>
        public void DisableEnableScroller()
        {
            if(Device.RuntimePlatform == Device.iOS)
            {
                ScrollFilters.IsEnabled = !ScrollFilters.IsEnabled;
            }
            else if(Device.RuntimePlatform == Device.Android)
            {
                ScrollFilters.InputTransparent = !ScrollFilters.InputTransparent;
            }
        }

		private void ScrollView_Scrolled(object sender, ScrolledEventArgs e)
		{
			// Regions load once the bottom of the viewport passes the region filter's top. For
			// example, ScrollY 300 plus height 500 is 800, which exceeds a Y of 700.
			if(e.ScrollY + ScrollFilters.Height > FltRegions.Y)
            {
                FltRegions.LoadFilters();
            }
		}

        public void FiltersChanged()
        {
            int filtersApplied = HowManyFiltersApplied();

            // With 3 filters applied, the label reads as the Apply text followed by "(3)". With
            // none, it shows Done.
            BtnDone.Text = filtersApplied > 0 ?
                $"{AppResources.Button_Apply} ({filtersApplied})" :
                AppResources.Button_Done;
		}

        public List<SiteTypeModel> GetTypesFilterAsList()
        {
            return FltTypes.GetTypesAsList();
        }

        /// <summary>
        /// Copies each region shown in the region filter into a SiteRegionsModel field by field for
        /// serialization.
        /// </summary>
        public List<SiteRegionsModel> GetShownRegion()
        {
            var shownRegions = new List<SiteRegionsModel>();
            foreach (Region region in FltRegions.GetShownRegion())
            {
                var siteRegion = new SiteRegionsModel
                {
                    Id = region.Id,
                    Name = region.Name,
                    ShortName = region.ShortName,
                    Phone = region.Phone,
                    Icon = region.Icon,
                    IsShowing = region.IsShowing,
                };
                shownRegions.Add(siteRegion);
            }
            return shownRegions;
        }

        public List<SiteDirectionDescription> GetCardinals()
        {
            return FltDistance.GetCardinals();
        }

        /// <summary>
        /// Builds the snapshot from the controls rather than from Filters, stamps it with the
        /// current UTC time and User.AccountId, and serializes it with the shared options.
        /// </summary>
        private string GenerateJsonForSettings(string filterName)
        {
            GetFlags(out WithFlagsModel withFlags, out WithoutFlagsModel withoutFlags, out WithFlagsModel neutralFlags);
            var filterModel = new SiteFilterModel()
            {
                FilterName = filterName,
                SiteNameFilter = GetNameFilter(),
                Type = GetTypesFilterAsList(),
                WithFlags = withFlags,
                WithoutFlags = withoutFlags,
                NeutralFlags = neutralFlags,
                Regions = GetShownRegion(),
                Range = new SiteRangeModel()
                {
                    Dir = GetDirectionsFilter(),
                    Dist = GetDistanceFilter(),
                    CardinalDirections = GetCardinals()
                },
                Fav = GetFavsFilter(),
                Dislike = GetFavsDislikeFilter(),
                TemporaryClosed = GetFavsTempClosedFilter(),
                DateSaved = DateTime.UtcNow,
                UserId = User.AccountId
            };
            return JsonSerializer.Serialize(filterModel, GenericJsonSerializerOptions.GetOptions);
        }

        private string GenerateFilterName(string filterName)
        {
            // A null or empty name is replaced with "filter_" plus the local time formatted as
            // month, day, year, hour, minute and second.
            if (string.IsNullOrEmpty(filterName))
            {
                filterName = "filter_" + DateTime.Now.ToString("MMddyyyyHHmmss");
            }
            return filterName;
        }
    }
}
