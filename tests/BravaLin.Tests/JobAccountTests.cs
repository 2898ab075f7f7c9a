using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainMenu;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xunit;

namespace BravaLin.Tests
{
    // Jobs 11, 18, 19, 20 and 23, started from their screens on the booted program, against the
    // server replacement TestApp points it at.
    [Collection("Server address")]
    public class JobAccountTests
    {
        public JobAccountTests()
        {
            TestApp.Start();
            // Other tests of the collection point the app's server address elsewhere.
            TestApp.PointAt(TestApp.ServerUrl);
        }

        // Waits until the condition, read on the main thread, holds.
        private static bool Until(Func<bool> done) => SpinWait.SpinUntil(() => TestApp.OnMain(done), 10000);

        private static T OnMain<T>(Func<T> function) => TestApp.OnMain(function);

        private static T Find<T>(object view, string name) => (T)view.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);

        // Taps the view's button: runs the handler its Clicked event calls.
        private static void Click(object view, string handler) => OnMain(() =>
            view.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { null, null }));

        private static void Type(object view, params (string box, string text)[] boxes) => OnMain(() =>
        {
            foreach (var (box, text) in boxes)
                Find<InputBoxView>(view, box).Text = text;
            return true;
        });

        // The popup of that title (and message) on the main page, once it is there.
        private static PopupBox Popup(string title, string message = null)
        {
            PopupBox box = null;
            Assert.True(Until(() => (box = ((Grid)MainPageView.Current.Content).Children.OfType<PopupBox>().LastOrDefault(b =>
                Find<Label>(b, "LblTitle").Text == title && (message == null || Find<Label>(b, "LblMessage").Text == message))) != null), title + " " + message);
            return box;
        }

        // Types into the popup's box (when given) and taps one of its buttons (BtnOk, BtnCancel).
        private static void Answer(string title, string button, string text = null)
        {
            var box = Popup(title);
            OnMain(() =>
            {
                if (text != null)
                    Find<InputBoxView>(box, "TxtInput").Text = text;
                return box.GetType().GetMethod("Button_Clicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new[] { Find<object>(box, button), EventArgs.Empty });
            });
        }

        // A new account made on the account screen, signed in.
        private static int CreateAccount(string email)
        {
            var details = OnMain(() => new AccountDetails());
            Type(details, ("TxtEmail", email), ("TxtName", "Bob"), ("TxtPassword", "secret-1"), ("TxtConfirm", "secret-1"));
            Click(details, "BtnCreate_Clicked");
            Assert.True(Until(() => User.AccountId > 0 && User.MyEmail == email));
            return User.AccountId;
        }

        /// <summary>
        /// Job 19: an account made on the account screen, signed out from its details, is signed
        /// in again from the sign-in screen; a forgotten password sends the reset mail.
        /// </summary>
        [Fact]
        public void AccountCreatedSignedOutAndSignedInAgain()
        {
            var id = CreateAccount("bob@example.com");
            Click(OnMain(() => new AccountDetails()), "BtnSignOut_Clicked");
            Answer(AppResources.PopupBox_Title_SigningOut, "BtnOk");
            Assert.True(Until(() => User.AccountId == 0));

            var signIn = OnMain(() => new AccountSignIn());
            Type(signIn, ("TxtEmail", "bob@example.com"), ("TxtPassword", "secret-1"));
            Click(signIn, "BtnSignIn_Clicked");
            Assert.True(Until(() => User.AccountId == id));
            Assert.Equal("Bob", User.Me.Name);

            Click(signIn, "BtnForgot_Clicked");
            Answer(AppResources.PopupBox_Title_ForgotYourPasswordQM, "BtnOk");
            Popup(AppResources.PopupBox_Title_ForgotYourPasswordQM, AppResources.PopupBox_Message_ForgotYourPassword_EmailSent);
        }

        /// <summary>
        /// Job 20: the account's new name is saved to the server, the verification mail is sent,
        /// and the account deleted leaves the app signed out at the next sync.
        /// </summary>
        [Fact]
        public void AccountUpdatedVerifiedAndDeleted()
        {
            CreateAccount("ann@example.com");
            var details = OnMain(() => new AccountDetails());
            Type(details, ("TxtName", "Ann"));
            Click(details, "BtnUpdate_Clicked");
            Answer(AppResources.PopupBox_Title_SaveChanges, "BtnOk", "secret-1");
            Assert.True(Until(() => User.Me.Name == "Ann"));

            Click(details, "BtnVerify_Clicked");
            Popup(AppResources.PopupBox_Title_AccountVerify, AppResources.PopupBox_Message_VerificationSent);

            Click(details, "BtnPermanentlyDeleteAccount_Clicked");
            Answer(AppResources.PopupBox_Title_WhoaThere, "BtnOk");
            Answer(AppResources.PopupBox_Title_DeleteAccountAndData, "BtnOk", "delete");
            Popup(AppResources.PopupBox_Title_DeleteAccountRequestSuccess);

            // The next sync (due again) finds the account gone and signs the app out.
            Assert.True(Until(() => !WikiUpdater.IsUpdating));
            Assert.True(OnMain(() => { Settings.Remove("nextUpdateTime"); return WikiUpdater.Update(); }));
            Assert.True(Until(() => User.AccountId == 0));
        }
    }
}
