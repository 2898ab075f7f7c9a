/*
 * Shows a sign-in and sign-up popup over the main page. TriggerAuthentication opens it only while
 * no account is signed in, and keeps the caller's action in a static field. The constructor
 * resolves the auth service, adds the view to BackStack and plays the appear animation. The
 * sign-in and sign-up handlers pass the form controls to IAuthService and, on success, call
 * OnBackPressed, which fades the popup out, removes it and may run the stored action.
 * SetButtonStatus locks the form while a request is pending, and the two span flags stop switching
 * between the login and register panes meanwhile.
 */
using System;
using DryIoc;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Services.Interfaces;
using Device = Xamarin.Forms.Device;
using BravaLin.Localization;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Views.Core;

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AuthenticationView : ContentView, IBackable
    {
        #region Attributes

        /// <summary>
        /// Static, so all instances share it. Each TriggerAuthentication call that passes the
        /// account check replaces it, and a call with no argument sets it to null.
        /// </summary>
        private static Action _callback;
        private bool _isClose;
        private readonly IAuthService _authService;

        private bool _spnRegisterIsEnabled;
        private bool _spnLoginIsEnabled;
        #endregion

        #region Methods

        public static void TriggerAuthentication(Action callback = null)
        {
            if (Models.Wiki.User.AccountId == 0)
            {
                _callback = callback;

                // The popup is created and added only after a 200 ms delay, and only if
                // MainPageView.Current is not null at that moment.
                TaskEx.DelayRun(200, () => MainPageView.Current?.AddPopupView(new AuthenticationView(), false));
            }
        }

        #endregion

        #region Init

        public AuthenticationView()
        {
            InitializeComponent();

            // The readonly field has no initializer, so the service is resolved from the DryIoc
            // container here.
            _authService = _authService ?? App.Container.Resolve<IAuthService>();            

            // The view is taken off BackStack again in OnBackPressed's completion handler.
            BackStack.Add(this);
            Show();
        }

        private void Show()
        {
            if (Device.RuntimePlatform != "UWP")
            {
                // GrdContent is moved into the platform's popup container (GrdPopup, or FramePopup
                // on UWP) before it is removed from GrdMain.
                GrdPopup.Children.Add(GrdContent);
            }                
            else
            {
                FramePopup.Content = GrdContent;
            }                

            SetButtonStatus(true);

            GrdMain.Children.Remove(GrdContent);

            // Over 250 ms, x runs from 0 to 1. At x = 0.5 the backdrop alpha is 0.375, and the
            // popup eases from scale 1.1 to 1 as it fades in.
            ViewMotion.Animate(this, "Appear", x =>
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);
                if (Device.RuntimePlatform != "UWP")
                {
                    GrdPopup.Opacity = x;
                    GrdPopup.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
                }
                else
                {
                    FramePopup.Opacity = x;
                    FramePopup.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
                }

            }, 250);
        }

        public void OnBackPressed()
        {
            // This mirrors the appear animation. The backdrop alpha goes from 0.75 to 0, and the
            // popup shrinks from 1 to 0.9 while fading out.
            ViewMotion.Animate(this, "Disappear", x =>
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, 0.75 - x * 0.75);
                if (Device.RuntimePlatform != "UWP")
                {
                    GrdPopup.Opacity = 1 - x;
                    GrdPopup.Scale = MathEx.Lerp(1, 0.9, x, Easing.SinIn);
                }
                else
                {
                    FramePopup.Opacity = 1 - x;
                    FramePopup.Scale = MathEx.Lerp(1, 0.9, x, Easing.SinIn);
                }                
            }, 250, () =>
            {
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this, true);

                // Only the Close button sets _isClose; the pending action resumes only when an
                // account is signed in after a successful sign-in or sign-up. It runs after the
                // fade-out and after the popup has been removed.
                if (!_isClose && Models.Wiki.User.AccountId != 0)
                    _callback?.Invoke();
            });
        }

        #endregion

        #region Actions

        private void BtnClose_Clicked(object sender, EventArgs e)
        {
            // This is set before OnBackPressed, so its completion handler sees it and skips the
            // stored action.
            _isClose = true;

            OnBackPressed();
        }

        private void BtnForgot_Clicked(object sender, EventArgs e)
        {
            // If the email entry's Text is null, null is passed instead of a trimmed string.
            _authService.ForgotPassword(TxtLoginEmail.Text?.Trim());
        }

        #endregion

        /// <summary>
        /// The span flags stand in for IsEnabled on the pane-switch handlers, which return early
        /// while the flags are false. Each entry also loses focus.
        /// </summary>
        private void SetButtonStatus(bool isEnabled)
        {
            BtnForgot.IsEnabled = isEnabled;
            BtnClose.IsEnabled = isEnabled;
            _spnRegisterIsEnabled = isEnabled;
            _spnLoginIsEnabled = isEnabled;
            
            GrdLogin.IsEnabled = isEnabled;
            GrdRegister.IsEnabled = isEnabled;

            TxtLoginEmail.Unfocus();
            TxtLoginPassword.Unfocus();

            TxtRegisterEmail.Unfocus();
            TxtRegisterName.Unfocus();
            TxtRegisterPassword.Unfocus();
            TxtRegisterConfirmPassword.Unfocus();        
        }

        private void BtnSignIn_Clicked(object sender, EventArgs e)
        {
            // The form stays locked until the service's callback fires. The form is re-enabled
            // whether or not the request succeeded.
            SetButtonStatus(false);

            _authService.SignIn(GrdMain, TxtLoginEmail, TxtLoginPassword, BtnSignIn, false, success =>
            {
                SetButtonStatus(true);

                if (success)
                {
                    OnBackPressed();
                    Toast.Show(MainPageView.Current, AppResources.Toast_SignedIn, 2000);                    
                }
            });
        }

        private void SpnRegister_Clicked(object sender, EventArgs e)
        {
            if(!_spnRegisterIsEnabled) return;

            GrdRegister.IsVisible = true;
            GrdLogin.IsVisible = false;

            // Switching panes clears the fields of the pane being hidden, so stale credentials do
            // not remain.
            TxtLoginEmail.Text = string.Empty;
            TxtLoginPassword.Text = string.Empty;
        }

        private void SpnLogin_Clicked(object sender, EventArgs e)
        {
            if(!_spnLoginIsEnabled) return;

            GrdLogin.IsVisible = true;
            GrdRegister.IsVisible = false;

            TxtRegisterEmail.Text = string.Empty;
            TxtRegisterName.Text = string.Empty;
            TxtRegisterPassword.Text = string.Empty;
            TxtRegisterConfirmPassword.Text = string.Empty;
        }

        private void BtnSignUp_Clicked(object sender, EventArgs e)
        {
            SetButtonStatus(false);

            // Only success is checked here. The accountId, photo and bytes values in the callback
            // are not used.
            _authService.CreateAccount(GrdMain, TxtRegisterEmail, TxtRegisterName, TxtRegisterPassword, TxtRegisterConfirmPassword, TxtRegisterPhone, TxtRegisterState, TxtRegisterDateOfBirth, TxtRegisterFavoritePlaceToCamp, null, 6, null, null, BtnSignUp, (success, accountId, photo, bytes) =>
            {
                SetButtonStatus(true);

                if (success)
                {
                    OnBackPressed();

                    Toast.Show(MainPageView.Current, AppResources.Toast_SignedIn, 2000);
                    
                }
            });
        }
    }
}
