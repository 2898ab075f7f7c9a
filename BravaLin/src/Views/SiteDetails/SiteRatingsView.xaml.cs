/*
 * Shows the ratings of the bound Site and lets a signed-in user rate it with a star rater in a
 * popup. When the rating is confirmed, the user's earlier offline rating is swapped for the new
 * one, and the site's total score, rating count and per-score counts are changed in memory and
 * refreshed. Writes to the ratings and sites databases and the upload then run on a background
 * task, and the upload callback can correct a per-score count. Layout follows size changes, with
 * iOS safe-zone padding and a rate-button margin that depends on whether ratings are shown.
 * ShowLoader(false) re-checks bans, which enables or dims the rate button.
 */
using System;
using System.Threading.Tasks;
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.AccountBans;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiteRatingsView : ContentView, IModule
    {
        /// <summary>
        /// Makes the first non-null binding context apply the safe-zone padding only once; later
        /// padding changes come from the main page's SizeChanged.
        /// </summary>
        private bool safeZoneSet = false;

        //============================================================================
        public SiteRatingsView() 
        { 
            InitializeComponent();

            // Padding follows the main page's size, not this view's, so it is recomputed whenever
            // the whole page resizes.
            MainPageView.Current.SizeChanged += Current_SizeChanged;
        }

        private void Current_SizeChanged(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == "iOS")
            {
                var safe = Display.GetSafeZone();
                // Only the left safe-zone inset is added to the base of 10; for example, an inset
                // of 44 gives a left padding of 54.
                GrdMain.Padding = new Thickness(safe.Left+10, 10, 10, 10);
            }
        }

        private void ContentView_BindingContextChanged(object sender, EventArgs e)
        {
            if (BindingContext != null && !safeZoneSet)
            {
                // Passing nulls is harmless because the handler never reads its arguments.
                Current_SizeChanged(null, null);
                safeZoneSet = true;
            }

            // This runs on every binding change so the button margin follows GrdHasRatings'
            // visibility for the new site.
            Grid_SizeChanged(null, null);
        }

        //============================================================================
        public void ChangeDisplay(bool single) { }

        //============================================================================
        private void BtnRate_Clicked(object sender, EventArgs e)
        {
            // A retry of this same click is passed as the callback, and a false result ends the
            // click here.
            var cont = User.EnsureNotGuestUser(() => BtnRate_Clicked(sender, e));
            if (!cont)
            {
                return;
            }
            
            var site = BindingContext as Site;

            var view = new StarRaterView
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                WidthRequest = 240,
                HeightRequest = 48,
                Margin = new Thickness(0,0,0,16)
            };

            // The rater is preset from the user's stored offline rating, so a returning rater sees
            // their earlier vote.
            view.SetRating(site.Loader.GetOfflineRating());
            view.OnRatingChanged += () =>
            {
                var box = view.GetParentView<PopupBox>();
                if (box != null && view.Rating > 0)
                {
                    box.SetButton(0, StarRaterView.Ratings[(view.Rating + 1) / 2]);
                }
            };

            // The Ok label starts as "Done" when no earlier rating is set; otherwise it starts as
            // the label for the preset rating.
            PopupBox.Custom(MainPageView.Current, AppResources.PopupBox_Title_RateThisSite, null, view, false,
            AppResources.Button_Cancel, (view.Rating == 0) ? "Done" : StarRaterView.Ratings[(view.Rating + 1) / 2],
            null, PopupBoxTransition.FromRight, (box, which, text) =>
            {
                var score = view.Rating;

                // The rater works on a 1–10 scale, and (Rating + 1) / 2 turns it into a 1–5 label
                // index: 7 gives 4, and 9 or 10 give 5. Only Ok (the button relabelled on each
                // change) commits, and only with a score in 1–10.
                if (which == PopupBox.Ok && score >= 1 && score <= 10)
                {
                    // The earlier offline rating is removed before the new one is added, and the
                    // returned value is used to undo its effect on the totals.
                    var oldRating = site.Loader.RemoveAndFindOfflineRating();

                    var newRating = site.Loader.AddOfflineRating(score);
                    SiteContentUploader.Add(newRating);

                    var old = 0;

                    if (oldRating != null)
                    {
                        old = oldRating.Score;

                        // The old score's count is lowered, never below 0. Example: changing a
                        // vote from 6 to 8 removes 6 and adds 8 (a net +2), and site.Ratings stays
                        // the same; a first vote of 8 adds 8 and raises site.Ratings by one.
                        oldRating.Count = Math.Max(0, oldRating.Count - 1);
                        site.Score -= oldRating.Score;
                    }
                    else
                    {
                        site.Ratings++;
                    }

                    var addRating = site.Loader.FindOrCreateRating(score, () => new SiteRating
                    {
                        Score = score,
                        SiteId = site.SafeId,
                        Time = Time.NowUTC
                    });

                    // The entry for the new score gains one vote, which balances the decrement of
                    // the old entry.
                    addRating.Count++;
                    site.Score += score;

                    // The display is refreshed from the in-memory values before any database write
                    // has run.
                    site.RefreshRatings();

                    Toast.Show(MainPageView.Current, AppResources.Toast_SiteRated, 2000);

                    // Persistence and upload run off the UI thread and work on the same objects
                    // that were already changed above.
                    Task.Run(() =>
                    {
                        Database.Ratings.Open(true, () =>
                        {
                            Database.Ratings.UpdateRating(oldRating);
                            Database.Ratings.UpdateRating(addRating);

                            Database.Ratings.InsertOfflineRating(newRating);
                        });

                        Database.Sites.Open(true, () => Database.Sites.UpdateSiteRatings(site));

                        newRating.Upload(site, (add, sub) =>
                        {
                            // If the server reports a nonzero subtracted score that differs from
                            // the one removed locally, the local change is reversed for that
                            // score. Example: old 6, server sub 4 gives entry 6 +1 and entry 4 −1,
                            // never below 0. site.Score is not changed here.
                            if (sub != 0 && sub != old)
                            {
                                Database.Ratings.Open(true, () =>
                                {
                                    if (oldRating != null)
                                    {
                                        oldRating.Count++;
                                        Database.Ratings.UpdateRating(oldRating);
                                    }

                                    var subRating = site.Loader.FindOrCreateRating(sub, () => new SiteRating
                                    {
                                        Score = sub,
                                        SiteId = site.SafeId,
                                        Time = Time.NowUTC
                                    });

                                    subRating.Count = Math.Max(0, subRating.Count - 1);
                                    Database.Ratings.UpdateRating(subRating);
                                });
                            }

                            site.RefreshRatings();
                        });
                    });
                }
            });
        }

        //============================================================================
        public void ShowLoader(bool show)
        {
            GrdRatings.ShowLoader(show);
            BtnRate.ShowLoader = show;

            // Ban status is re-checked only when loading finishes.
            if (!show)
            {
                CheckSiteBan();
            }
        }

        //============================================================================
        private void Grid_SizeChanged(object sender, EventArgs e)
        {
            if (GrdHasRatings.IsVisible)
            {
                BtnRate.Margin = new Thickness(0, 8, 0, 3);
            }
            else
            {
                // With no ratings shown, the button sits roughly mid-height with a top margin of
                // at least 13. At a Height of 300 this gives 220/2−20 = 90; at 100 it gives −10,
                // so 13 is used.
                BtnRate.Margin = new Thickness(0, Math.Max(13, (Height - 80) / 2 - 20), 0, 8);
            }
        }

        //============================================================================
        private void CheckSiteBan()
        {
            var site = BindingContext as Site;

            // Bans are checked only when ban data is synced; otherwise the button stays enabled.
            if (site != null && AccountUserBan.IsSync())
            {
                if (AccountUserBan.IsBannedFromAllSites || AccountSiteBan.IsBanFromASite(site.Id))
                {
                    SetBtnRating(false);
                    return;
                }
            }

            SetBtnRating(true);
        }

        //============================================================================
        private void SetBtnRating(bool isEnabled)
        {
            BtnRate.IsEnabled = isEnabled;

            // Enabled and disabled states differ only in opacity (1 or 0.8) and colour (blue or
            // gray); on Android both states set a transparent background.
            if (isEnabled)
            {
                BtnRate.Opacity = 1;
                BtnRate.BorderColor = WikiColor.Blue;
                BtnRateLbl.TextColor = WikiColor.Blue;

                if (Device.RuntimePlatform == "Android")
                {
                    BtnRate.BackgroundColor = Color.Transparent;
                }
            }
            else
            {
                BtnRate.Opacity = 0.8;
                BtnRate.BorderColor = WikiColor.Gray;
                BtnRateLbl.TextColor = WikiColor.Gray;

                if (Device.RuntimePlatform == "Android")
                {
                    BtnRate.BackgroundColor = Color.Transparent;
                }
            }
        }
    }
}
