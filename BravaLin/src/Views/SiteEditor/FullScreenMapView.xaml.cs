/*
 * Shows a full-screen popup map for picking a site location: once the view is parented,
 * WikiMapController builds a map into GrdMap and calls back OnInitMap, which centres on Coords and
 * places a pin there. The ready flag gates both map creation and closing, so back presses before
 * the map exists are ignored. Saving either just closes or validates the pin against Source and
 * passes its location to OnSave. Closing animates out, pops the map and unregisters the view.
 */
using System;
using BravaLin.Models.Core;
using BravaLin.Localization;
using BravaLin.Models.Wiki;
using BravaLin.Models.Maps;
using BravaLin.Views.Core;
using BravaLin.Views.Maps;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteEditor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FullScreenMapView : ContentView, IBackable, WikiMapController.IWikiMapDelegate
    {
        #region --Variables--

        /// <summary>
        /// Set in OnInitMap; null until the map controller calls back.
        /// </summary>
        WikiMapController mapCon;
        /// <summary>
        /// Reused across map inits; OnReleaseMap clears it so the next init builds a fresh pin.
        /// </summary>
        MapDraggablePin pin;

        /// <summary>
        /// Becomes true only in OnInitMap; it gates map creation in OnParentSet and closing in
        /// OnBackPressed.
        /// </summary>
        bool ready = false;

        #endregion

        #region --Properties--

        public Location Coords { get; set; }

        public Location Source { get; set; }

        public float Zoom { get; set; } = 15.0f;

        #endregion

        #region --Actions--

        /// <summary>
        /// Receives the pin location only after validation succeeds in BtnSave_Clicked.
        /// </summary>
        public Action<Location> OnSave;

        #endregion

        #region --Constructors--

        public FullScreenMapView()
        {
            InitializeComponent();

            // Registered so back presses reach this view; the exit animation's completion removes
            // it again.
            BackStack.Add(this);
            ViewMotion.TranslateToX(GrdMain, 0.0, 0.0, 250, Easing.SinOut);
        }

        #endregion

        #region --Overrides--

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // Skipping once ready keeps a later re-parent from adding a second map.
            if (Parent != null && !ready)
            {
                WikiMapController.AddMap(GrdMap, this);
            }
        }

        #endregion

        #region --Public Methods--

        public void OnBackPressed()
        {
            if (!ready)
            {
                return;
            }

            // Slides down 300 units with SinIn easing while fading, e.g. at x = 0.5 opacity is
            // 0.5; the map pop and removal run only when the 250 ms animation completes.
            ViewMotion.Animate(GrdMain, "Slide", x =>
            {
                double translation = Easing.SinIn.Ease(x);

                GrdMain.TranslationY = 300.0 * translation;
                GrdMain.Opacity = 1.0 - x;
            }, 250, () =>
            {
                WikiMapController.PopMap(true);

                BackStack.Remove(this);

                MainPageView.Current.RemovePopupView(this, true);
            });
        }

        #endregion

        #region --IMapDelegate--

        public bool CanShowMapDirections => false;

        public bool CanShowMapDirectionsView => false;

        public bool CanShowMapPlannerRoute => false;

        public void OnInitMap(MapController map)
        {
            mapCon = (WikiMapController)map;
            MapButtons.SetMapController(mapCon);

            ready = true;

            mapCon.OnUserLocation += OnUserLocation;

            mapCon.MoveTo(Coords, Zoom, false);

            if (pin == null)
            {
                pin = new MapDraggablePin { location = Coords, name = "Site", animateIn = false };
            }
            else
            {
                pin.location = Coords;
            }

            mapCon.AddSpecialPin(pin);
        }

        public void OnUserLocation(MapController mapView, Location location)
        {
            Filters.UserLocation = location;
        }

        public void OnSuspendMap(MapController map)
        {

        }

        public void OnRestoreMap(MapController map)
        {

        }

        public void OnReleaseMap(MapController map)
        {
            if (pin != null)
            {
                mapCon.RemoveSpecialPin(pin);
                pin = null;
            }
        }

        #endregion

        #region --Event Handlers--

        void BtnBack_Clicked(System.Object sender, System.EventArgs e)
        {
            OnBackPressed();
        }

        void BtnSave_Clicked(System.Object sender, System.EventArgs e)
        {
            // A site that already has non-zero coordinates and whose pin still compares equal to
            // Coords needs no validation, so the view closes without calling OnSave.
            if ((SiteEditorView.NewSite.Coords.Lat != 0.0 || SiteEditorView.NewSite.Coords.Lng != 0.0) 
                    && pin.location.Compare(Coords)) 
            {
                OnBackPressed();
            }
            else
            {
                // Otherwise the pin is checked against Source; a failed check leaves the view
                // open.
                SiteEditorLocationView.ValidatePin(pin, Source, success =>
                {
                    if (success)
                    {
                        OnSave?.Invoke(pin.location);
                        OnBackPressed();
                    }
                }, true);
            }
        }

        void ContentView_SizeChanged(System.Object sender, System.EventArgs e)
        {
            Thickness safe = Display.GetSafeZone();

            // With a top safe inset of 44, GrdMain moves down 44 and BoxTopBlue gets a top margin
            // of -44 so it extends up into the inset.
            GrdMain.Margin = new Thickness(0.0, safe.Top, 0.0, 0.0);
            BoxTopBlue.Margin = new Thickness(0.0, 0.0 - safe.Top, 0.0, 0.0);
        }

        #endregion
    }
}
