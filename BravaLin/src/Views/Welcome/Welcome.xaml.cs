/*
 * Welcome screen content: it sizes and waves an icon, offers sign-in, create-account and skip
 * buttons, and hands navigation to the enclosing WelcomeView. The constructor subscribes to
 * main-page resizes, applies sizing once, switches to the signed-in layout when an account id is
 * set, then starts the wave. Both account buttons share one lazily created Account page, and
 * OnLoggedIn leaves it and advances.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using ViewFunctions = BravaLin.Models.Core.ViewFunctions;

namespace BravaLin.Views.Welcome
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Welcome : ContentView
	{
		#region private declarations
		/// <summary>
		/// Null until the first account button click, then reused for both sign-in and
		/// create-account.
		/// </summary>
		private Account accountPage;
		#endregion

		#region Initialization
		public Welcome ()
		{
			InitializeComponent();

            MainPageView.Current.SizeChanged += ContentView_SizeChanged;
			// Applies sizing immediately, since no resize event may arrive before first display;
			// the handler ignores both arguments.
			ContentView_SizeChanged(null, null);

			if (BravaLin.Models.Wiki.User.AccountId > 0)
            {
                SignedIn();
            }
            AnimateHand();
        }
        #endregion

        private void AnimateHand()
        {
            // Over 2000 ms the first quarter turns 0 to -15 degrees, the middle half -15 to 15,
            // and the last quarter back to 0.
            Models.Core.ViewMotion.Animate(ImgIcon, "Wave", x =>
            {
                Models.Core.ViewMotion.ClipTime(x, 0.0, 0.25, z => ImgIcon.Rotation = Models.Core.MathEx.Lerp(0.0, -15.0, z, Easing.SinOut));
                Models.Core.ViewMotion.ClipTime(x, 0.25, 0.75, z => ImgIcon.Rotation = Models.Core.MathEx.Lerp(-15.0, 15.0, z, Easing.SinInOut));
                Models.Core.ViewMotion.ClipTime(x, 0.75, 1.0, z => ImgIcon.Rotation = Models.Core.MathEx.Lerp(15.0, 0.0, z, Easing.SinIn));
            }, 0.0, 1.0, 2000, null, null, () => ImgIcon != null);
        }

		private void ContentView_SizeChanged (object sender, System.EventArgs e)
		{
            ImgIcon.AnchorY = 0.5;
			// Page height 600 gives 150; height 800 gives 200, capped to 172, so width becomes
			// about 156.4.
			ImgIcon.HeightRequest = System.Math.Min(MainPageView.Current.Height / 4.0, 172);
			ImgIcon.WidthRequest = ImgIcon.HeightRequest / 1.1;
			ImgIcon.Margin = new Thickness(0, 0, 0, System.Math.Min(MainPageView.Current.Height / 100.0, 15.0));
			StkMain.Spacing = System.Math.Min(MainPageView.Current.Height / 30.0, 25.0);
			ImgIcon.AnchorY = 1;
		}

		private void BtnSignIn_Clicked (object sender, System.EventArgs e)
		{
			// Both account buttons use this handler; matching the sign-in caption picks the mode.
			bool signin = (sender as ButtonView2).Text == AppResources.Button_SignIn;
            if (accountPage == null)
            {
                accountPage = new Account(signin, OnLoggedIn);
                ViewFunctions.GetParentView<WelcomeView>(this)?.AddPage(accountPage, 1, true);
            }
			else
            {
                accountPage.ShowSignIn(signin);
                ViewFunctions.GetParentView<WelcomeView>(this)?.GoToAccountPage();
            }

		}

        private void OnLoggedIn()
        {
            // Goes back from the account page before moving to the next page.
            ViewFunctions.GetParentView<WelcomeView>(this)?.OnBackPressed();
            ViewFunctions.GetParentView<WelcomeView>(this)?.NextPage();
        }

		public void SignedIn()
        {
            BtnSignIn.IsVisible = false;
            BtnCreateAccount.IsVisible = false;
            BtnSkip.IsVisible = false;
            LblAccount.Text = AppResources.Welcome_Welcome_CreateAccount_Message2;
            if (accountPage != null)
            {
                // Hides the account page after 400 ms rather than at once.
                TaskEx.DelayRun(400, () => accountPage.IsVisible = false);
            }
        }

		private void BtnSkip_Clicked (object sender, System.EventArgs e) => ViewFunctions.GetParentView<WelcomeView>(this)?.NextPage();
	}
}
