using BravaLin.Models.Core;

namespace BravaLin.Models.Wiki
{
    /// <summary>
    /// The user's settings: wifi-only downloads and the regions kept offline.
    /// </summary>
    public static partial class WikiSettings
    {
        public static void LoadUserSettings()
        {
            OfflineContentUpdater.SetWifiOnly(Settings.GetInt("wifiOnly", 1) == 1, false);
            Region.LoadSettings();
        }

        /// <summary>
        /// Back to the defaults on sign-out.
        /// </summary>
        public static void ResetUserSetting()
        {
            Settings.Remove("wifiOnly");
            foreach (var region in Region.List)
            {
                Settings.Remove("offline" + region.Id);
            }
            LoadUserSettings();
        }
    }
}
