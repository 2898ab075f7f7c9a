/*
 * Shows a popup that copies a trip under a new name and closes itself once the copy is stored. The
 * constructor fills the name field and fades the popup in, and the save button checks the name
 * before handing it to FinishSaving. FinishSaving writes the new trip and its visible entries in
 * chain order inside TripPlanner.OpenDatabase, then copies any header image on a background task.
 * The popup closes only after that task returns to the main thread, and closing always ends by
 * passing the source trip to the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Common.Extensions;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Planner;
using BravaLin.Views.Core;
using BravaLin.Common.Enums;
using System.Threading.Tasks;
using BravaLin.Localization;
using BravaLin.Models.Wiki;
using Xamarin.Essentials;
using BravaLin.Views.MainPage;

namespace BravaLin.Views.Planner
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DuplicateTripView : ContentView, IBackable
    {
        /// <summary>
        /// Source trip. The copy is built from it, and it is what the callback receives on close.
        /// </summary>
        Trip trip;

        readonly Action<Trip> callback;

        public DuplicateTripView(Trip trip, Action<Trip> callback = null)
        {
            this.trip = trip;
            this.callback = callback;

            InitializeComponent();

            // Registered so that OnBackPressed handles back presses while the popup is open. It is
            // removed again at the end of the closing animation.
            BackStack.Add(this);

            LblCurrentTrip.Text = trip.Name;
            // For a trip named "Rome" this prefills "Rome - " plus the localized copy label.
            TxtName.Text = trip.Name + " - " + AppResources.Lbl_Copy;

            // Over 200 ms, x runs from 0 to 1. At x = 0.5 the backdrop alpha is 0.375 and the
            // popup is half opaque, shrinking from 1.1 toward 1.0.
            ViewMotion.Animate(this, "Appear", x =>
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);
                GrdPopup.Opacity = x;
                GrdPopup.Scale = MathEx.Lerp(1.1, 1.0, x, Easing.SinOut);
            }, 200, () => { });
        }

        public void OnBackPressed()
        {
            ViewMotion.Animate(this, "Disappear", x =>
            {
                // Mirrors the appear animation. At x = 0.5 the backdrop alpha is back to 0.375.
                BackgroundColor = Color.FromRgba(0, 0, 0, 0.75 - x * 0.75);
                GrdPopup.Opacity = 1 - x;
                GrdPopup.Scale = MathEx.Lerp(1.0, 0.9, x, Easing.SinIn);
            }, 200, () =>
            {
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this, true);
                // Runs on cancel and after a successful save alike, so the callback cannot tell
                // which happened.
                callback?.Invoke(trip);
            });
        }

        void BtnCancel_Clicked(object sender, System.EventArgs e)
        {
            OnBackPressed();
        }

        void BtnSave_Clicked(object sender, System.EventArgs e)
        {
            string text = TxtName.Text.ToSafeText(false, false);

            // A name that is empty after sanitizing blocks the save and flashes a required-field
            // error.
            if (string.IsNullOrWhiteSpace(text))
            {
                TxtName.FlashError(AppResources.FlashError_Required.ToUpper());
                return;
            }
            FinishSaving(trip, text);
        }

        void FinishSaving(Trip trip, string name)
        {
            TripPlanner.OpenDatabase(() =>
            {
                Trip newTrip = new Trip
                {
                    Id = Database.Planner.GetNewTripId(),
                    CTime = Time.NowUTC,
                    Name = name,
                    UserId = BravaLin.Models.Wiki.User.AccountId,
                    Changes = 15
                };
                newTrip.ChangeName(name);
                newTrip.ChangeFlags(TripFlags.ShowEntryIcons, trip.Flags == TripFlags.ShowEntryIcons);
                newTrip.ChangeEconomy(trip.KmPerLitre, trip.PricePerLitre);

                // When the source has a header image, ChangeImage(null) is applied to the copy
                // here, and the image bytes are copied later to newTrip.ImageFile off the main
                // thread.
                bool hasHeaderImage = !string.IsNullOrEmpty(trip.ImageFile);

                if (hasHeaderImage)
                {
                    newTrip.ChangeImage(null);
                }

                Database.Planner.SaveTrip(newTrip);
                // Loads the source's entries so that EntriesById is filled before the chain is
                // walked.
                Database.Planner.LoadEntries(trip);

                List<TripEntry> currentList = new List<TripEntry>();
                List<TripEntry> originalList = trip.EntriesById.ToList().Where(x => !x.IsHidden).ToList();

                // Rebuilds display order. The walk starts at EntriesById[0], and each step appends
                // the visible entry whose Below is the last entry's Id. It stops once the list is
                // as long as the visible entries; with no visible entries nothing is copied.
                while (currentList.Count != originalList.Count)
                {
                    if (currentList.Count == 0)
                    {
                        currentList.Add(trip.EntriesById[0]);
                    }

                    TripEntry currentTripEntry = currentList.Last();
                    TripEntry nextTripEntry = originalList.FirstOrDefault(x => x.Below == currentTripEntry.Id);
                    currentList.Add(nextTripEntry);
                }

                // Relinks the copied chain. For source entries Id 5 (Below 0) and Id 9 (Below 5),
                // the first copy gets Below 0 and the second gets Below set to the first copy's
                // Id.
                int below = 0;

                foreach (TripEntry tripEntryOld in currentList)
                {
                    // Ids under 3 are kept as they are; every other entry gets a fresh id.
                    TripEntry tripEntry = new TripEntry()
                    {
                        Id = tripEntryOld.Id < 3 ? tripEntryOld.Id : Database.Planner.GetNewTripId(),
                        Below = below,
                        Date = tripEntryOld.Date,
                        Type = tripEntryOld.Type,
                        Name = tripEntryOld.Name,
                        Notes = tripEntryOld.Notes,
                        Address = tripEntryOld.Address,
                        Coords = tripEntryOld.Coords,
                        Hide = tripEntryOld.Hide,
                        Icon = tripEntryOld.Icon,
                        Routing = tripEntryOld.Routing,
                        SiteLink = tripEntryOld.SiteLink,
                        Changes = tripEntryOld.Type == TripEntryType.Site ? 253 : 29
                    };

                    newTrip.EntriesById.Add(tripEntry);
                    Database.Planner.SaveEntry(tripEntry, newTrip);

                    below = tripEntry.Id;
                }

                TripPlanner.Trips.Add(newTrip);

                // Reading and writing the image happens off the UI thread. A failed write leaves
                // the copy saved without its image.
                Task.Run(() =>
                {
                    if (hasHeaderImage)
                    {
                        byte[] bytes = FileLoader.ReadFileBytes(trip.ImageFile, false);

                        if (bytes != null)
                        {
                            try
                            {
                                FileLoader.WriteBytesToFile(newTrip.ImageFile, false, bytes, 0, bytes.Length);
                            }
                            catch (Exception)
                            {
                                // The copy is saved without its header image; the popup still closes.
                            }
                        }
                    }

                    // Syncing, the 4-second toast and closing all touch the UI, so they run on the
                    // main thread after the image work.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        TripPlanner.SyncTripList(newTrip.Id);
                        
                        Toast.Show(MainPageView.Current, AppResources.Toast_TripHasBeenDuplicated, 4000);
                        OnBackPressed();
                    });
                });
            });
        }
    }
}
