/*
 * Header for the region list that fills its two labels with localized text built around the wiki's
 * word for regions, and shows the offline updater's Wi-Fi-only setting in a toggle. Turning the
 * toggle on first requests network access and stores the setting only when access is granted.
 * Turning it off stores the setting at once.
 */
using System;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainMenu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegionListHeader : ContentView
    {
        public RegionListHeader()
        {
            InitializeComponent();

            LblFirstLine.Text = string.Format(AppResources.MainMenu_RegionListHeader_LblFirstLine, WikiWords.Get("Regions").ToLower());
            LblSecondLine.Text = string.Format(AppResources.MainMenu_RegionListHeader_LblSecondLine, WikiWords.Get("Regions"));

            TglWifi.IsChecked = OfflineContentUpdater.WifiOnly;
        }

        private static readonly double TextHeight = WikiFont.Medium + WikiFont.Tiny * 5;
        /// <summary>
        /// Only the text share of the 190 total is scaled by the system font scale, so at FontScale
        /// 1 the height stays 190.
        /// </summary>
        public static double CellHeight = 190d - TextHeight + TextHeight * Display.FontScale;
        
        void BtnWifi_Clicked(object sender, EventArgs e)
        {
            TglWifi.ToggleState(true);
        }
        
        void TglWifi_Changed()
        {
            if (TglWifi.IsChecked)
            {
                Models.Core.Connectivity.RequestNetworkAccess((s, a) =>
                {
                    if (s)
                    {
                        BravaLin.Models.Wiki.OfflineContentUpdater.SetWifiOnly(TglWifi.IsChecked, true);
                    }
                    else
                    {
                        // When access is refused the setting is not stored and the toggle state is
                        // set back to 0.
                        TglWifi.State = 0;
                    }
                });
            }
            else
            {
                BravaLin.Models.Wiki.OfflineContentUpdater.SetWifiOnly(TglWifi.IsChecked, true);
            }
        }
    }
}
