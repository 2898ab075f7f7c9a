using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using BravaLin.Common.Constants;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Localization;
using BravaLin.Managers.Interfaces;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Planner;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainMenu;
using BravaLin.Views.MainPage;
using BravaLin.Views.Maps;
using DryIoc;
using Xamarin.Forms;
using Xunit;

namespace BravaLin.Tests
{
    // Favourites, profiles, accounts and sync, started from their screens on the booted program, against the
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

        // A new account made on the account screen by a guest, signed in.
        private static int CreateAccount(string email)
        {
            OnMain(() => { User.SignOut(); return true; });
            var details = OnMain(() => new AccountDetails());
            Type(details, ("TxtEmail", email), ("TxtName", "Bob"), ("TxtPassword", "secret-1"), ("TxtConfirm", "secret-1"));
            Click(details, "BtnCreate_Clicked");
            Assert.True(Until(() => User.AccountId > 0 && User.MyEmail == email));
            return User.AccountId;
        }

        // A site added on the server by the signed-in user (as the site editor posts it).
        private static int ServerSite(string name)
        {
            var post = new List<PostData> { new PostData(PostDataKeys.Previous, 0), new PostData(PostDataKeys.Name, Encode.Base64Encode(name)),
                new PostData(PostDataKeys.Type, 1), new PostData(PostDataKeys.Region, 3), new PostData(PostDataKeys.Lat, -41000000), new PostData(PostDataKeys.Lng, 174000000) };
            post.PostAccountId();
            return Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.Sites.PostSite, post, null, true).GetXMLString("id", 0).ToInt();
        }

        // The whole sync, due again (as 6 hours after the last), run to its end.
        private static void Sync()
        {
            Assert.True(Until(() => !WikiUpdater.IsUpdating));
            Assert.True(OnMain(() => { Settings.Remove("nextUpdateTime"); return WikiUpdater.Update(); }));
            Assert.True(Until(() => !WikiUpdater.IsUpdating));
        }

        /// <summary>
        /// A guest's tap on a site's favourite in the site list asks them to sign in; signed
        /// in there, the favourite goes to the server and comes back from it as the account's;
        /// disliked from its map card's menu, it leaves the favourites there.
        /// </summary>
        [Fact]
        public void FavouriteAndDislikeGoToTheServerAndBack()
        {
            CreateAccount("fay@example.com");
            var siteId = ServerSite("Fern Camp");
            Sync();
            var site = OnMain(() => SiteList.GetSite(siteId));
            OnMain(() => { User.SignOut(); return true; });

            var cell = OnMain(() => new SiteListCell { BindingContext = site });
            Click(cell, "BtnFav_Clicked");
            AuthenticationView signIn = null;
            Assert.True(Until(() => (signIn = ((Grid)MainPageView.Current.Content).Children.OfType<AuthenticationView>().LastOrDefault()) != null));
            Assert.False(site.IsFavourite);
            Type(signIn, ("TxtLoginEmail", "fay@example.com"), ("TxtLoginPassword", "secret-1"));
            Click(signIn, "BtnSignIn_Clicked");
            Assert.True(Until(() => User.AccountId > 0 && !WikiUpdater.IsUpdating));

            Click(cell, "BtnFav_Clicked");
            Assert.True(Until(() => site.Favourite == (int)JsonBoolean.BoolDefaultReverse && !WikiUpdater.IsUpdating));

            // Disliked from the "..." menu of its card on the map, which opens beside the button.
            Assert.True(Until(() => MainPageView.Current.Descendants().OfType<WikiMapController>().First().GetPinWithLink(site) != null));
            OnMain(() => { MainPageView.Current.SelectSitePin(site); return true; });
            MapCalloutView card = null;
            Assert.True(Until(() => (card = MainPageView.Current.Descendants().OfType<MapCalloutView>().SingleOrDefault(c => c.BindingContext == site)) != null && Find<VisualElement>(card, "GrdMain").IsEnabled));
            OnMain(() => card.GetType().GetMethod("BtnOptions_Clicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(card, new object[] { card.Descendants().OfType<ButtonView2>().Last(), EventArgs.Empty }));
            OptionsView menu = null;
            Assert.True(Until(() => (menu = ((Grid)MainPageView.Current.Content).Children.OfType<OptionsView>().SingleOrDefault()) != null && Find<Grid>(menu, "GrdMain").Width > 0));
            var panel = OnMain(() => Find<Grid>(menu, "GrdMain").Bounds);
            Assert.True(panel.Width > 200 && panel.Left >= 0 && panel.Right <= Display.SizeDP.Width, panel.ToString());
            OnMain(() => { menu.Descendants().OfType<ButtonGrid2>().Single(b => b.Descendants().OfType<Label>().First().Text == site.LblDislike).Click(); return true; });
            Assert.True(Until(() => site.Dislike == (int)JsonBoolean.BoolDefaultReverse && !WikiUpdater.IsUpdating));
            Assert.False(site.IsFavourite);
        }

        /// <summary>
        /// Another user's profile counts what they added.
        /// </summary>
        [Fact]
        public void UserProfileCountsTheSitesTheyAdded()
        {
            var id = CreateAccount("uma@example.com");
            ServerSite("Uma Camp");

            var profile = OnMain(() => new UserAccountDetails());
            OnMain(() => { profile.Load(id, "Bob", null, null, false); return true; });
            Assert.True(Until(() => Find<Label>(profile, "LblSitesAdded").Text == "1"));
            Assert.Equal("0", OnMain(() => Find<Label>(profile, "LblComments").Text));
        }

        /// <summary>
        /// The whole sync reaches its end with the licence server finding the device on trial
        /// (the app stays unactivated) and brings the new site; the rating waiting for upload goes up from the
        /// waiting uploads screen.
        /// </summary>
        [Fact]
        public void SyncReachesTheEndAndTheWaitingRatingGoesUp()
        {
            CreateAccount("sam@example.com");
            var siteId = ServerSite("Sam Camp");
            Sync();
            Assert.True(Settings.GetInt("nextUpdateTime", 0) > Time.NowUTC + 6 * 3600 - 60);
            Assert.False(Activation.IsActivated());
            Assert.NotNull(OnMain(() => SiteList.GetSite(siteId)));

            OnMain(() => { SiteContentUploader.Add(new SiteRating { SiteId = siteId, Score = -8, Count = 1, Time = Time.NowUTC }); return true; });
            Click(OnMain(() => new WaitingUploadsView()), "BtnUpload_Clicked");
            Assert.True(Until(() => SiteList.GetSite(siteId).Ratings == 1 && SiteContentUploader.Ratings.Count == 0 && !WikiUpdater.IsUpdating));
        }

        /// <summary>
        /// An account made on the account screen, signed out from its details, is signed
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
        /// The account's new name is saved to the server, the verification mail is sent,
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

            // The next sync finds the account gone and signs the app out.
            Sync();
            Assert.True(Until(() => User.AccountId == 0));
        }

        /// <summary>
        /// A dead session on a JSON call: the trip sync of an account deleted elsewhere is refused
        /// with 401, and the app signs out and says so.
        /// </summary>
        [Fact]
        public void TripSyncOfADeletedAccountSignsTheAppOut()
        {
            CreateAccount("kim@example.com");
            // The sign-in's update ends first: an updater whose account goes mid-run never calls back.
            Assert.True(Until(() => !WikiUpdater.IsUpdating));
            // Deleted from another phone signed in to the account.
            Assert.True(App.Container.Resolve<IAccountManager>().DeleteAccountAsync(PostDataEx.GetUserBasePostDataRequestEntity()).Result.IsOk);

            OnMain(() => { TripPlanner.SyncTripList(0); return true; });
            Assert.True(Until(() => User.AccountId == 0));
            Popup(AppResources.PopupBox_Title_SignedOut, AppResources.PopupBox_Message_SignedOut);
        }

        /// <summary>
        /// Sign-in refusals: a wrong password shows the sign-in error and leaves the app signed
        /// out; a reset asked for an address no account has says so.
        /// </summary>
        [Fact]
        public void WrongPasswordAndUnknownAddressAreRefused()
        {
            CreateAccount("rex@example.com");
            OnMain(() => { User.SignOut(); return true; });
            var signIn = OnMain(() => new AccountSignIn());
            Type(signIn, ("TxtEmail", "rex@example.com"), ("TxtPassword", "secret-9"));
            Click(signIn, "BtnSignIn_Clicked");
            Popup(AppResources.PopupBox_Title_SignInError, AppResources.PopupBox_Message_IncorrectEmailAddressOrPassword);
            Assert.Equal(0, User.AccountId);

            Type(signIn, ("TxtEmail", "nobody@example.com"));
            Click(signIn, "BtnForgot_Clicked");
            Answer(AppResources.PopupBox_Title_ForgotYourPasswordQM, "BtnOk");
            Popup(AppResources.PopupBox_Title_ForgotYourPasswordQM, AppResources.PopupBox_Message_ForgotYourPassword_NoAccountAssociated);
        }
    }
}
