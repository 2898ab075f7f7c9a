/*
 * Backs a contact form that sends a name, email address and message through IWikiService.
 * BtnSend_Clicked checks every field, and only when all pass does SendEmail lock the form, build
 * the body and hand it to the service. The service callback unlocks the form and shows a popup. If
 * TogInfo is on, device and settings details are added to the body. The page also handles the FAQ
 * buttons and recolours the message box on focus.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainMenu
{
    using System;

    using DryIoc;
    using BravaLin.Common.Enums;
    using BravaLin.Common.Extensions;
    using BravaLin.Localization;
    using BravaLin.Managers;
    using BravaLin.Models.Core;
    using BravaLin.Models.Wiki;
    using BravaLin.Services.Interfaces;
    using BravaLin.Views.Core;
    using BravaLin.Views.MainPage;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmailUs
    {
        private readonly IWikiService _wikiService;

        public EmailUs()
        {
            InitializeComponent();
            // The readonly field is still null here, so the container always resolves the service.
            _wikiService ??= App.Container.Resolve<IWikiService>();

            // A positive User.Me.Id prefills the email field with User.MyEmail.
            if (User.Me.Id > 0)
            {
                TxtEmail.Text = User.MyEmail;

                if (Device.RuntimePlatform == Device.UWP)
                {
                    // On UWP, after the 250 delay the field is cleared and then set to the address
                    // again on the main thread.
                    TaskEx.DelayRun(250, () =>
                    {
                        TxtEmail.Text = string.Empty;

                        Device.BeginInvokeOnMainThread(() => TxtEmail.Text = User.MyEmail);
                    });
                }
            }
        }

        private void BtnSend_Clicked(object sender, EventArgs e)
        {
            // Every field is checked rather than stopping at the first failure, so all invalid
            // fields flash at once.
            var fail = false;
            if (string.IsNullOrWhiteSpace(TxtName.Text))
            {
                TxtName.FlashError(AppResources.FlashError_NameRequired.ToUpper());
                fail = true;
            }

            // The blank check comes first, so each field flashes at most one error.
            if (string.IsNullOrWhiteSpace(TxtEmail.Text))
            {
                TxtEmail.FlashError(AppResources.FlashError_EmailRequired.ToUpper());
                fail = true;
            }
            else if (!TxtEmail.Text.IsValidEmail())
            {
                TxtEmail.FlashError(AppResources.FlashError_NotAValidEmail.ToUpper());
                fail = true;
            }

            if (string.IsNullOrWhiteSpace(TxtBody.Text))
            {
                TxtBody.FlashError(AppResources.FlashError_MessageRequired.ToUpper());
                fail = true;
            }
            else if (TxtBody.Text.Trim().Length < 10)
            {
                TxtBody.FlashError(AppResources.FlashError_MessageTooShort.ToUpper());
                fail = true;
            }

            if (fail)
                return;

            SendEmail();
        }

        private void SendEmail()
        {
            // The form stays disabled, with the loader showing, until the SendEmail callback runs.
            GrdMain.IsEnabled = false;
            BtnSend.ShowLoader = true;

            var name = TxtName.Text?.Trim() ?? "";
            var email = TxtEmail.Text?.Trim() ?? "";
            var body = TxtBody.Text?.Trim() ?? "";

            // State 1 of TogInfo adds the device block below the user's text.
            if (TogInfo.State == 1)
            {
                body += "\n\n**** Device Information ****";
                // Each item goes through TryAction, so a throwing getter puts its exception
                // message after the label and the remaining items are still added.
                body += TryAction("\nDevice Info: ", () => Models.Core.DeviceId.BetaDetails);
                body += TryAction("\nScreenSize: ", () => Display.SizeDP.Width + " x " + Display.SizeDP.Height);
                body += TryAction("\nDisplayScale: ", () => Display.Scale.ToString());
                body += TryAction("\nSafeZone: ", () =>
                {
                    var zone = Display.GetSafeZone();

                    return zone.Left + ", " + zone.Top + ", " + zone.Right + ", " + zone.Bottom;
                });

                body += TryAction("\nWikiVersion: ", () => WikiSettings.Version.ToString());
                body += TryAction("\nDevice: ", () => Models.Core.DeviceId.Code);
                // Settings.GetAll is passed as a method group matching Func<string>.
                body += TryAction("\n\nSettings:\n", Settings.GetAll);
                body += "\n**** End Of Device Information ****";
            }

            _wikiService.SendEmail(name, email, body, result =>
            {
                BtnSend.ShowLoader = false;
                BtnSend.IsEnabled = true;
                GrdMain.IsEnabled = true;

                // On success, pressing OK calls OnBackPressed to leave the page; on failure the
                // form stays filled so the user can retry.
                if (result.IsOk)
                    PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_MessageSent, AppResources.PopupBox_Message_MessageSent_ThankYou, null, false, AppResources.Button_Ok,
                        null, PopupBoxTransition.roll, (b, pressed, txt) => MainMenuView.Current.OnBackPressed());
                else
                    PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_UnableToSend, AppResources.PopupBox_Message_TryAgainLater);
            });
        }

        /// <summary>
        /// Returns the title followed by the action's result or the exception message; a null
        /// action returns just the title.
        /// </summary>
        private string TryAction(string title, Func<string> action)
        {
            string msg = title;

            try
            {
                msg += action?.Invoke();
            }
            catch (Exception ex)
            {
                msg += ex.Message;
            }

            return msg;
        }

        private void TxtBody_Focused(object sender, FocusEventArgs e)
        {
            // Focus gives the message area a white background with black text, and Unfocused puts
            // back the light blue stroke and white text.
            BoxStroke.StrokeColor = WikiColor.White;
            GridTxtBody.BackgroundColor = WikiColor.White;
            TxtBody.TextColor = WikiColor.Black;
        }

        private void TxtBody_Unfocused(object sender, FocusEventArgs e)
        {
            BoxStroke.StrokeColor = WikiColor.LightBlue;
            GridTxtBody.BackgroundColor = Color.Transparent;
            TxtBody.TextColor = WikiColor.White;
        }

        private void BtnFAQ_Clicked(object sender, EventArgs e)
        {
            // Pushes the in-app FAQ view onto the main menu stack.
            MainMenuView.Current.AddViewToStack(new HelpFAQView());
        }

        private void BtnInfo_Clicked(object sender, EventArgs e)
        {
            // Flips the switch that decides whether device details are added on send.
            TogInfo.ToggleState(true);
        }

        private void BtnFAQToBrowser_Clicked(object sender, EventArgs e)
        {
            // Opens the FAQ address from WikiSettings outside the app.
            Launcher.OpenUrl(WikiSettings.UrlFAQ);
        }
    }
}
