/*
 * Shows one help answer as HTML in a web view. When the question has an answer, it is wrapped with
 * the shared style block and the question as a heading. Otherwise a table of site type and flag
 * icons is built off the UI thread from embedded PNG resources and shown once it is ready. The
 * navigation handlers keep the view on that page: they cancel links, open YouTube forms in an
 * in-app player and the rest through the launcher, and reload the stored source after any non-file
 * page loads.
 */
using System.Threading.Tasks;
using BravaLin.Common.Extensions;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainMenu
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HelpAnswerView : ContentView
	{
		// Constants
		private const string css = "<meta name=\"viewport\" content=\"user-scalable=no, initial-scale=1.0, maximum-scale=1.0\" />\n" + "<style>body { margin: 0px 0px 0px 0px; background-color: #1378E6; font: normal 15px Arial, sans-serif; color: white; -ms-content-zooming:none; }\n" + "div { background-color: #1385e6; margin:1px 10px 0px 0px; padding: 6px 20px 20px 20px; }\n" + "h1 { font-size: 16px; font-weight: 600; margin-bottom: 20px; margin-top:10px; }\n" + "td { font-size: 15px; }\n" + "a { color: white; }\n" + "li:first-child { margin-top: 6px; }\n" + "li:not(:last-child) { margin-bottom: 6px; }\n" + "</style>\n";

		// Attributes
		private HtmlWebViewSource htmlSource;

		// Constructor
		public HelpAnswerView(HelpFAQ.HelpQuestion helpQuestion) {
			InitializeComponent();

			// Load html answer
			if (helpQuestion.Answer.StrLength() > 0) {
				// The source is kept in the field so that the Navigated handler can restore this
				// page later.
				htmlSource = new HtmlWebViewSource {Html = "<html><head>" + css + "</head><body><div><h1>" + helpQuestion.Question + "</h1>" + helpQuestion.Answer + "</div></body></html>"};
				WebAnswer.Source = htmlSource;
			} else LoadIcons(helpQuestion);
		}

		// Private
		private void LoadIcons(HelpFAQ.HelpQuestion helpQuestion) {
			// Load icons
			Task.Run(() => {
				// Generate table
				var answer = "<table border='0' cellpadding='2' cellspacing='0'>\n";
				// Each site type adds one row: its 45 px type icon, then its map pin and name.
				// Both images are inlined as base64 data URIs, so the page needs no file access.
				for (var n = 0; n < SiteType.List.Count; n++) {
					SiteType type = SiteType.List[n];
					var b64type = System.Convert.ToBase64String(Bitmaps.ReadResourceBytes("types/typec_" + type.Id + ".png"));
					var b64pin = System.Convert.ToBase64String(Bitmaps.ReadResourceBytes("map/pin_" + type.Id + ".png"));
					answer += "<tr><td><img src='data:image/png;base64," + b64type + "' width='45' height='45'/></td><td><img src='data:image/png;base64," + b64pin + "' width='21' height='24'/><br/>" + type.Name + "</td></tr>\n";
				}

				// Each flag then adds a row with its centered 30 px icon and name, after all the
				// type rows.
				for (var n = 0; n < SiteFlag.List.Count; n++) {
					SiteFlag flag = SiteFlag.List[n];
					var b64flag = System.Convert.ToBase64String(Bitmaps.ReadResourceBytes("flags/" + flag.File + ".png"));
					answer += "<tr><td><center><img src='data:image/png;base64," + b64flag + "' width='30' height='30'/></center></td><td>" + flag.Name + "</td></tr>\n";
				}

				answer += "</table>\n";

				// Display answer
				Device.BeginInvokeOnMainThread(() => {
					// The source is set inside the main-thread callback because the table is built
					// on a worker thread.
					htmlSource = new HtmlWebViewSource {Html = "<html><head>" + css + "</head><body><div><h1>" + helpQuestion.Question + "</h1>" + answer + "</div></body></html>"};
					WebAnswer.Source = htmlSource;
				});
			});
		}

		void WebAnswer_Navigating(object sender, WebNavigatingEventArgs e) {
			// Only URLs that do not start with "file:" are intercepted, so the generated page
			// itself still loads.
			if (e.Url != null && e.Url.Length > 0 && !e.Url.StartsWith("file:")) {
				e.Cancel = true;
				string youtubeId = null;
				if (e.Url.Contains("youtube.com/watch?v=")) youtubeId = e.Url.Substring(e.Url.IndexOf("?v=") + 3);
				else if (e.Url.Contains("youtu.be/")) youtubeId = e.Url.Substring(e.Url.IndexOf(".be/") + 4);
				else if (e.Url.Contains("youtube.php")) youtubeId = e.Url.Substring(e.Url.IndexOf("php?id=") + 7);
				// The id is passed with a "y" prefix; any other URL goes to the system launcher.
				if (youtubeId != null) MainPageView.Current.AddPopupView(new VideoPlayer("y" + youtubeId), false);
				else Launcher.OpenUrl(e.Url, null);
			}
		}

		void WebAnswer_Navigated(object sender, WebNavigatedEventArgs e) {
			// If a non-file page still finished loading, the web view is pointed back at the
			// stored answer.
			if (e.Url != null && !e.Url.StartsWith("file:")) WebAnswer.Source = htmlSource;
		}
	}
}
