/*
 * Loads the community guidelines HTML on a background task and sets it on the web view on the main
 * thread. Link taps that leave the local page are cancelled: YouTube links play in an in-app video
 * popup, and other links go to the system launcher.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Core;
using BravaLin.Views.MainPage;
using BravaLin.Views.Core;

namespace BravaLin.Views.MainMenu
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CommunityGuidelinesView : ContentView
	{
		public CommunityGuidelinesView ()
		{
			InitializeComponent ();

			Task.Run(() => {
				var guidelines = new CommunityGuidelines();
				guidelines.Load();
				Device.BeginInvokeOnMainThread(() => {
					WebCommunityGuidelines.Source = new HtmlWebViewSource {
						Html = guidelines.html
					};
				});
			});
		}

		void WebCommunityGuidelines_Navigating(object sender, WebNavigatingEventArgs e)
		{
			// Empty and file: URLs pass through so the loaded page itself can display.
			if (e.Url != null && e.Url.Length > 0 && !e.Url.StartsWith("file:"))
			{
				e.Cancel = true;

				string youtubeId = null;
				if (e.Url.Contains("youtube.com/watch?v=")) {
					// For ...watch?v=abc the id is everything after ?v=, here abc; any later query
					// parameters stay attached.
					youtubeId = e.Url.Substring(e.Url.IndexOf("?v=")+3);
				} else if (e.Url.Contains("youtu.be/")) {
					youtubeId = e.Url.Substring(e.Url.IndexOf(".be/")+4);
				} else if (e.Url.Contains("youtube.php")) {
					youtubeId = e.Url.Substring(e.Url.IndexOf("php?id=")+7);
				}
				if (youtubeId != null) {
					MainPageView.Current.AddPopupView(new VideoPlayer("y"+youtubeId), false);
				} else {
					Launcher.OpenUrl(e.Url);
				}
			}
		}
	}
}
