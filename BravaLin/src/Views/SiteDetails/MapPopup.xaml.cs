/*
 * Shows one site on an interactive map inside a popup and closes it with a fade-and-shrink
 * animation. The constructor puts the popup on the back stack and passes GrdPopup and itself to
 * WikiMapController.AddMap. The map then comes back through OnInitMap, which enables input,
 * centres on the site and pins it. Closing by button or back press removes the popup, pops the map
 * and then runs the caller's callback.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Maps;
using BravaLin.Views.MainPage;
using BravaLin.Localization;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MapPopup : ContentView, IBackable, WikiMapController.IWikiMapDelegate
    {
        #region ----- Fields ------
        private WikiMapController mapCon;
        private readonly Action callback;

        #endregion

        #region ----- Initialization ------

        public MapPopup(WikiMapController map, Site site, Action callback)
        {
            InitializeComponent();
            BackStack.Add(this);

            this.callback = callback;

            BindingContext = site;
            mapCon = map;
            WikiMapController.AddMap(GrdPopup, this);
        }

        void BtnBack_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }

        public void OnBackPressed()
        {
            // Over 200 ms, x runs from 0 to 1, so opacity falls from 1 to 0 while the grid's scale
            // eases from 1 to 0.9.
            ViewMotion.Animate(this,"Disappear",(x) =>
            {
                Opacity = 1 - x;
                GrdPopup.Scale = MathEx.Lerp(1, 0.9, x, Easing.SinIn);
            }, 200, () =>
            {
                // Cleanup and the callback run only once the animation completes, so the caller
                // hears about it after the popup is gone.
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this, true);
                WikiMapController.PopMap(false);
                callback.Invoke();
            });
        }

        #endregion

        #region ----- IWikiMapDelegate -----

        public bool CanShowMapDirections => true;
        public bool CanShowMapDirectionsView => false;
        public bool CanShowMapPlannerRoute => true;

        public void OnInitMap(MapController map)
        {
            // The map given here replaces the one passed to the constructor.
            mapCon = (WikiMapController)map;
            mapCon.IsEnabled = true;
            mapCon.IsTabStop = true;
            mapCon.AllowUserInput = true;
            ReloadMapPin();

            MapZoomButtons.SetMapController(mapCon);
        }

        public void ReloadMapPin()
        {
            // Nothing is pinned if the binding context is not a Site.
            var site = BindingContext as Site;
            if (site != null)
            {
                //Re add the pins
                mapCon.MoveTo(site.Coords, 15, false);
                mapCon.ClearPins(true);
                mapCon.AddSite(site);
            }
        }

        public void OnSuspendMap(MapController map) { }
        public void OnRestoreMap(MapController map) { }

        public void OnReleaseMap(MapController map)
        {
            if (map != null && mapCon != null) mapCon = null;
        }

        #endregion

        #region ----- Updaters -----


        void ContentView_SizeChanged(object sender, EventArgs e)
        {
            var safe = Display.GetSafeZone();
            // The side margins are 20. The top margin is 20 plus the top inset. The bottom margin
            // is 10 plus the bottom inset, but never less than 20: an inset of 34 gives 44, and an
            // inset of 0 gives 20.
            GrdPopup.Margin = new Thickness(20, 20 + safe.Top, 20, Math.Max(20, 10 + safe.Bottom));
        }

        #endregion
    }
}
