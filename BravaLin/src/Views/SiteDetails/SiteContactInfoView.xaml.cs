/*
 * Shows a bound Site's contact details and turns taps on them into actions. Each contact button
 * handler reads the Site from BindingContext and returns early when that field is absent.
 * Otherwise it opens a PopupBox offering either to act on the value or to copy it, and the
 * callback's index selects which. The wiki buttons build a URL from the wiki website's scheme and
 * pass it to the system share sheet. On iOS, padding follows the display safe zone whenever the
 * main page resizes, and once more when a binding context first arrives.
 */
using System;
using BravaLin.Common.Enums;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Models.Core;
using BravaLin.Localization;
using BravaLin.Views.Core;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Clipboard = BravaLin.Models.Core.Clipboard;
using Launcher = BravaLin.Models.Core.Launcher;

namespace BravaLin.Views.SiteDetails
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SiteContactInfoView: IModule
	{
		/// <summary>
		/// Makes sure the binding-context handler applies safe-zone padding only for the first
		/// non-null context; later changes rely on the SizeChanged subscription.
		/// </summary>
		bool safeZoneSet;

		public SiteContactInfoView()
		{
			InitializeComponent();

			// Listens to the shared main page, not this view, so padding is recalculated whenever
			// the main page's size changes.
			MainPage.MainPageView.Current.SizeChanged += Current_SizeChanged;
		}

		void Current_SizeChanged(object sender, EventArgs e)
		{
			if (Device.RuntimePlatform == "iOS")
			{
				var safeZone = Display.GetSafeZone();
				// Only the left inset comes from the safe zone, with 10 added; a left inset of 44
				// gives padding 54,10,10,10.
				GrdMain.Padding = new Thickness(safeZone.Left + 10, 10, 10, 10);
			}
		}

        void ContentView_BindingContextChanged(object sender, EventArgs e)
        {
			if (BindingContext != null && !safeZoneSet)
			{
				// The handler ignores its arguments, so passing nulls is harmless.
				Current_SizeChanged(null, null);
				safeZoneSet = true;
			}
		}


        /// <summary>
        /// Required by IModule; this view's layout does not depend on the flag.
        /// </summary>
        public void ChangeDisplay(bool single)
		{
		}


		void BtnPhone1_Clicked(object sender, EventArgs e)
		{
			var b = BindingContext;

			if (b is Site s)
			{
				if (!s.HasPhone1)
					return;

				// Option 0 calls and option 1 copies; any other index from the callback does
				// nothing.
				PopupBox.List(MainPage.MainPageView.Current, AppResources.PopupBox_Title_CallNumberQuestion, s.Phone1,
					new[] { AppResources.Button_Call, AppResources.Button_CopyToClipboard }, -1, "Cancel",
					PopupBoxTransition.Flip, delegate (PopupBox box, int which, string text) {

						// Call
						if (which == 0)
						{
							Launcher.Phone(s.Phone1, s.Name);
						}
						// Copy to clipboard
						else if (which == 1)
						{
							// The clipboard write is not awaited, so the 2000 ms toast appears
							// without waiting for the copy to finish.
							Clipboard.SetTextAsync(s.Phone1);
							Toast.Show(MainPage.MainPageView.Current, AppResources.Toast_NumberCopiedToClipboard, 2000);
						}
					}, null);
			}
		}


		/// <summary>
		/// Same flow as the first phone button, but driven by HasPhone2 and Phone2.
		/// </summary>
		void BtnPhone2_Clicked(object sender, EventArgs e)
		{
			var b = BindingContext;

			if (b is Site s)
			{
				if (!s.HasPhone2)
					return;

				PopupBox.List(MainPage.MainPageView.Current, AppResources.PopupBox_Title_CallNumberQuestion, s.Phone2,
					new[] { AppResources.Button_Call, AppResources.Button_CopyToClipboard }, -1, "Cancel",
					PopupBoxTransition.Flip, delegate (PopupBox box, int which, string text) {

						// Call
						if (which == 0)
						{
							Launcher.Phone(s.Phone2, s.Name);
						}
						// Copy to clipboard
						else if (which == 1)
						{
							Clipboard.SetTextAsync(s.Phone2);
							Toast.Show(MainPage.MainPageView.Current, AppResources.Toast_NumberCopiedToClipboard, 2000);
						}
					}, null);
			}
		}


		void BtnWebsite_Clicked(object sender, EventArgs e)
		{
			var b = BindingContext;

			if (b is Site s)
			{
				if (!s.HasWebsite)
					return;

				// UsableWebsite is the string shown, opened and copied, so all three always match.
				PopupBox.List(MainPage.MainPageView.Current, AppResources.PopupBox_Title_OpenLinkInBrowserQuestion, s.UsableWebsite,
					new[] { AppResources.Button_Open, AppResources.Button_CopyToClipboard }, -1, "Cancel",
					PopupBoxTransition.Flip, delegate (PopupBox box, int which, string text) {

						// Open
						if (which == 0)
						{
							Launcher.OpenUrl(s.UsableWebsite);
						}
						// Copy to clipboard
						else if (which == 1)
						{
							Clipboard.SetTextAsync(s.UsableWebsite);
							Toast.Show(MainPage.MainPageView.Current, AppResources.Toast_WebsiteCopiedToClipboard, 2000);
						}
					}, null);
			}
		}


		async void BtnWikiSeoLink_Clicked(object sender, EventArgs e)
		{
			if (BindingContext is Site s)
			{
				var indexWebsite = WikiSettings.Website.IndexOf("://");
				var url = WikiSettings.Website.Substring(0, indexWebsite + 3) + s.WikiSeoLink;

				var request = new ShareTextRequest
				{
					Uri = url
				};

				// The URL is shared through the platform share sheet rather than opened.
				await Share.RequestAsync(request);
			}
		}

		async void BtnWikiLink_Clicked(object sender, EventArgs e)
		{
			if (BindingContext is Site s)
			{
				var indexWebsite = WikiSettings.Website.IndexOf("://");
				// Same scheme extraction as the SEO link button, but WikiLink is appended.
				var url = WikiSettings.Website.Substring(0, indexWebsite + 3) + s.WikiLink;

				var request = new ShareTextRequest
				{
					Uri = url
				};

				await Share.RequestAsync(request);
			}
		}


		void BtnEmail_Clicked(object sender, EventArgs e)
		{
			var b = BindingContext;

			if (b is Site s)
			{
				if (!s.HasEmail)
					return;

				PopupBox.List(MainPage.MainPageView.Current, AppResources.PopupBox_Title_OpenEmailAppQuestion, s.Email,
					new[] { AppResources.Button_Open, AppResources.Button_CopyToClipboard }, -1, "Cancel",
					PopupBoxTransition.Flip, delegate (Core.PopupBox box, int which, string text) {

						// Open
						if (which == 0)
						{
							// The mailto: prefix is added only when opening; copying uses the bare
							// address.
							Launcher.OpenUrl("mailto:" + s.Email);
						}
						// Copy to clipboard
						else if (which == 1)
						{
							Clipboard.SetTextAsync(s.Email);
							Toast.Show(MainPage.MainPageView.Current, AppResources.Toast_EmailCopiedToClipboard, 2000);
						}
					}, null);
			}
		}


		void BtnFacebook_Clicked(object sender, EventArgs e)
		{
			var b = BindingContext;

			if (b is Site s)
			{
				if (!s.HasFacebook)
					return;

				var fbUrl = "facebook.com/" + s.Facebook;

				PopupBox.List(MainPage.MainPageView.Current, AppResources.PopupBox_Title_OpenFacebookPageQuestion, fbUrl,
					new[] { AppResources.Button_Open, AppResources.Button_CopyToClipboard }, -1, "Cancel",
					PopupBoxTransition.Flip, delegate (PopupBox box, int which, string text) {

						// Open
						if (which == 0)
						{
							Launcher.OpenUrl("https://" + fbUrl);
						}
						// Copy to clipboard
						else if (which == 1)
						{
							Clipboard.SetTextAsync(fbUrl);
							Toast.Show(MainPage.MainPageView.Current, AppResources.Toast_FacebookLinkCopiedToClipboard, 2000);
						}
					}, null);
			}
		}


		void BtnAddress_Clicked(object sender, EventArgs e)
		{
			// Copies whatever the label currently displays, so there is no Site check and no
			// popup.
			Clipboard.SetTextAsync(LblAddress.Text);
			Toast.Show(MainPage.MainPageView.Current, AppResources.Toast_AddressCopiedToClipboard, 2000);
		}
	}
}
