/*
 * A pop-up map view where the user places a draggable pin to pick a custom location, which is
 * saved to settings when the view closes. The constructor puts the view on the back stack and
 * hands its grid to WikiMapController. The controller then calls OnInitMap, which creates the pin,
 * and OnReleaseMap, which removes it. OnBackPressed stores the pin's coordinates, runs the
 * callback, then pops the map and removes the pop-up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Models.Wiki;
using BravaLin.Views.Maps;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SatFinder
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SatMapLocationView : ContentView, IBackable, WikiMapController.IWikiMapDelegate
    {
        WikiMapController mapCon;
        MapDraggablePin sortingPin;

        readonly Action callback;

        public SatMapLocationView ( Action callback )
        {
            this.callback = callback;

            InitializeComponent();

            BackStack.Add( this );
            // mapCon and sortingPin stay null until OnInitMap runs, so closing before then saves
            // nothing and skips the callback.
            WikiMapController.AddMap( GrdMap, this );
        }

        public void OnBackPressed ()
        {
            // The Contains check makes any second call a no-op once the view has been removed.
            if ( BackStack.Contains( this ) )
            {
                if ( mapCon != null && sortingPin != null )
                {
                    Settings.Set( "satUserLat", sortingPin.location.Lat );
                    Settings.Set( "satUserLng", sortingPin.location.Lng );

                    Settings.Commit();

                    callback?.Invoke();
                }

                WikiMapController.PopMap( false );
                BackStack.Remove( this );
                MainPage.MainPageView.Current.RemovePopupView( this, true );
            }
        }

        void BtnBack_Clicked ( object sender, EventArgs e )
        {
            OnBackPressed();
        }

        public void OnInitMap ( MapController map )
        {
            mapCon = ( WikiMapController ) map;

            // Fallback order is saved coordinates first, then the filter's user location, then the
            // current map center.
            Location userLocation = Filters.HasUserLocation ? Filters.UserLocation : mapCon.Center;

            Location location = new Location( Settings.GetDouble( "satUserLat", userLocation.Lat ), Settings.GetDouble( "satUserLng", userLocation.Lng ) );

            sortingPin = new MapDraggablePin
            {
                name = "Custom Location",
                location = location,
                animateIn = false
            };

            mapCon.AddSpecialPin( sortingPin );

            mapCon.MoveTo( location, 8f, false );
        }

        public void OnSuspendMap ( MapController map )
        { }

        public void OnRestoreMap ( MapController map )
        { }

        public void OnReleaseMap ( MapController map )
        {
            if ( sortingPin != null )
            {
                mapCon?.RemoveSpecialPin( sortingPin );
            }

            // Clearing the pin here means a later OnBackPressed skips saving.
            sortingPin = null;

            mapCon = null;
        }

        public bool CanShowMapDirections => false;
        public bool CanShowMapDirectionsView => false;
        public bool CanShowMapPlannerRoute => false;

        void ContentView_SizeChanged ( object sender, EventArgs e )
        {
            Thickness thickness = Display.GetSafeZone();

            // Keeps the back button 15 units inside the safe zone; for example, a top inset of 44
            // gives a top margin of 59.
            BtnBack.Margin = new Thickness( 15 + thickness.Left, 15 + thickness.Top, 0, 0 );
        }
    }

}
