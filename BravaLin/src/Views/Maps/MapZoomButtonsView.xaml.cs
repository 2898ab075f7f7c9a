/*
 * Shows zoom-in and zoom-out buttons that forward their clicks to a MapController, and only UWP
 * keeps them. SetMapController must run before either button is pressed, because both click
 * handlers call the stored controller.
 */
using System;
using BravaLin.Models.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Maps
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MapZoomButtonsView : ContentView
    {
        // Constructor ////////////////////////////////////////////////////////

        public MapZoomButtonsView()
        {
            InitializeComponent();
        }

        // Variables //////////////////////////////////////////////////////////

        MapController mapCon;

        // Set MapController //////////////////////////////////////////////////

        public void SetMapController(MapController _mapCon)
        {
            mapCon = _mapCon;
            
            // Remove if not UWP
            if (Device.RuntimePlatform != Device.UWP)
            {
                // On every other platform, the view removes itself from its parent and leaves its
                // visibility unchanged.
                ViewFunctions.RemoveFromParent(this);
                return;
            }

            // On UWP, visibility follows the showZoomButtons setting, which defaults to shown.
            IsVisible = Device.RuntimePlatform == Device.UWP && Settings.GetBool("showZoomButtons", true);
        }

        // Events /////////////////////////////////////////////////////////////

        private void BtnZoomIn_Clicked(object sender, EventArgs e)
        {
            mapCon.ZoomIn();
        }

        private void BtnZoomOut_Clicked(object sender, EventArgs e)
        {
            mapCon.ZoomOut();
        }
    }
}
