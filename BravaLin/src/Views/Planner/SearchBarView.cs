using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Models.Sites;
using Xamarin.Forms;

namespace BravaLin.Views.Planner
{
    /// <summary>
    /// The trip planner's search bar: the main page's search, where a chosen site goes into the
    /// trip and a chosen place moves the planner's map. It follows the trip list's width.
    /// </summary>
    public class SearchBarView : MainPage.SearchBarView, IBackable
    {
        public static new SearchBarView Current;

        public SearchBarView()
        {
            Current = this;
        }

        protected override void OnSiteChosen(Site site)
        {
            EditPlaceView.OpenPlaceEditor(site, true);
        }

        protected override void OnPlaceChosen(Location location, float zoom)
        {
            TripPlannerView.SetMapPoint(location, zoom, true);
        }

        public void SetWidthInitialOfBar()
        {
            WidthRequest = TripListView.MenuWidth;
        }

        /// <summary>
        /// Moves with the trip list as it opens or closes.
        /// </summary>
        public void Slide()
        {
            this.TranslateTo(TripListView.IsOpen ? 0 : -TripListView.MenuWidth, 0, 250, Easing.SinOut);
        }

        public void OnBackPressed()
        {
            Clear();
        }
    }
}
