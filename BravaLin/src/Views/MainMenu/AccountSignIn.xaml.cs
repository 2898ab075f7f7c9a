/*
 * Code-behind for a sign-in view that hands the email box, password box, main grid and sign-in
 * button to the auth service, then routes the user on success. Where it routes depends on an
 * object stored at construction, which the success callback reads by exact runtime type. Focusing
 * an empty login field can fill in stored credentials after a biometric check.
 */
using System;
using BravaLin.Common.Constants;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Services.Interfaces;
using BravaLin.Views.Checklists;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using BravaLin.Views.Planner;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainMenu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountSignIn
    {
        /// <summary>
        /// Null means show account details after sign-in. Otherwise only an exact Site,
        /// ChecklistsListView or TitleCell type is matched, so a subclass falls through to the
        /// toast alone.
        /// </summary>
        private object _routeToView;
        private readonly IAuthService _accountService;
        public AccountSignIn()
        {
            InitializeComponent();
            _accountService = _accountService ?? DryIoc.Resolver.Resolve<IAuthService>(App.Container);
        }

        /// <summary>
        /// Chains to the parameterless constructor so components and the auth service are ready
        /// before the route target is stored.
        /// </summary>
        public AccountSignIn(object routeToView) : this()
        {
            _routeToView = routeToView;
        }

        /// <summary>
        /// Pressing return in a text box acts like tapping sign-in; the null sender and args are
        /// never read by that handler.
        /// </summary>
        private void Txt_Completed(object sender, EventArgs e)
        {
            BtnSignIn_Clicked(null, null);
        }

        private void BtnSignIn_Clicked(object sender, EventArgs e)
        {
            // When the callback's flag is false, nothing more happens here.
            _accountService.SignIn(GrdMain, TxtEmail, TxtPassword, BtnSignIn, false, success =>
            {
                if (success)
                {
                    if (_routeToView == null)
                    {
                        var accountDetails = new AccountDetails();
                        MainMenuView.GetMainMenu(this)?.ReplaceCurrentView(accountDetails);
                    }
                    else if (_routeToView.GetType() == typeof(Site))
                    {
                        // The popup is removed and the menu slid out before the site details open.
                        MainPageView.Current.RemovePopupView(this);
                        MainMenuView.Current.SlideOut();
                        MainPageView.Current.OpenSiteDetails((Site)_routeToView);
                    }
                    else if (_routeToView.GetType() == typeof(ChecklistsListView))
                    {
                        // Only the stored object's type matters here; a new checklist list is
                        // opened rather than the stored instance.
                        MainMenuView.Current.OnBackPressed();
                        MainPageView.Current?.AddPopupView(new ChecklistsListView());
                    }
                    else if (_routeToView.GetType() == typeof(TitleCell))
                    {
                        MainMenuView.Current.OnBackPressed();
                        MainPageView.Current?.ShowTripPlanner();
                    }

                    // Shown after every successful sign-in, whichever route ran.
                    Toast.Show(MainPageView.Current, Localization.AppResources.Toast_SignedIn);
                }
            });
        }

        private void BtnForgot_Clicked(object sender, EventArgs e)
        {
            // Null text passes null, since the trim is skipped.
            _accountService.ForgotPassword(TxtEmail.Text?.Trim());
        }

        private void BtnSignUp_Clicked(object sender, EventArgs e)
        {
            var accountDetails = new AccountDetails();
            // Pushed onto the menu stack rather than replacing the view, unlike after sign-in, so
            // going back returns here.
            MainMenuView.GetMainMenu(this)?.AddViewToStack(accountDetails);
        }

        private void LoginTextBox_Focused(object sender, FocusEventArgs e)
        {
            // Autofill runs only when both fields are empty, so typed text is never overwritten.
            if (!string.IsNullOrEmpty(TxtEmail.Text) || !string.IsNullOrEmpty(TxtPassword.Text))
            {
                return;
            }
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    var username = await SecureStorage.GetAsync(PreferenceKeys.CurrentUsername);
                    // The password is read only if a username is stored and the biometric check
                    // passes.
                    if (!string.IsNullOrEmpty(username)&& await User.RunBiometricsAsync())
                    {
                        TxtEmail.Text = username;
                        TxtPassword.Text = await SecureStorage.GetAsync(PreferenceKeys.CurrentPassword);
                    }
                }
                catch(Exception)
                {
                    // Any failure in storage access or biometrics leaves both fields empty.
                    TxtEmail.Text = "";
                    TxtPassword.Text = "";
                }
            });
        }
    }
}
