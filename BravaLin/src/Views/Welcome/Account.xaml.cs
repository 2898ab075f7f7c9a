/*
 * Shows either a sign-in panel or a create-account panel and passes the entered fields to the auth
 * service resolved from App.Container. On success it shows a toast, tells the parent WelcomeView's
 * welcome page that the user signed in, and runs the callback given at construction. Size changes
 * recompute the layout. Tapped fields open date or state pickers, and focusing empty login fields
 * can fill them from SecureStorage after a biometric check.
 */
using System;
using System.Collections.Generic;
using DryIoc;
using BravaLin.Common.Constants;
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Services.Interfaces;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Welcome
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class Account : ContentView
	{
		Action callback;

		public Account (bool signIn, Action callback)
		{
			// Resolved before InitializeComponent so the button handlers always have a service.
			_authService = _authService ?? App.Container.Resolve<IAuthService> ();
			this.callback = callback;

			InitializeComponent ();

			StkSignIn.IsVisible = signIn;
			StkCreateNew.IsVisible = !signIn;
		}

		readonly IAuthService _authService;
		/// <summary>
		/// Day value from Time.Day, defaulting to 1 January 1970; it seeds the date picker.
		/// </summary>
		int birthDate = Time.Day (1, 1, 1970);

		void ContentView_SizeChanged (object sender, EventArgs e)
		{
			// Column width leaves 15 on each side but is capped: a Width of 300 gives 270, and 500
			// gives 360.
			GrdSubGrid.ColumnDefinitions [1].Width = Math.Min (Width - 30, 360);
			ImgIcon.HeightRequest = Math.Min (Height / 6, 110);
			ImgIcon.Margin = new Thickness (0, 0, 0, Math.Min (Height / 150, 15));
			// Both panels start below the icon: icon height plus its vertical margin plus 20.
			StkSignIn.Margin = new Thickness (0, ImgIcon.HeightRequest + ImgIcon.Margin.VerticalThickness + 20, 0, 0);
			StkCreateNew.Margin = new Thickness (0, ImgIcon.HeightRequest + ImgIcon.Margin.VerticalThickness + 20, 0, 0);

			// Narrower views (under 600) get the shorter confirm label.
			LblConfirm.Text = Width < 600 ? AppResources.Lbl_Confirm : AppResources.Lbl_ConfirmPassword;
		}

		public void ShowSignIn (bool signIn)
		{
			StkSignIn.IsVisible = signIn;
			StkCreateNew.IsVisible = !signIn;
		}

		void BtnSignIn_Clicked (object sender, EventArgs e)
		{
			// Only success is handled here; on failure nothing happens in this view.
			_authService.SignIn (GrdMain, TxtEmail, TxtPassword, BtnSignIn, true, success => {
				if (success)
				{
					Toast.Show (MainPageView.Current, AppResources.Toast_SignedIn);
					this.GetParentView<WelcomeView> ()?.welcomePage.SignedIn ();
					callback?.Invoke ();
				}
			});
		}

		void BtnForgotPassword_Clicked (object sender, EventArgs e)
		{
			_authService.ForgotPassword (TxtEmail.Text?.Trim ());
		}

		void BtnSignUp_Clicked (object sender, EventArgs e)
		{
			_authService.CreateAccount (GrdMain, TxtNewEmail, TxtNewUsername, TxtNewPassword, TxtNewConfirm, TxtNewPhone,
				TxtNewState, TxtNewDateOfBirth, TxtNewFavoritePlaceToCamp, null, 6, null, null, BtnSignUp, (success, accountId, photo, bytes) => {
				if (success)
				{
					Toast.Show (MainPageView.Current, AppResources.Toast_SignedIn);
					var welcome = this.GetParentView<WelcomeView> ();
					if (welcome != null)
					{
						welcome.welcomePage.SignedIn ();
						// Unlike sign-in, a new account also hides the parent's account page.
						welcome.accountPage.IsVisible = false;
					}

					callback?.Invoke ();
				}
			});
		}

		void BtnPrivacy_Clicked (object sender, EventArgs e)
		{
			BtnPrivacy.IsVisible = false;
			ActRing.IsVisible = true;
			ActRing.IsActive = true;
			// With no WelcomeView parent, the disclaimer stack is still shown, unfilled.
			this.GetParentView<WelcomeView> ()?.disclaimerPage.GetDisclaimer (StkDisclaimer);
			ActRing.IsActive = false;
			ActRing.IsVisible = false;
			StkDisclaimer.IsVisible = true;
		}

		void TxtNewDateOfBirth_Tapped (object sender, EventArgs e)
		{
			// Birth years run from 1900 to last year.
			var lastYear = DateTime.Now.AddYears (-1);
			MainPageView.Current.AddPopupView (new DatePickerView (birthDate, 1900, lastYear.Year, d => {
				// Negative results leave everything unchanged; zero resets the stored day to 1970
				// but still shows Time.DayToShortString (0).
				if (d >= 0)
				{
					birthDate = d == 0 ? Time.Day (1, 1, 1970) : d;
					TxtNewDateOfBirth.Text = Time.DayToShortString (d);
				}
			}));
		}

		void TxtNewState_Tapped (object sender, EventArgs e)
		{
			var states = new List<string> ();
			foreach (var region in Region.List)
			{
				states.Add (region.Name);
			}

			PopupBox.List (MainPageView.Current, AppResources.PopupBox_Title_SelectYourState, _list: states.ToArray (), _transition: PopupBoxTransition.Bottom, _tapCallback: (box, index, text) => {
				// Index maps back into states, which follows Region.List order; Cancel means nothing
				// was picked.
				if (index != PopupBox.Cancel)
				{
					TxtNewState.Text = states [index];
				}
			});
		}

		void LoginTextBox_Focused (object sender, FocusEventArgs e)
		{
			// Autofill only when both login fields are empty, so typed input is never overwritten.
			if (!string.IsNullOrEmpty (TxtEmail.Text) || !string.IsNullOrEmpty (TxtPassword.Text))
				return;

			Device.BeginInvokeOnMainThread (async () => {
				try
				{
					var username = await SecureStorage.GetAsync (PreferenceKeys.CurrentUsername);
					if (!string.IsNullOrEmpty (username))
					{
						// Stored credentials are filled only after the biometric check succeeds.
						var success = await User.RunBiometricsAsync ();
						if (success)
						{
							TxtEmail.Text = username;
							TxtPassword.Text = await SecureStorage.GetAsync (PreferenceKeys.CurrentPassword);
						}
					}
				}
				catch (Exception)
				{
					// Any failure while reading storage or running biometrics clears both fields.
					TxtEmail.Text = "";
					TxtPassword.Text = "";
				}
			});
		}
	}
}
