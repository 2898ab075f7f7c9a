using System.Collections.Generic;
using BravaLin.Common.Enums;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.MainPage;
using BravaLin.Views.Planner;
using Xamarin.Forms;

namespace BravaLin.Models.Planner
{
    /// <summary>
    /// The planner's ties to the screens and the site list.
    /// </summary>
    public static partial class TripPlanner
    {
        static partial void OnSyncStateChanged()
        {
            TitleCell.Current?.UpdateSyncButton();
        }

        static partial void OnTripsChanged(bool reload)
        {
            if (!reload) return;

            Device.BeginInvokeOnMainThread(() =>
            {
                TripSelectorView.Current?.ReloadLists();
                TripPlannerView.Current?.ReloadListAndMap();
                MainPageView.Current?.UpdateTripRoutes();
            });
        }

        static partial void OnTripEdited()
        {
            TripPlannerView.Current?.ReloadListAndMap();
            TripPlannerView.Current?.TriggerSync(false, false);
        }

        /// <summary>
        /// Places linked to a site take the site's current open or closed state.
        /// </summary>
        public static void UpdateSiteAvailability(List<TripEntry> entries)
        {
            foreach (var entry in entries)
            {
                if (entry.Type != TripEntryType.Place || entry.SiteLink <= 0) continue;
                var site = SiteList.GetSite(entry.SiteLink);
                if (site != null) entry.SiteAvailability = Site.GetStatus(site.SiteAvailability);
            }
        }
    }
}
