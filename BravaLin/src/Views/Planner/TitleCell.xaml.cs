/*
 * Header cell for the trip planner that shows sync status and a settings menu for the current
 * trip. The static Current field marks the cell most recently given a binding context, and
 * UpdateSyncButton acts only for that cell, spinning the sync icon while TripPlanner.syncState is
 * not None. The settings menu maps a chosen index to an action. Share and print first require the
 * trip's Public flag, then start a trip sync and hand a planner URL to the system share sheet.
 */
using System;

using Xamarin.CommunityToolkit;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.ViewModels;
using BravaLin.Views.MainPage;
using BravaLin.Models.Wiki;
using static BravaLin.Models.Core.ViewMotion;
using BravaLin.Models.Planner;
using BravaLin.Views.Core;
using Xamarin.Essentials;

namespace BravaLin.Views.Planner
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TitleCell : ContentView
    {
        /// <summary>
        /// Set to this cell when it gets a non-null binding context and to null when its context
        /// becomes null; UpdateSyncButton ignores any cell that is not this one.
        /// </summary>
        public static TitleCell Current;

        public TitleCell()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            Current = BindingContext != null ? this : null;
            // Users with an Id above zero see the sync button; everyone else sees the
            // not-signed-in button instead.
            BtnSync.IsVisible = User.Me.Id > 0;
            BtnNotSignedIn.IsVisible = !BtnSync.IsVisible;
            UpdateSyncButton();
        }

        public void UpdateSyncButton()
        {
            Device.BeginInvokeOnMainThread(()=>{

                // This check runs on the main thread, so a cell that stopped being Current after
                // the call was queued neither updates nor restarts its animation, which ends the
                // spin loop.
                if (Current is null || Current != this)
                    return;

                if (TripPlanner.syncState == TripPlannerSyncState.None)
                {
                    ImgSyc.AbortAnimation("Sync");
                    // Batching the rotation reset applies the return to 0 as a single update after
                    // the animation is aborted.
                    ImgSyc.BatchBegin();
                    ImgSyc.Rotation = 0;
                    ImgSyc.BatchCommit();
                    LblSync.Text = AppResources.Button_Sync;
                }
                else
                {
                    LblSync.Text = AppResources.Button_Syncing;
                    // Each one-second turn from 0 to 360 ends by calling UpdateSyncButton again,
                    // so the icon keeps turning until syncState returns to None or this cell is no
                    // longer Current.
                    new MyAnimation((x) => ImgSyc.Rotation = x, 0, 360).Commit(this, "Sync", FrameRate, 1000, null, () =>
                    {
                        UpdateSyncButton();
                    });
                }

            });
        }

        void BtnSettings_Clicked(object sender, EventArgs e)
        {
            // Guest users get no menu when EnsureNotGuestUser returns false.
            if (!User.EnsureNotGuestUser()) { return; }

            OptionsView v = new OptionsView();
            v.SetArrowPreference(ArrowDirection.Right, sender as View, 230);
            v.SetPosition(sender as View);
            var ls = new System.Collections.Generic.List<string>()
            {
                AppResources.Button_EditTripDetails,
                AppResources.Button_DuplicateTrip,
                AppResources.Button_ShareTrip,
                AppResources.Button_PrintTrip,
            };
            v.Show(AppResources.PopupBox_Title_Options, ls, (o, which) =>
            {
                // which is the index into ls, so the list order must match the cases: 0 edit, 1
                // duplicate, 2 share, 3 print.
                switch (which)
                {
                    case 0: EditTitle(); break;
                    case 1: DuplicateTrip(); break;
                    case 2:
                        {
                            // A trip without the Public flag is not shared; a message explains why
                            // and the handler returns.
                            if ((TripPlanner.currentTrip.Flags & (int)TripFlag.Public) == 0)
                            {
                                PopupBox.Message(MainPageView.Current, AppResources.Button_ShareTrip, AppResources.PopupBox_Message_ShareTripPublic, null, false, AppResources.Button_Ok, null, PopupBoxTransition.FadeInOut, null);
                                return;
                            }

                            TripPlanner.SyncTripList(TripPlanner.currentTrip.Id);
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                // For example, UserId 12 and Id 345 give UrlPlanner + Code +
                                // "/12/345".
                                var url = WikiSettings.UrlPlanner + WikiSettings.Code + "/" + TripPlanner.currentTrip.UserId.ToString() + "/" + TripPlanner.currentTrip.Id.ToString();
                                await Share.RequestAsync(new ShareTextRequest
                                {
                                    Uri = url,
                                });
                            });
                        }
                        break;
                    case 3:
                        {
                            if ((TripPlanner.currentTrip.Flags & (int)TripFlag.Public) == 0)
                            {
                                PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_PrintTrip, AppResources.PopupBox_Message_PrintTripPublic, null, false, AppResources.Button_Ok, null, PopupBoxTransition.FadeInOut, null);
                                return;
                            }

                            TripPlanner.SyncTripList(TripPlanner.currentTrip.Id);
                            // The share happens in the callback passed to this message, using the
                            // same URL as sharing plus "/printnophotos".
                            PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_PrintTrip, AppResources.PopupBox_Title_OpenShareMenuQuestion, null, false, AppResources.Button_Ok, null, PopupBoxTransition.FadeInOut, (p, c, t) =>
                            {
                                Device.BeginInvokeOnMainThread(async () =>
                                {
                                var url = WikiSettings.UrlPlanner + WikiSettings.Code + "/" + TripPlanner.currentTrip.UserId.ToString() + "/" + TripPlanner.currentTrip.Id.ToString() + "/printnophotos";
                                    await Share.RequestAsync(new ShareTextRequest
                                    {
                                        Uri = url,
                                    });
                                });
                            });

                        }
                        break;
                }
            });
        }

        void EditTitle()
        {
            // Does nothing when no planner view is current; the cell's binding context is passed
            // only if it is a TripTitleViewModel, otherwise null.
            TripPlannerView.Current?.EditTitle(BindingContext as TripTitleViewModel);
        }

        void DuplicateTrip()
        {
            TripPlannerView.Current?.DuplicateTrip();
        }

        private void BtnSync_Clicked(object sender, EventArgs e)
        {
            // A toast is shown before the sync of the current trip starts.
            Toast.Show(MainPageView.Current, AppResources.PopupBox_Title_SyncingTrip, 2000);
            TripPlanner.SyncTripList(TripPlanner.currentTrip.Id);
        }

        private void BtnNotSignedIn_Clicked(object sender, EventArgs e)
        {
            // The result is ignored; this button exists only to trigger the guest check.
            User.EnsureNotGuestUser();
        }
    }
}
