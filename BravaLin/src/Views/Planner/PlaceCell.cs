/*
 * Shows an options popup for the trip entry bound to a planner cell when its settings button is
 * tapped. The handler reads the bound TripEntryViewModel, builds a list of labels, and maps the
 * chosen index to the planner view, a navigation popup or the main page map. Guest users get no
 * popup.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;

namespace BravaLin.Views.Planner {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlaceCell : ContentView {
        
        public PlaceCell() {
            this.InitializeComponent();
        }
        
        private void BtnSettings_Clicked(object sender, EventArgs e) {
            // The handler stops here when EnsureNotGuestUser returns false, so nothing is built.
            if (!User.EnsureNotGuestUser(null)) {
                return;
            }

            TripEntryViewModel vm = BindingContext as TripEntryViewModel;
            OptionsView optionsView = new OptionsView();
            optionsView.SetArrowPreference(ArrowDirection.Down, sender as View, 240d);

            Site site = SiteList.GetSite(vm.Entry.SiteLink);
            
            // The order of these labels sets the indices the callback checks: 0 removes, 3 gives
            // directions and 4 shows the place on the main map.
            List<String> buttons = new List<string> {
                AppResources.Button_RemoveFromTrip,
                AppResources.Button_CopyPlace, 
                AppResources.Button_EditPlace,
                AppResources.Button_GetDirectionsToHere, 
                AppResources.Button_ShowOnMainMap
            };

            // Site details is added as index 5 only when the entry's site link resolves to a site.
            if (site != null) {
                buttons.Add(AppResources.Button_ViewSiteDetails);
            }

            optionsView.Show(AppResources.PopupBox_Title_Options, buttons, delegate(OptionsView o, int which) {
                
                // An index of -1 ends the callback with no action.
                if (which == -1) {
                    return;
                }
                
                if (which == 0) { // Remove place
                    TripPlannerView.Current?.DeletePlace(vm);
                }
                
                else if (which == 1) { // Copy place
                    TripPlannerView.Current?.CopyPlace(vm);
                }
                
                else if (which == 2) { // Edit place
                    TripPlannerView.Current?.EditPlace(vm);
                }
                
                else if (which == 3) { // Directions
                    new Navigation().Popup(vm.Name, vm.Coords);
                }

                else if (which == 4) { // Center on map
                    // The map point is set and saved at zoom 12 before the live map moves, the
                    // site is auto-selected and the planner page closes.
                    MainPageView.SetMapPoint(vm.Coords, 12f, true);
                    MainPageView.SaveMapPoint();
                    MainPageView.Current?.MoveMapTo(vm.Coords, 12f, false);
                    MainPageView.Current?.SetAutoSelect(SiteList.GetSite(vm.Entry.SiteLink));
                    TripPlannerView.Current.TryClosePage();
                }
                
                else if (which == 5) { // View site
                    // The site is looked up again when the option is chosen, and the captured
                    // variable is overwritten.
                    site = SiteList.GetSite(vm.Entry.SiteLink);
                        
                    if (site != null) {
                        MainPageView.Current?.OpenSiteDetails(site);
                    }
                }
            });
        }
    }
}
