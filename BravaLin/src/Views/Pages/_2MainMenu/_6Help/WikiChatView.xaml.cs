/*
 * Shows a web chat page inside a WebView. The constructor builds a start URL from the chat server
 * address plus device details, stores it, and loads it. After each navigation a back button is
 * hidden while the chat start page is shown, and always hidden on UWP. Clicking the button reloads
 * the stored start URL.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Views.Core;

namespace BravaLin.Views.Pages._2MainMenu._6Help
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WikiChatView : ContentView
    {
        /// <summary>
        /// Start URL, kept so the back button can return to it.
        /// </summary>
        private string requestUrl;

        public WikiChatView()
        {
            InitializeComponent();

            string url = Common.Models.WikiServer.ChatUrl;

            string integrationId = Common.Models.WikiServer.ChatIntegrationId;
            string device = Xamarin.Essentials.DeviceInfo.Model;
            string manufacturer = Xamarin.Essentials.DeviceInfo.Manufacturer;
            string deviceName = Xamarin.Essentials.DeviceInfo.Name;
            string version = Xamarin.Essentials.DeviceInfo.VersionString;
            Xamarin.Essentials.DevicePlatform platform = Xamarin.Essentials.DeviceInfo.Platform;
            int deviceId = Models.Wiki.User.DeviceId;
            string deviceCode = Models.Core.DeviceId.Code;

            // The chat address is joined directly to "integrationId=", so it must already end with
            // the query separator.
            requestUrl = $"{url}" +
                         $"integrationId={integrationId}" +
                         $"&device={device}" +
                         $"&manufacturer={manufacturer}" +
                         $"&deviceName={deviceName}" +
                         $"&version={version}" +
                         $"&platform={platform}" +
                         $"&deviceId={deviceId}" +
                         $"&deviceCode={deviceCode}";

            webView.Source = requestUrl;
        }

        void webViewNavigated(object sender, WebNavigatedEventArgs e)
        {
            // The start URL begins with the chat address, so any page whose address contains it
            // counts as the start page.
            if ((webView.Source as UrlWebViewSource).Url.Contains(Common.Models.WikiServer.ChatUrl)
                || Xamarin.Essentials.DeviceInfo.Platform == Xamarin.Essentials.DevicePlatform.UWP)
                backButton.IsVisible = false;
            else
                backButton.IsVisible = true;
        }

        void backButtonClicked(object sender, System.EventArgs e)
        {
            // Loading the start page again raises Navigated, which then hides the button.
            webView.Source = requestUrl;
        }
    }
}
