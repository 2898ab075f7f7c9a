/*
 * Shows a tutorials web page in a web view and steers the links tapped inside it. The constructor
 * builds the page address once from wiki settings, the user's location and cell data, and stores
 * it in URL. The Navigating handler lets only that address and file: pages load. It opens
 * recognised YouTube links in an in-app video popup and passes other links to Launcher.OpenUrl.
 * When a load ends, the Navigated handler stops the spinner and shows either the page or a failure
 * label.
 */
using System;
using System.Text;
using DryIoc;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Managers.Interfaces;
using BravaLin.Views.MainPage;
using Geo = BravaLin.Models.Core.Geolocation;

namespace BravaLin.Views.MainMenu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TutorialsView
    {
        #region Constructors

        public TutorialsView()
        {
			InitializeComponent ();

			_wikiManager = _wikiManager ?? App.Container.Resolve<IWikiManager>();

            // Each value goes in as a query parameter; none is URL-encoded here.
            var URLBuilder = new StringBuilder();
            URLBuilder.Append(WikiSettings.UrlHeader + _wikiManager.Tutorials + "?");
            URLBuilder.Append("code=" + WikiSettings.Code);
            URLBuilder.Append("&version=" + WikiSettings.Version);
            URLBuilder.Append("&user_lat=" + Geo.LatitudeStr);
            URLBuilder.Append("&user_lng=" + Geo.LongitudeStr);
            URLBuilder.Append("&cellId=" + Cellular.GetCellId());
            URLBuilder.Append("&strength=" + Cellular.GetCellStrength());

            URL = URLBuilder.ToString();
            WebTutorials.Source = URL;
		}

        #endregion


		#region Variables

        readonly string URL;
        readonly IWikiManager _wikiManager;

        #endregion


        #region Events

		void WebTutorials_Navigating (object sender, WebNavigatingEventArgs e)
		{
            // Null or empty addresses, the built page itself and local file: resources load
            // normally; anything else is cancelled.
            if ((e.Url != null) && (e.Url.Length > 0) && (e.Url != URL) && !e.Url.StartsWith("file:")
               )
			{
				e.Cancel = true;

			    string youTubeId = null;
                if (e.Url.Contains("youtube.com/watch?v="))
                {
                    // The id is everything after the marker, so "youtube.com/watch?v=abc" gives
                    // "abc".
                    youTubeId = e.Url.Substring(e.Url.IndexOf("?v=") + 3);
                }
                else if (e.Url.Contains("youtu.be/"))
                {
                    youTubeId = e.Url.Substring(e.Url.IndexOf(".be/") + 4);
                }
                else if (e.Url.Contains("youtube.php"))
                {
                    youTubeId = e.Url.Substring(e.Url.IndexOf("php?id=") + 7);
                }

                if (youTubeId != null)
                {
                    // The id gets a "y" prefix, and return skips the external launch.
                    MainPageView.Current.AddPopupView(new VideoPlayer("y" + youTubeId), false);
                    return;
                }

                Launcher.OpenUrl(e.Url);
            }
		}

        void WebTutorials_Navigated (object sender, WebNavigatedEventArgs e)
		{
			ActRing.IsActive = false;

			// If a load ended on another address, the built page is loaded again.
			if (e.Url != URL)
			{
				WebTutorials.Source = URL;
			}

            LblFailed.IsVisible = e.Result != WebNavigationResult.Success;
		    WebTutorials.IsVisible = e.Result == WebNavigationResult.Success;
		}

		#endregion
	}
}
