/*
 * Shows a section header row in the trip planner and handles its settings button, which offers an
 * options menu for the bound TripEntryViewModel. Removing and editing are passed to the current
 * TripPlannerView, and sorting reorders the places between this header and the next one. Moving
 * the section asks the user for a target header. Then, inside TripPlanner.OpenDatabase, it relinks
 * the Below references of the affected entries, clears cached routes, saves those entries,
 * rebuilds VisibleEntries with SortEntries, reloads the list and map, and triggers a sync.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Models.Databases;
using BravaLin.Views.Core;

using BravaLin.ViewModels;

using BravaLin.Common.Enums;
using BravaLin.Models.Core;
using BravaLin.Models.Planner;
using BravaLin.Models.Wiki;

using BravaLin.Views.MainPage;

using BravaLin.Localization;

namespace BravaLin.Views.Planner
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderCell : ContentView
    {
        #region Life
        public HeaderCell()
        {
            InitializeComponent();
        }
        #endregion

        // ===========================================================
        #region Methods
        void BtnSettings_Clicked(object sender, EventArgs e)
        {
            // Guest users get no menu; the method stops here.
            if (!User.EnsureNotGuestUser())
            {
                return;
            }
            // All menu actions below use this view model.
            TripEntryViewModel vm = BindingContext as TripEntryViewModel;

            OptionsView view = new OptionsView();
            view.SetArrowPreference(ArrowDirection.Horizontal, sender as View);
            // The order of these strings fixes the indexes 0 to 3 that the callback compares
            // against.
            List<string> menu = new List<string>() {
                AppResources.Button_RemoveFromTrip,
                AppResources.Button_EditSection,
                AppResources.Button_SortPlacesInThisSection,
                AppResources.Button_MoveSectionAndContents,
            };
            view.Show(AppResources.PopupBox_Title_Options, menu, (o, which) =>
            {
                // -1 means the menu was dismissed without a choice.
                if (which == -1)
                {
                    return;
                }

                if (which == 0)
                {
                    // Tell page to delete vm from list
                    TripPlannerView.Current?.DeleteHeader(vm);
                }

                if (which == 1)
                {
                    // Tell page to open editor page
                    TripPlannerView.Current?.EditHeader(vm);
                }

                if (which == 2)
                {
                    Trip trip = TripPlanner.currentTrip;
                    // The range runs from this header to just before the next header, or to the
                    // end of the list. For example, a header at 3 with the next header at 7 gives
                    // SortPlaces(3, 6); with ten visible entries and no later header it gives
                    // SortPlaces(3, 9).
                    int start = trip.VisibleEntries.IndexOf(vm.Entry);
                    int end = trip.GetNextEntryPos(start + 1, TripEntryType.Header, false);
                    if (end == -1)
                    {
                        end = trip.VisibleEntries.Count;
                    }

                    TripSorter.SortPlaces(start, end - 1);
                }

                if (which == 3)
                {
                    MoveHeader(TripPlanner.currentTrip, vm);
                }
            });
        }

        private void MoveHeader(Trip trip, TripEntryViewModel vm)
        {
            // These two lists run in parallel, so the popup index selects entries[which]; a null
            // entry stands for moving to the end.
            List<TripEntry> entries = new List<TripEntry>();
            List<string> headers = new List<string>();

            // Get all the header options to move this above
            TripEntry prev = null;
            for (int i = 0; i < trip.VisibleEntries.Count; i++)
            {
                TripEntry entry = trip.VisibleEntries[i];
                if (entry.Type == TripEntryType.Header)
                {
                    // prev holds only the previous header. Both this header and the header
                    // directly after it are skipped, because moving above either one leaves the
                    // order unchanged.
                    if (entry != vm.Entry && prev != vm.Entry)
                    {
                        headers.Add($"{AppResources.Lbl_MoveAbove} {entry.Name}");
                        entries.Add(entry);
                    }
                    prev = entry;
                }
            }
            // Add move to end option
            if (prev != vm.Entry)
            {
                headers.Add(AppResources.Lbl_MoveToEnd);
                entries.Add(null);
            }

            // Check that we actually have somewhere to move to
            if (headers.Count < 1)
            {
                PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_UnableToMove, AppResources.PopupBox_Message_NotEnoughSectionsInYourTrip);
                return;
            }

            //  Ask which header to move this above
            PopupBox.List(MainPageView.Current, AppResources.PopupBox_Title_MoveSectionAndContents, null, headers.ToArray(), -1, "Cancel", PopupBoxTransition.FromBottom, delegate (PopupBox view, int which, string text)
            {
                if (which != PopupBox.Cancel)
                {
                    TripEntry selection = entries[which];
                    TripPlanner.OpenDatabase(delegate
                    {
                        // The position is looked up again once the database is open; if the entry
                        // is no longer visible, nothing changes.
                        int pos = trip.VisibleEntries.IndexOf(vm.Entry);

                        if (pos != -1)
                        {
                            // Find the next header in visible entries
                            int next = trip.GetNextEntryPos(pos + 1, TripEntryType.Header, false);

                            TripEntry nextEntry = next != -1 ? trip.VisibleEntries[next] : null;
                            // prevEntry is the last entry of this section: the entry just before
                            // the next header, or the last visible entry when no header follows.
                            TripEntry prevEntry = (next != -1) ? trip.VisibleEntries[next - 1] : trip.VisibleEntries[trip.VisibleEntries.Count - 1];

                            // Take the next below and set it to ours below
                            if (nextEntry != null)
                            {
                                // The following section's header takes over this header's Below,
                                // which closes the gap left by the moved section.
                                nextEntry.ChangeBelow(vm.Below);
                            }

                            // Set our BELOW to the last entry in the list.
                            if (selection == null)
                            {
                                // To move to the end, this header goes below the last visible
                                // entry, and its section's entries follow it.
                                vm.Entry.ChangeBelow(trip.VisibleEntries[trip.VisibleEntries.Count - 1].Id);
                            }
                            // Our below is the entry above the selected, selected's below is the last entry of our section
                            else
                            {
                                int indexOf = trip.VisibleEntries.IndexOf(selection);
                                TripEntry entryAbove = indexOf > 0 ? trip.VisibleEntries[indexOf - 1] : null;
                                // This header goes below the entry above the selection, or takes
                                // the selection's own Below when the selection is first. The
                                // selection then goes below the last entry of the moved section.
                                vm.Entry.ChangeBelow(entryAbove != null ? entryAbove.Id : selection.Below);
                                selection.ChangeBelow(prevEntry.Id);
                            }

                            // If we have moved anything then reset all the route stuff
                            foreach (TripEntry e in trip.EntriesById)
                            {
                                // Cached routes are cleared on every entry because the order of
                                // stops has changed.
                                e.RouteFromLast = null;
                            }

                            // Save all the changed entries
                            if (nextEntry != null)
                            {
                                // Only the entries whose Below was changed are saved.
                                Database.Planner.SaveEntry(nextEntry, trip);
                            }
                            Database.Planner.SaveEntry(vm.Entry, trip);
                            if (selection != null)
                            {
                                Database.Planner.SaveEntry(selection, trip);
                            }

                            // Resort remaining entries and show updates
                            trip.VisibleEntries = trip.SortEntries();
                            TripPlannerView.Current?.ReloadListAndMap();

                            // Sync back to server
                            TripPlannerView.Current.TriggerSync(false, false);
                        }
                    });
                }
            });
        }
        #endregion
    }
}
