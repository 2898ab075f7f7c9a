/*
 * Loads the disclaimer HTML on a background task and removes one Android-only list item on other
 * platforms. It then sets the result on the web view on the main thread; non-local links are
 * cancelled and opened with the system launcher.
 */
using System;
using System.Threading.Tasks;
using BravaLin.Models.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainMenu
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DisclaimerView : ContentView
	{
		public DisclaimerView ()
		{
			InitializeComponent ();

			Task.Run(() => {
				var dis = new DisclaimerPolicy();
				dis.Load();
                if (Device.RuntimePlatform != Device.Android)
                {
                    // The match must be exact, markup included; any change to the loaded text
                    // leaves the item in place.
                    dis.html = dis.html.Replace("<li><p>Unactivated Android Devices will send information about your device, including your email addresses, to our server. This information is used to check if your Account has previously been activated.</p></li>", "");
                }
				Device.BeginInvokeOnMainThread(() => {
					WebDisclaimer.Source = new HtmlWebViewSource {
						Html = dis.html
					};
				});
			});
		}

		void WebDisclaimer_Navigating(object sender, WebNavigatingEventArgs e)
		{
			if (e.Url != null && e.Url.Length > 0 && !e.Url.StartsWith("file:"))
			{
				e.Cancel = true;
				Launcher.OpenUrl(e.Url);
			}
		}
	}
}
