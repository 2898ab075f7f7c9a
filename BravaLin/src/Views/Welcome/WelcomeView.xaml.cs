/*
 * Runs a first-launch walkthrough as a popup over the main page, with full-width pages stacked in
 * GrdMain whose child index serves as the page number. NextPage and the back button change
 * currentPage and call Animate, which slides the old page out, slides the new one in and sets the
 * button labels. FinishAndClose stores the "welcome" setting, removes the popup and then runs the
 * callback.
 */
using System;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Welcome {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WelcomeView : ContentView, IBackable {
		public static void LoadIfNeeded (ContentPage _page, Action _callback) {
			if (Models.Core.Settings.GetInt ("welcome", 0) == 0) {
				// The constructor registers the view with the back stack and popup host itself, so
				// the instance needs no reference here.
				new WelcomeView (_page, _callback);
			} else {
				_callback?.Invoke ();
			}
		}

		Action callback;
		int currentPage;
		public Welcome welcomePage = new Welcome ();
		public Account accountPage = null;
		Offline offlinePage = new Offline ();
		public Disclaimer disclaimerPage = new Disclaimer ();
		Finished finishedPage = new Finished ();

		public WelcomeView (ContentPage _page, Action _callback) {
			callback = _callback;

			BackStack.Add (this);

			InitializeComponent ();
			MainPage.MainPageView.Current.AddPopupView (this, false);

			AddPage (welcomePage);
			welcomePage.IsVisible = true;
			welcomePage.TranslationX = 0;

			if (User.AccountId > 0) {
				BtnNext.Text = AppResources.Button_Next;
			}

			AddPage (offlinePage);
			AddPage (disclaimerPage);
			AddPage (finishedPage);
		}

		/// <summary>
		/// New pages start hidden and parked one width to the right, and an index of -1 appends.
		/// With gotoPage, the view then slides to the added page.
		/// </summary>
		public void AddPage (ContentView c, int index = -1, bool gotoPage = false) {
			if (c is Account a) {
				accountPage = a;
			}

			if (index == -1) {
				GrdMain.Children.Add (c);
			} else {
				GrdMain.Children.Insert (index, c);
			}
			c.TranslationX = Width;
			c.IsVisible = false;

			if (gotoPage) {
				int oldPage = currentPage;
				currentPage = GrdMain.Children.IndexOf (c);
				Animate (true, oldPage);
			}
		}

		public void GoToAccountPage () {
			int oldPage = currentPage;
			currentPage = GrdMain.Children.IndexOf (accountPage);
			Animate (true, oldPage);
		}

		public void FinishAndClose () {
			// Setting welcome to 1 makes later LoadIfNeeded calls go straight to the callback.
			Models.Core.Settings.Set ("welcome", 1);
			Models.Core.Settings.Commit ();

			// The grid drops by its full height while fading over 200 ms, and the view is detached
			// and the callback run only after that ends.
			ViewMotion.Animate (GrdMain, "Slide", delegate (double x) {
				GrdMain.TranslationY = x * Height;
				GrdMain.Opacity = 1 - x;
			}, 0, 1, 200, Easing.SinIn, delegate {
				BackStack.Remove (this);
				MainPage.MainPageView.Current.RemovePopupView (this, false);
				callback?.Invoke ();
			});
		}

		#region IBackable
		public void OnBackPressed () {
			if (currentPage < 0) {
				BtnBack_Clicked (null, null);
			}
		}
		#endregion

		private void BtnNext_Clicked (object sender, EventArgs e) {
			NextPage ();
		}
		public void NextPage () {
			int oldPage = currentPage;
			// Page 0 jumps straight to the offline page, past any page inserted between them, and
			// BtnBack_Clicked mirrors this by returning from the offline page to 0.
			if (currentPage == 0) {
				currentPage = GrdMain.Children.IndexOf (offlinePage);
				Animate (true, oldPage);
			} else if (currentPage == GrdMain.Children.IndexOf (offlinePage)) {
				if (offlinePage.HasCheckedItems () && !Connectivity.IsOnWifi ()) {
					PopupBox.List (MainPage.MainPageView.Current, AppResources.WelcomeView_LargeDownload_Title, AppResources.WelcomeView_LargeDownload_Message, new string[] { AppResources.WelcomeView_LargeDownload_Option1, AppResources.WelcomeView_LargeDownload_Option2 }, -1, "Cancel", Common.Enums.PopupBoxTransition.SlideUp, delegate (PopupBox b, int w, string t) {
						// Only choice 0 or 1 advances: 0 turns wifi-only on and 1 turns it off,
						// while any other result stays on the offline page.
						if (w == 0 || w == 1) {
							OfflineContentUpdater.SetWifiOnly (w == 0, true);
							currentPage += 1;
							Animate (true, oldPage);
						}
					});
				} else {
					currentPage += 1;
					Animate (true, oldPage);
				}
			} else {
				currentPage += 1;
				Animate (true, oldPage);
			}
		}

		private void BtnBack_Clicked (object sender, EventArgs e) {
			int oldPage = currentPage;
			if (currentPage == GrdMain.Children.IndexOf (offlinePage)) {
				currentPage = 0;
			} else {
				currentPage -= 1;
			}
			Animate (false, oldPage);
		}

		private void Animate (bool next, int oldPage) {
			BtnBack.IsVisible = currentPage != 0;

			if ((User.AccountId <= 0 && currentPage == GrdMain.Children.IndexOf (welcomePage)) || (accountPage != null && currentPage == GrdMain.Children.IndexOf (accountPage))) {
				BtnNext.Text = AppResources.Button_Skip;
			} else if (currentPage == GrdMain.Children.IndexOf (disclaimerPage)) {
				BtnNext.Text = AppResources.Button_Accept;
			} else if (currentPage == GrdMain.Children.IndexOf (finishedPage)) {
				BtnNext.IsVisible = false;
				BtnBack.IsVisible = false;
			} else {
				BtnNext.Text = AppResources.Button_Next;
			}

			// The incoming page first sits on the side it enters from: right when moving forward,
			// left when moving back.
			GrdMain.Children [currentPage].TranslationX = next ? Width : -Width;
			GrdMain.Children [currentPage].IsVisible = true;

			ViewMotion.Animate (GrdMain, "Slide", delegate (double x) {
				GrdMain.Children [oldPage].TranslationX = x * (next ? -Width : Width);
				GrdMain.Children [currentPage].TranslationX = (1 - x) * (next ? Width : -Width);
			}, 0, 1, (uint)(Width > 1000 ? 400 : 300), Easing.SinOut, delegate {
				GrdMain.Children [oldPage].IsVisible = false;

				// Reaching the last child starts the finished page's animation.
				if (currentPage == GrdMain.Children.Count - 1) {
					finishedPage.RunAnimation ();
				}
			});
		}

		private void ContentView_SizeChanged (object sender, EventArgs e) {
			// A resize snaps pages without animation, putting the current page at 0 and hiding all
			// others one width to the right, where AddPage parks them.
			for (int i = 0; i < GrdMain.Children.Count; i++) {
				GrdMain.Children [i].TranslationX = i == currentPage ? 0 : Width;
				GrdMain.Children [i].IsVisible = i == currentPage;
			}

			GrdHolder.Margin = Display.GetSafeZone ();
		}
	}
}
