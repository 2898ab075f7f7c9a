/*
 * Shows a slide-up card for the Site in BindingContext: it sizes itself from the site's flags and
 * closed state, then moves GrdMain on TranslationY to slide in, slide out, or follow a vertical
 * drag. GrdMain.IsEnabled is shared state: it is turned off while an animation runs, and the pan
 * handler ignores gestures until Show(false) turns it back on. Hide ends by removing the view from
 * its parent. The buttons and the tap hand the bound site to the main page, the site options or
 * the trip planner.
 */
using BravaLin.Common.Enums;
using BravaLin.Managers;
using BravaLin.Models.Core;
using static BravaLin.Models.Core.ViewMotion;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Localization;
using BravaLin.Views.Core;
using BravaLin.Views.Planner;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MapCalloutView : ContentView
	{
        /// <summary>
        /// Grid heights: 170 with flags, 119 without, plus 30 for the closed banner.
        /// </summary>
        private const double HeightWithFlags = 170;
        private const double HeightWithoutFlags = 119;
        private const double ClosedBannerHeight = 30;

        /// <summary>
        /// TranslationY when a drag starts; running deltas are added to it.
        /// </summary>
        private double panY;

        public MapCalloutView()
        {
            InitializeComponent();
		}

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            HeroesDB.LoadHero(this, ImgHero, false);

            if (BindingContext is Site site)
            {
                GrdMain.HeightRequest = site.HasFlags ? HeightWithFlags : HeightWithoutFlags;
                // The banner is added after the base height is picked, so a closed site with flags
                // gets 170 + 30 = 200.
                GrdMain.HeightRequest = site.IsSiteClosed ? GrdMain.HeightRequest + ClosedBannerHeight : GrdMain.HeightRequest;
                // The outer height adds GrdMain's vertical margin so the view leaves room for it.
                HeightRequest = GrdMain.HeightRequest + GrdMain.Margin.VerticalThickness;
            }
        }

        public void Show(bool animate, int delay = 0)
        {
            if (animate)
            {
                // This stops drags during the delay and the slide; the finish callback calls
                // Show(false) to turn them back on.
                GrdMain.IsEnabled = false;
                TaskEx.DelayRun(delay, () =>
                {
                    MyAnimation animation = new MyAnimation(x =>
                    {
                        GrdMain.TranslationY = x;
                    },
                    GrdMain.TranslationY,
                    0);
                    animation.Commit(GrdMain, "Show", length: 300, easing: Easing.SpringOut, finished: () =>
                    {
                        // Re-enables the grid and sets TranslationY to exactly 0 once the spring
                        // ends.
                        Show(false);
                    });
                });
            }
            else
            {
                GrdMain.IsEnabled = true;
                GrdMain.BatchBegin();
                GrdMain.TranslationY = 0;
                GrdMain.BatchCommit();
            }
        }

        public void Hide(bool animate)
        {
            if (animate)
            {
                GrdMain.IsEnabled = false;
                MyAnimation animation = new MyAnimation(x =>
                {
                    GrdMain.TranslationY = x;
                },
                GrdMain.TranslationY,
                GrdMain.HeightRequest + 20 + Display.GetSafeZone().Bottom);
                animation.Commit(GrdMain, "Hide", length: 300, easing: Easing.SinIn, finished: () =>
                {
                    // The grid stays disabled, because the view leaves its parent once the slide
                    // ends.
                    this.RemoveFromParent();
                });
            }
            else
            {
                this.RemoveFromParent();
            }
        }

        private void BtnOptions_Clicked(object sender, EventArgs e)
        {
            if (sender is ButtonView2)
            {
                if (BindingContext is Site site)
                {
                    SiteListView.ShowSiteOptions(site, (View)sender);
                }
            }
        }

        private void GrdInfo_Tapped(object sender, EventArgs e)
        {
            if (BindingContext is Site site)
            {
                // The grid dims briefly as tap feedback, then returns to full opacity after 250
                // ms.
                GrdInner.Opacity = 0.6;
                TaskEx.DelayRun(250, () => GrdInner.Opacity = 1);
                TaskEx.DelayRun(10, () =>
                {
                    MainPageView.Current.OpenSiteDetails(site);
                });
            }
        }

        private void BtnFav_Clicked(object sender, EventArgs e)
        {
            if (BindingContext is Site site)
            {
                site.ToggleFavouite();
            }
        }

        private void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (GrdMain.IsEnabled)
            {
                switch (e.StatusType)
                {
                    case GestureStatus.Started:
                        panY = GrdMain.TranslationY;
                        break;

                    case GestureStatus.Running:
                        // The total drag is added to the start offset, and anything above 0 is
                        // clamped: with panY 0, TotalY -30 gives 0 and TotalY 80 gives 80.
                        var target = panY + (float)e.TotalY;
                        GrdMain.TranslationY = target < 0 ? 0 : target;
                        break;

                    case GestureStatus.Completed:
                    case GestureStatus.Canceled:
                        // Below 50 the card springs back; at 50 or more the main page hides it.
                        if (GrdMain.TranslationY < 50)
                        {
                            Show(true);
                        }
                        else
                        {
                            MainPageView.Current.HideMapCalloutView(true);
                        }
                        break;
                }
            }
        }

        private void BtnPlanner_Clicked(object sender, EventArgs e)
        {
            if (BindingContext is Site site)
            {
                var menu = new OptionsView();
                menu.SetArrowDirection(ArrowDirection.Right);
                menu.SetPosition(BtnPlanner);
                // Only one option is listed, so index 0 removes the site from the trip.
                menu.Show(AppResources.PopupBox_Title_TripPlanner, new List<string>() { AppResources.Button_RemoveFromTrip }, (o, which) =>
                    {
                        switch (which)
                        {
                            case 0:
                                TripPlannerView.RemoveFromTripPlanner(site);
                                break;
                        }
                    });
            }
        }

        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
            // The bottom margin is the bottom safe-zone inset minus 10, never below 0: an inset of
            // 34 gives 24, and an inset of 0 gives 0.
            Margin = new Thickness(0, 0, 0, Math.Max(0, Display.GetSafeZone().Bottom - 10));
        }
    }
}
