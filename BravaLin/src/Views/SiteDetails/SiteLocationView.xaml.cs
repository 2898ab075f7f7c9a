/*
 * Shows the site held in BindingContext on a small map that ignores user input, and offers
 * directions, a larger map popup and copying of coordinates. AddMap places a map in GrdMap and
 * registers this view as its delegate. OnInitMap keeps the controller, turns off input, listens
 * for user location and pins the site. OnReleaseMap reverses those settings and drops the
 * controller, so map calls made before the next init do nothing. Each user location is stored in
 * Filters.UserLocation and makes the site recompute its distances, while several SizeChanged
 * handlers keep grid rows and columns matched to label sizes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using BravaLin.Views.Maps;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiteLocationView : ContentView, WikiMapController.IWikiMapDelegate, IModule
    {
        /// <summary>
        /// Set in OnInitMap and cleared in OnReleaseMap; the methods that use it check for null
        /// first.
        /// </summary>
        private WikiMapController mapCon;

        public SiteLocationView()
        {
            InitializeComponent();
        }

        public void ChangeDisplay(bool single)
        {
        }

        private void BtnDirections_Clicked(object sender, EventArgs e)
        {
            Site site = BindingContext as Site;
            
            new Navigation().Popup(site.Name, site.Coords);
        }

        public void AddMap()
        {
            WikiMapController.AddMap(GrdMap, this);
            GrdMap.IsTabStop = false;
        }

        public void OnInitMap(MapController map)
        {
            mapCon = (WikiMapController)map;
            mapCon.IsEnabled = false;
            mapCon.IsTabStop = false;

            mapCon.AllowUserInput = false;
            mapCon.OnUserLocation += OnUserLocation;
            
            // The UWP margin of -2 on each side is reset to 0 when the map is released.
            if (Device.RuntimePlatform == "UWP")
            {
                mapCon.Margin = new Thickness(-2);
            }

            ReloadMapPin();
        }

        public void OnSuspendMap(MapController map)
        {
        }

        public void OnRestoreMap(MapController map)
        {
        }

        public void OnReleaseMap(MapController map)
        {
            if (map != null && mapCon != null)
            {
                // Undoes the settings made in OnInitMap, and unsubscribes so a released map no
                // longer updates this site's distances.
                mapCon.AllowUserInput = true;
                mapCon.Margin = new Thickness(0);
                mapCon.OnUserLocation -= OnUserLocation;
                mapCon = null;
            }
        }

        public void UpdateTripRoutes()
        {
            mapCon?.UpdateTripRoutes(true, true);
        }

        public bool CanShowMapDirections => true;
        public bool CanShowMapDirectionsView => false;
        public bool CanShowMapPlannerRoute => true;

        public void ReloadMapPin()
        {
            Site site = BindingContext as Site;

            if (site != null)
            {
                try
                {
                    if (mapCon != null)
                    {
                        // Centres the map on the site at zoom level 15, then removes existing pins
                        // so only this site's pin remains.
                        mapCon.MoveTo(site.Coords, 15f, false);
                        mapCon.ClearPins(true);
                        mapCon.AddSite(site);
                    }
                }
                catch (Exception e)
                {
                    // A failure while moving or pinning is logged with the class name instead of
                    // being thrown to the caller.
                    Dictionary<string, string> Details = new Dictionary<string, string>();
                    Details.Add("Class", "SiteLocationView");
                    Models.Wiki.WikiAppCenter.LogError(e, Details);
                }
            }
        }

        public void OnUserLocation(MapController mapView, Location location)
        {
            Filters.UserLocation = location;

            var site = BindingContext as Site;

            if (site != null)
            {
                // Recomputes the site's distances from the location just stored in
                // Filters.UserLocation.
                site.UpdateDistances();
                site.RefreshDistances();
            }
        }

        private void Map_Clicked(object sender, EventArgs e)
        {
            Site site = BindingContext as Site;
            if (site != null && mapCon != null)
            {
                MainPageView.Current.AddPopupView(new MapPopup(mapCon, site, () => { }), true);
            }
        }

        private void Grid_SizeChanged(object sender, EventArgs e)
        {
            Grid g = (sender as Grid);
            // Half the grid width, clamped to 175 to 220: a width of 300 gives 175, 400 gives 200
            // and 600 gives 220.
            g.ColumnDefinitions[0].Width = Math.Min(Math.Max(g.Width / 2, 175), 220);
        }

        private void Label_SizeChanged(object sender, EventArgs e)
        {
            // The top margin is 135 when the label is wider than 10, and 113 otherwise.
            LblPin.Margin = new Thickness(20, ((sender as Label).Width > 10) ? 135 : 113, 0, 58);
        }

        private async void BtnCoords_Clicked(object sender, EventArgs e)
        {
            Site site = BindingContext as Site;
            if (site != null)
            {
                // Copies latitude and longitude as one comma-separated string before showing the
                // confirmation toast.
                await Clipboard.SetTextAsync($"{site.Latitude}, {site.Longitude}");
                Toast.Show(MainPageView.Current, Localization.AppResources.Toast_CoordinatesCopiedToClipboard, 2000);
            }
        }

        private void LblLatitude_SizeChanged(object sender, EventArgs e)
        {
            // A height of 0 is skipped, so the row is not collapsed before the label has been
            // measured.
            if ((sender as Label).Height > 0)
            {
                // The row height is the label height plus its top and bottom margins, so a height
                // of 20 with margins of 4 and 4 gives 28.
                BtnCoords.RowDefinitions[0].Height = (sender as Label).Height + (sender as Label).Margin.VerticalThickness;
            }
        }

        private void LblLongitude_SizeChanged(object sender, EventArgs e)
        {
            if ((sender as Label).Height > 0)
            {
                BtnCoords.RowDefinitions[1].Height = (sender as Label).Height + (sender as Label).Margin.VerticalThickness;
            }
        }
        
        public bool ContainsMap()
        {
            // Any child in GrdMap counts, not only a map.
            return GrdMap.Children.Count > 0;
        }
    }

}
