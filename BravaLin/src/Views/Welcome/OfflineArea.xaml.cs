/*
 * A welcome-screen row pairs a label with a toggle that marks either a wiki region or, when no
 * region is given, map downloading as offline. Clicking the surrounding grid calls ToggleState on
 * the toggle. The change handler then passes the new state to the region or, for maps, checks
 * permissions before saving a setting. On UWP the maps row hides its toggle and opens the system
 * map settings instead.
 */
using System;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Settings = BravaLin.Models.Core.Settings;

namespace BravaLin.Views.Welcome
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OfflineArea : ContentView
    {
        /// <summary>
        /// Null means this row controls map downloading rather than a region.
        /// </summary>
        Models.Wiki.Region region;

        /// <summary>
        /// idx only makes the automation IDs unique per row, and offline sets the toggle's starting
        /// state.
        /// </summary>
        public OfflineArea(Models.Wiki.Region region, string text, bool offline, int idx)
        {
            this.region = region;

            // This must run before LblLabel and TgToggle are used, because it creates them.
            InitializeComponent();

            LblLabel.Text = text;
            TgToggle.IsChecked = offline;

            AutomationId = $"WelcomeOfflineAreaView{idx}";
            LblLabel.AutomationId = $"WelcomeOfflineAreaLblName{idx}";
            TgToggle.AutomationId = $"WelcomeOfflineAreaToggleOffline{idx}";

            // This compares against the literal text "Maps", so a caller passing any other text
            // keeps the toggle on UWP.
            if (Device.RuntimePlatform == Device.UWP && text == "Maps")
            {
                LblLabel.Text = Localization.AppResources.Welcome_OfflineArea_DownloadMaps;
                TgToggle.IsVisible = false;
            }
        }

        void ButtonGrid_Clicked(object sender, EventArgs e)
        {
            TgToggle.ToggleState(true);
        }

        void TgToggle_Changed()
        {
            if (region != null)
            {
                // With a region, both checking and unchecking go through SetOffline, but
                // unchecking the maps row does nothing here.
                region.SetOffline(TgToggle.IsChecked, true);
            }
            else
            {
                if (TgToggle.IsChecked)
                {
                    if (Device.RuntimePlatform != Device.UWP)
                    {
                        MapFiles.CheckPermissions(success =>
                        {
                            // If permission is refused, setting the state to 0 undoes the check.
                            if (success)
                            {
                                // This branch is entered only when the toggle is checked, so it
                                // normally stores 1.
                                Settings.Set("downloadMaps", TgToggle.IsChecked ? 1 : 0, 0);
                                Settings.Commit();
                            }
                            else
                        		TgToggle.State = 0;
                        });
                    }
                    else
                    {
                        // The toggle is cleared, and the system maps settings page is opened
                        // instead.
                        TgToggle.State = 0;
                        Launcher.OpenUrl("ms-settings:maps", null);
                    }
                }
            }
        }

        public bool IsChecked()
        {
            return TgToggle.IsChecked;
        }
    }
}
