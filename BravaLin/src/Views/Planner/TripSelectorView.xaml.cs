/*
 * Shows a popup for picking a trip, with a tab of active trips and a tab of hidden (archived)
 * trips. The chosen trip, or null on cancel, is passed to the callback given to the constructor.
 * ReloadLists splits TripPlanner.Trips into two ordered lists, and the view itself is the
 * ScrollList source for both tabs. It tells the tabs apart by reference. A tap on an active trip
 * loads it and closes the popup, a long touch can offer to redownload it, and a tap on an archived
 * trip asks the server to restore it. The static Current points at the open instance, so later
 * code can refresh it.
 */
namespace BravaLin.Views.Planner
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Common.Constants;
    using Common.Enums;
    using Common.Extensions;
    using Common.Models;
    using Core;
    using Localization;
    using Models.Core;
    using Models.Databases;
    using Models.Planner;
    using Models.Wiki;
    using ViewModels;
    using Views.Core;
    using Views.MainPage;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TripSelectorView : ContentView, IBackable, ScrollList.ISource
    {
        /// <summary>
        /// Set as the last step of the constructor and cleared as soon as OnBackPressed starts the
        /// close. It can therefore be null, or a different instance, by the time the asynchronous
        /// restore result arrives.
        /// </summary>
        public static TripSelectorView Current;

        /// <summary>
        /// Receives the selected or newly created trip, or null when the user presses Cancel. It is
        /// not called when the new-trip popup returns null.
        /// </summary>
        private readonly Action<Trip> callback;

        /// <summary>
        /// Both lists are keyed on negated CTime, so a trip with a larger CTime gets a smaller key.
        /// Both tabs use the same ordering.
        /// </summary>
        private readonly OrderedList<Trip> listVisible = new OrderedList<Trip>(x => -x.CTime);
        private readonly OrderedList<Trip> listHidden = new OrderedList<Trip>(x => -x.CTime);



        public TripSelectorView(Action<Trip> callback)
        {
            this.callback = callback;

            InitializeComponent();

            // Registered before anything is shown. It is paired with BackStack.Remove in the
            // completion handler of the close animation in OnBackPressed.
            BackStack.Add(this);

            LstTrips.SetHeaderAndFooter(10, 0);
            LstArchive.SetHeaderAndFooter(10, 0);
            // The lists must be filled before the tabs are attached, because the ISource methods
            // read listVisible and listHidden directly.
            ReloadLists();

            // The order of views here sets the tab order: active trips first, then the archive.
            GrdTabs.SetViews(new List<View> { LstTrips, LstArchive });

            // The fade-in waits 200 ms and then runs for 200 ms. For example, at x = 0.5 the
            // backdrop alpha is 0.375, the grid opacity is 0.5, and the scale is eased partway
            // from 1.1 down to 1.
            TaskEx.DelayRun(200, () =>
                {
                    ViewMotion.Animate(this, "Appear", x =>
                    {
                        BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);
                        GrdMain.Opacity = x;
                        GrdMain.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
                    }, 200);
                });

            // Assigned after setup, so anything that reaches Current sees lists that are already
            // loaded.
            Current = this;
        }

        /// <summary>
        /// Rebuilds both lists from TripPlanner.Trips. Deleted trips are skipped. A hidden trip
        /// goes to the archive only when its UserId is positive, so hidden trips with a UserId of 0
        /// or less appear in neither tab. Every trip that is not hidden goes to the active tab,
        /// whatever its UserId.
        /// </summary>
        public void ReloadLists()
        {
            listVisible.Clear();
            listHidden.Clear();

            foreach (var trip in TripPlanner.Trips)
                if (!trip.IsDeleted)
                    if (trip.IsHidden)
                    {
                        if (trip.UserId > 0) listHidden.Add(trip);
                    }
                    else listVisible.Add(trip);

            // One instance is the source for both lists. The ISource methods compare the view
            // against LstTrips to decide which list to read.
            LstTrips.SourceDelegate = this;
            LstArchive.SourceDelegate = this;
        }

        /// <summary>
        /// The IsEnabled guard turns repeated back presses into no-ops once closing has begun. It
        /// also blocks closing while a trip is loading after a tap. Current is cleared at once, but
        /// the view stays in BackStack and on the main page until the 200 ms animation completes.
        /// </summary>
        public void OnBackPressed()
        {
            if (!IsEnabled) return;

            Current = null;

            ViewMotion.Animate(this, "Disappear", x =>
                {
                    // This mirrors the appear animation. At x = 1 the backdrop alpha is 0, the
                    // grid is fully transparent, and the scale has eased down to 0.9.
                    BackgroundColor = Color.FromRgba(0, 0, 0, 0.75 - x * 0.75);
                    GrdMain.Opacity = 1 - x;
                    GrdMain.Scale = MathEx.Lerp(1, .9, x, Easing.SinIn);
                },
                200,
                () =>
                {
                    // Disabling here makes any later OnBackPressed call return early, so the
                    // removal steps below run once.
                    IsEnabled = false;
                    BackStack.Remove(this);
                    MainPageView.Current.RemovePopupView(this);
                });
        }

        /// <summary>
        /// The callback runs before the close animation starts, so the caller learns of the cancel
        /// right away.
        /// </summary>
        private void BtnCancel_Clicked(object sender, EventArgs e)
        {
            callback(null);
            OnBackPressed();
        }

        private void BtnNewTrip_Clicked(object sender, EventArgs e)
        {
            // A guest user is stopped here. The lambda re-enters this handler, so the flow can
            // resume once the guest check passes.
            if (!User.EnsureNotGuestUser(() => BtnNewTrip_Clicked(sender, e)))
                return;

            // A null trip from the title popup leaves this selector open. Only a created trip is
            // reported to the caller and closes the selector.
            NewTripPopup(false, t =>
                         {
                             if (t != null)
                             {
                                 callback(t);
                                 OnBackPressed();
                             }
                         });
        }

        /// <summary>
        /// Opens an EditTitleView with null arguments and forwards the resulting trip to callback.
        /// The view-model argument of the completion is ignored.
        /// </summary>
        public static void NewTripPopup(bool close, Action<Trip> callback)
        {
            MainPageView.Current.AddPopupView(new EditTitleView(null, null,
                                                                (t, vm) =>
                                                                {
                                                                    callback(t);
                                                                }));
        }

        /// <summary>
        /// Any view other than LstTrips is treated as the archive list.
        /// </summary>
        int ScrollList.ISource.GetCellCount(ScrollList view)
        {
            return view == LstTrips ? listVisible.Count : listHidden.Count;
        }

        double ScrollList.ISource.GetCellHeight(ScrollList view, int row)
        {
            // Every row has a fixed height of 120, whichever list it is in.
            return 120;
        }

        int ScrollList.ISource.GetCellType(ScrollList view, int row)
        {
            // There is a single cell type, so every row in both tabs is built by GetCellView as a
            // TripCell.
            return 0;
        }

        object ScrollList.ISource.GetCellBinding(ScrollList view, int row)
        {
            // The binding is the Trip object itself. GetCellViewModel returns that same object, so
            // the cell's binding and view model are one Trip.
            return view == LstTrips ? listVisible[row] : listHidden[row];
        }

        ContentView ScrollList.ISource.GetCellView(ScrollList view, int t)
        {
            return new TripCell();
        }

        object ScrollList.ISource.GetCellViewModel(ScrollList view, int row, object binding)
        {
            return binding;
        }

        /// <summary>
        /// Disabling the view stops further taps, and back presses through the OnBackPressed guard,
        /// while the trip loads. The trip is read from listVisible by row rather than from binding.
        /// </summary>
        private bool LstTrips_OnCellTapped(ScrollList list, int row, object binding, object viewModel)
        {
            IsEnabled = false;

            TripPlanner.LoadTrip(listVisible[row], trip =>
                                                   {
                                                       // After loading, IsEnabled must be set back to true
                                                       // before OnBackPressed is called. Otherwise the
                                                       // guard in OnBackPressed would return early and the
                                                       // popup would never close.
                                                       TaskEx.DelayRun(100, () =>
                                                                            {
                                                                                callback(trip);
                                                                                IsEnabled = true;
                                                                                OnBackPressed();
                                                                            });
                                                   });

            return true;
        }

        /// <summary>
        /// Returns true whether or not the redownload question is shown.
        /// </summary>
        private bool LstTrips_OnCellLongTouch(ScrollList list, int row, object binding, object viewModel)
        {
            var trip = listVisible[row];

            // Redownload is offered only when syncing is disabled, the trip has a nonzero UserId,
            // and STime is nonzero.
            if (TripPlanner.syncState == TripPlannerSyncState.Disabled && trip.UserId != 0 && trip.STime != 0)
            {
                // Scrolling stays off while the question is open. The answer handler turns it back
                // on for every choice.
                list.IsScrollEnabled(false);

                PopupBox.Question(MainPageView.Current,
                                  AppResources.PopupBox_Title_Redownload,
                                  AppResources.PopupBox_Message_RedownloadQuestion,
                                  default,
                                  default,
                                  AppResources.Button_Cancel,
                                  AppResources.Button_Redownload,
                                  default,
                                  default,
                                  false,
                                  PopupBoxTransition.Bottom,
                                  (b1, w1, t1) =>
                                  {
                                      // Only Ok (Redownload) deletes. The deletion runs off
                                      // the main thread, and the list is not reloaded here.
                                      if (w1 == PopupBox.Ok)
                                      {
                                          Task.Run(() =>
                                                   {
                                                       TripPlanner.DeleteTrip(trip, false, true,
                                                           -1);
                                                   });
                                      }

                                      list.IsScrollEnabled(true);
                                  });
            }

            return true;
        }

        /// <summary>
        /// Asks whether to restore the archived trip. If the user agrees, a wait wheel is shown and
        /// the restore request is posted from a background task.
        /// </summary>
        private bool LstArchive_OnCellTapped(ScrollList list, int row, object binding, object viewModel)
        {
            var trip = listHidden[row];

            PopupBox.Question(MainPageView.Current,
                              AppResources.PopupBox_Title_UndeleteTrip,
                              AppResources.PopupBox_Message_UndeleteTripQuestion,
                              default,
                              default,
                              AppResources.Button_Cancel,
                              AppResources.Button_Restore,
                              default,
                              default,
                              false,
                              PopupBoxTransition.Bottom,
                              (b1, w1, t1) =>
                              {
                                  if (w1 == PopupBox.Ok)
                                  {
                                      PopupBox wheel = PopupBox.Wheel(MainPageView.Current,
                                                                 AppResources.PopupBox_Title_RestoringTrip,
                                                                 AppResources.PopupBox_Message_PleaseWait,
                                                                 AppResources.Button_Cancel,
                                                                 (b2, w2, t2) =>
                                                                 {
                                                                     // Cancelling the wheel only nulls this captured
                                                                     // variable. The request still runs, but its result
                                                                     // is then ignored on the main thread.
                                                                     wheel = null;
                                                                 });
                                      Task.Run(() =>
                                               {
                                                   // The request carries the planner account key and
                                                   // the trip id. The list is then passed to
                                                   // User.PostAccountId before the POST is sent.
                                                   var values = new List<PostData>
                                                                {
                                                                    new PostData(PostDataKeys.Key,
                                                                                 TripPlanner.accountKey),
                                                                    new PostData(PostDataKeys.TripId, trip.Id)
                                                                };
                                                   User.PostAccountId(values);

                                                   // A blocking POST that returns the response text. It
                                                   // runs inside Task.Run so the main thread stays free
                                                   // while it waits.
                                                   var xml = Downloader.PostToString(
                                                       WikiSettings.UrlPlanner +
                                                       TripPlannerApiEndpoints.TripRestore,
                                                       values, default, true);

                                                   // UI and database work return to the main thread.
                                                   // They go ahead only if the wheel was not cancelled
                                                   // in the meantime.
                                                   Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                                                                                  {
                                                                                      if (wheel != null)
                                                                                      {
                                                                                          wheel.Hide();
                                                                                          Downloader.ProcessXml(xml,
                                                                                                         ok =>
                                                                                                         {
                                                                                                             TripPlanner
                                                                                                                .OpenDatabase(() =>
                                                                                                                              {
                                                                                                                                  // Flags is taken from the "flags" value in the
                                                                                                                                  // response, with 0 as the default given to
                                                                                                                                  // GetXMLString.
                                                                                                                                  trip.Flags =
                                                                                                                                      StringEx.ToInt(StringEx.GetXMLString(xml, "flags", 0));

                                                                                                                                  // Zeroing STime, ETime and ITime resets the trip's
                                                                                                                                  // stored times before it is saved.
                                                                                                                                  trip.STime = trip.ETime = trip.ITime = 0;

                                                                                                                                  // A trip with UserId 0 is deleted from the local
                                                                                                                                  // database before it is saved again. The same
                                                                                                                                  // delete-then-save order is used in the failure
                                                                                                                                  // branch.
                                                                                                                                  if (trip.UserId ==
                                                                                                                                      0)
                                                                                                                                      Database
                                                                                                                                         .Planner
                                                                                                                                         .DeleteTrip(
                                                                                                                                             trip);

                                                                                                                                  Database
                                                                                                                                     .Planner
                                                                                                                                     .SaveTrip(
                                                                                                                                         trip);

                                                                                                                                  // A sync is requested for the restored trip's id,
                                                                                                                                  // and then the tabs are rebuilt from
                                                                                                                                  // TripPlanner.Trips.
                                                                                                                                  TripPlanner.SyncTripList(trip.Id);

                                                                                                                                  ReloadLists();
                                                                                                                              });
                                                                                                         },
                                                                                                        fail =>
                                                                                                        {
                                                                                                            // Only the exact failure text "fail" is handled
                                                                                                            // locally. It clears bit 0 of Flags, so a Flags
                                                                                                            // value of 5 becomes 4, and then saves the trip. Any
                                                                                                            // other failure shows a try-again message instead.
                                                                                                            if (fail == "fail")
                                                                                                            {
                                                                                                                TripPlanner
                                                                                                                   .OpenDatabase(() =>
                                                                                                                                 {
                                                                                                                                     trip.Flags =
                                                                                                                                         trip.Flags &
                                                                                                                                         ~1;

                                                                                                                                     if (trip.UserId ==
                                                                                                                                         0)
                                                                                                                                         Database
                                                                                                                                            .Planner
                                                                                                                                            .DeleteTrip(
                                                                                                                                                trip);

                                                                                                                                     Database
                                                                                                                                        .Planner
                                                                                                                                        .SaveTrip(
                                                                                                                                            trip);

                                                                                                                                     // Refreshes the planner view only if one is
                                                                                                                                     // currently open.
                                                                                                                                     TripPlannerView
                                                                                                                                        .Current?.ReloadListAndMap();

                                                                                                                                     // Current may be null or another instance if this
                                                                                                                                     // selector has closed. This instance is reloaded in
                                                                                                                                     // either case.
                                                                                                                                     Current?.ReloadLists();
                                                                                                                                     ReloadLists();
                                                                                                                                 });
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                // The button label is the literal "Ok" rather than a
                                                                                                                // localized resource.
                                                                                                                PopupBox.Message(MainPageView.Current,
                                                                                                                                 AppResources.PopupBox_Title_UnableToRestoreTrip,
                                                                                                                                 AppResources.PopupBox_Message_TryAgainLater,
                                                                                                                                 default,
                                                                                                                                 default,
                                                                                                                                 "Ok",
                                                                                                                                 default,
                                                                                                                                 PopupBoxTransition.Bottom);
                                                                                                            }
                                                                                                        });
                                                                                      }
                                                                                  });
                                               });
                                  }
                              });

            // Returns true even when the user cancels the question, as the other cell handlers do.
            return true;
        }
    }
}
