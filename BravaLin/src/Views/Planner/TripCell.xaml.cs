/*
 * Shows a trip in a cell whose delete button asks for confirmation, then archives a visible trip
 * or deletes one that is already hidden. SortData separately pairs index bounds into a trip's
 * visible entries with a two-line start and end title.
 */
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models;
using BravaLin.Models.Planner;
using BravaLin.Models.Wiki;

namespace BravaLin.Views.Planner
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TripCell : ContentView
	{
        public TripCell()
        {
            InitializeComponent();
        }

        private void BtnSettings_Clicked(object sender, System.EventArgs e)
        {

        }

        private void BtnDelete_Clicked(object sender, System.EventArgs e)
        {
            // BindingContext must be a Trip, since trip is used without a null check.
            Trip trip = BindingContext as Trip;
            // Hidden trips get the delete wording and visible ones the archive wording; the same
            // word fills the title, the message and the Ok button.
            string del = trip.IsHidden ? Localization.AppResources.Lbl_Delete : Localization.AppResources.Lbl_Archive;

            // Cancel is passed as the Cancel button and the chosen action as the Ok button, and the
            // callback acts only when w is Ok.
            Core.PopupBox.Question(
                MainPage.MainPageView.Current,
                del + " " + Localization.AppResources.Lbl_Trip,
                string.Format(Localization.AppResources.PopupBox_Message_TripConfirmFlexibleQuestion, del.ToLower()),
                _cancel: Localization.AppResources.Button_Cancel,
                _ok: del,
                _callback: (b, w, t) => {

                    if (w == Core.PopupBox.Ok)
                    {
                        // A visible trip is archived on a background task by adding Hidden to its
                        // flags, while a hidden one goes straight to DeleteArchive.
                        if (!trip.IsHidden)
                            Task.Run(() => {

                                TripPlanner.DeleteTrip(trip, true, false, trip.Flags | TripFlags.Hidden, true);
                            });
                        else
                            TripPlanner.DeleteArchive(trip);
                    }
                }
            );
        }
    }

    public class SortData
    {
        public System.String title;
        public int start;
        public int end;
        /// <summary>
        /// A value of -1 means there is no end entry, and the title then shows the Anywhere label.
        /// </summary>
        public int last;

        public SortData(Trip trip, int start, int end, int last)
        {
            this.start = start;
            this.end = end;
            this.last = last;

            title = Localization.AppResources.Lbl_Start + ": " + trip.VisibleEntries[start].Name + "\n"
                + Localization.AppResources.Lbl_End + ": " + (last == -1 ? Localization.AppResources.Lbl_Anywhere : trip.VisibleEntries[last].Name);
        }
    }
}
