/*
 * Holds the signed-in account, or the device's guest identity, as static state, loads it from
 * Settings at startup and keeps Settings in step whenever it changes. Init has to read DeviceId
 * before the account id, because SetMeId builds the guest identity from it. SetMyAccountData only
 * writes or clears the stored fields. SetMyAccount also reshapes local data when the id changes:
 * it merges favourites and dislikes on sign-in, wipes per-account data on sign-out, and reloads
 * trips. Server failure text can force a sign-out through AutoLogoutOnFail, which shares the
 * AutoLoggedOutPopupVisible flag with the close handler of the sign-out popup.
 */
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Enums;
using BravaLin.Common.Models;
using BravaLin.Entities.Response;
using BravaLin.Localization;
using BravaLin.Models.AccountBans;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Planner;
using BravaLin.ViewModels;
using BravaLin.Views;
using BravaLin.Views.Checklists;
using BravaLin.Views.Core;
using BravaLin.Views.MainMenu;
using BravaLin.Views.MainPage;
using BravaLin.Views.Planner;
using BravaLin.Views.SiteDetails;
using Xamarin.Forms;

namespace BravaLin.Models.Wiki
{
    public static class User
    {
        /// <summary>
        /// Admin site ids that stand for more than one site.
        /// </summary>
        public static class Sites
        {
            /// <summary>
            /// Equal to Admin.SiteIdAllSites, so a comparison against it matches the all-sites
            /// admin entry.
            /// </summary>
            public const int Australia = Admin.SiteIdAllSites;
        }

        /// <summary>
        /// Bits kept in MyFlags. Flag_Mask is 2 | 4 | 8 = 14 and covers all three. Default_Flags is
        /// 2 | 4 = 6, so a fresh account has both auto-follow bits on and forum notify off.
        /// </summary>
        public const int Flag_AutoFollowCreate = 2;
        public const int Flag_AutoFollowComment = 4;
        public const int Flag_ForumNotify = 8;
        public const int Flag_Mask = 14;
        public const int Default_Flags = 6;

        public static int DeviceId { get; set; }                // Api gives and stores the unqiue device id
        /// <summary>
        /// Returns 0 for guests, whose Me.Id is zero or the negated device id, so any nonzero
        /// result means a signed-in account; for example, a guest on device 42 has Me.Id -42 but
        /// AccountId 0.
        /// </summary>
        public static int AccountId                             // Id of logged in user
        {
            get
            {
                if (Me.Id <= 0)
                {
                    return 0;
                }

                return Me.Id;
            }
        }
        /// <summary>
        /// Held decoded in memory, while Settings keeps the Base64 form that Init decodes.
        /// </summary>
        public static string MyEmail { get; set; }              // Logged in user email
        /// <summary>
        /// Kept exactly as received, in its encoded form, and sent unchanged with each post by
        /// PostAccountId.
        /// </summary>
        public static string MyPassword { get; set; }
        public static string MyPhone { get; set; }
        public static string MyState { get; set; }
        public static string MyDob { get; set; }
        public static string MyFavoritePlaceToCamp { get; set; }
        public static int MyFlags { get; set; }
        public static int Verified { get; set; }

        /// <summary>
        /// Set while the automatic sign-out popup is showing and cleared by that popup's close
        /// handler, so AutoLogoutOnFail shows at most one such popup at a time.
        /// </summary>
        public static bool AutoLoggedOutPopupVisible { get; set; }

        public static Account Me { get; set; } = new Account();

        /// <summary>
        /// Admin sites of the signed-in account, ordered by SiteId; SetMeId clears it on every id
        /// change and refills it only for ids above zero.
        /// </summary>
        public static OrderedList<Admin> MyAdminSites { get; } = new OrderedList<Admin>(x => x.SiteId);

        /// <summary>
        /// Restores the account from Settings; when the keys are missing, the result is an empty
        /// guest with Default_Flags.
        /// </summary>
        public static void Init()
        {
            // Must be loaded before SetMeId below, which derives the guest id and name from it.
            DeviceId = Settings.GetInt("deviceId", 0);
            // The email is stored Base64-encoded, so it is decoded here; the password stays in its
            // encoded form.
            MyEmail = Encode.Base64Decode(Settings.GetString("accountEmail", ""));
            MyPassword = Settings.GetString("accountPass", "");
            Me.Name = Settings.GetString("accountName", "");
            MyPhone = Settings.GetString("accountPhone", "");
            MyState = Settings.GetString("accountState", "");
            MyDob = Settings.GetString("accountDob", "");
            MyFavoritePlaceToCamp = Settings.GetString("accountFavoritePlaceToCamp", "");
            MyFlags = Settings.GetInt("accountFlags", Default_Flags);
            Me.Photo = Settings.GetInt("accountPhoto", 0);
            Verified = Settings.GetInt("accountVerified", 0);
            SetMeId(Settings.GetInt("accountId", 0));

            // Names can arrive XML-escaped. Decoding once and writing the result back means later
            // starts find the stored name already plain and skip the write.
            if (Me.Name != null && Me.Name.Length > 0)
            {
                var s = Encode.XmlDecode(Me.Name);
                if (s != Me.Name)
                {
                    Me.Name = s;
                    Settings.Set("accountName", Me.Name);
                    Settings.Commit();
                }
            }
        }
		
        /// <summary>
        /// For an id above zero, sets Me.Id and loads that account's admin sites. For 0 or less,
        /// switches to a guest identity: Me.Id becomes the negated DeviceId, and the name is "You"
        /// when there is no device id, otherwise "User " plus 10000 minus the id (device 42 gives
        /// "User 9958"). The admin list is cleared first in every case, so a previous account's
        /// sites never survive.
        /// </summary>
        private static void SetMeId(int id)
        {
            MyAdminSites.Clear();
            if (id > 0)
            {
                Me.Id = id;
                Database.Admins.LoadMySites(Me.Id, MyAdminSites);
            }
            else
            {
                Me.Id = -DeviceId;
                Me.Name = DeviceId == 0 ? "You" : "User " + (10000 - DeviceId).ToString();
            }
        }
		
        // Adds an account id and account password 
        // to the post (if the user has an account)
        public static void PostAccountId(this List<PostData> post)
        {
            // Guests add nothing, so posts made in a guest session carry no credentials.
            if (Me.Id > 0)
            {
                post.Add(new PostData(PostDataKeys.Account, Me.Id));
                post.Add(new PostData(PostDataKeys.Password, MyPassword));
            }
        }

        /// <summary>
        /// Ignores 0 and repeats, so a reply without an id never clears the stored one. A guest
        /// gets a fresh identity built from the new id, while a signed-in account keeps its own.
        /// </summary>
        public static void SetDeviceId(int id)
        {
            if (id != 0 && id != DeviceId)
            {
                DeviceId = id;
                if (Me.Id <= 0)
                {
                    SetMeId(0);
                }

                Settings.Set(PostDataKeys.DeviceId, DeviceId);
                Settings.Commit();
            }
        }

        /// <summary>
        /// Updates the in-memory fields and Settings only; SetMyAccount wraps this call with the
        /// side effects of an account switch.
        /// </summary>
        public static void SetMyAccountData(int id, string encodedEmail, string encodedPassword, string name, string phone, string state, string dob, string favoritePlaceToCamp, int flags, int photo, int verified = 0)
        {
            var oldId = Me.Id;

            MyEmail = Encode.Base64Decode(encodedEmail);
            MyPassword = encodedPassword;
            Me.Name = name;
            MyFlags = flags;
            Me.Photo = photo;
            MyPhone = phone;
            MyState = state;
            MyDob = dob;
            MyFavoritePlaceToCamp = favoritePlaceToCamp;
            Verified = verified;

            // A different id, sign-out included, drops these stored keys so the new identity does
            // not inherit the previous account's values.
            if (oldId != id)
            {
                Settings.Remove("favDate");
                Settings.Remove("dislikeDate");
                Settings.Remove("accountKey");
                Settings.Remove("nextTripSync");
            }

            // Ids above zero persist every field and id 0 (sign-out) removes them all; a negative
            // id changes memory only.
            if (id > 0)
            {
                Settings.Set("accountId", id);
                Settings.Set("accountEmail", encodedEmail);
                Settings.Set("accountPass", encodedPassword);
                Settings.Set("accountName", name);
                Settings.Set("accountPhone", phone);
                Settings.Set("accountState", state);
                Settings.Set("accountDob", dob);
                Settings.Set("accountFavoritePlaceToCamp", favoritePlaceToCamp);
                Settings.Set("accountFlags", flags);
                Settings.Set("accountPhoto", photo);
                Settings.Set("accountVerified", verified);
                Settings.Commit();
            }
            else if (id == 0)
            {
                Settings.Remove("accountId");
                Settings.Remove("accountEmail");
                Settings.Remove("accountPass");
                Settings.Remove("accountName");
                Settings.Remove("accountPhone");
                Settings.Remove("accountState");
                Settings.Remove("accountDob");
                Settings.Remove("accountFavoritePlaceToCamp");
                Settings.Remove("accountFlags");
                Settings.Remove("accountPhoto");
                Settings.Remove("accountVerified");
                Settings.Commit();
            }

            // Runs last so Me.Id and the admin site list match the id just handled; for id 0 it
            // also replaces Me.Name with the guest name.
            SetMeId(id);
        }

        /// <summary>
        /// Applies the account, then reshapes local data only when Me.Id really changes. oldId is
        /// compared with Me.Id after the call, so a guest signing out, where both values are the
        /// negated DeviceId, triggers nothing.
        /// </summary>
        public static void SetMyAccount(int id, string encodedEmail, string encodedPassword, string name, string phone, string state, string dob, string favoritePlaceToCamp, int flags, int photo, int verified = 0)
        {
            var oldId = Me.Id;

            SetMyAccountData(id, encodedEmail, encodedPassword, name, phone, state, dob, favoritePlaceToCamp, flags, photo, verified);

            UserViewModel.vm.Refresh();
            if (oldId != Me.Id)
            {
                // On sign-in, favourites and dislikes recorded under account 0 are migrated and
                // cleared. Then WikiUpdater runs only the favourites and dislikes updater, as a
                // single step, to fetch the server copy.
                if (AccountId > 0)
                {
                    Database.Favourites.Migrate();
                    Database.Favourites.ClearAll(0);

                    Database.Dislikes.Migrate();
                    Database.Dislikes.ClearAll(0);

                    WikiUpdater.Update(single => FavouritesAndDislikesUpdater.Update(single));

                    // The ban check is skipped when the previous id was 0. Its result is handled
                    // on the main thread: a popup appears only when the update reports success,
                    // and the UI is refreshed either way.
                    if (oldId != 0)
                    {
                        AccountBanUpdater.Update(success => Device.BeginInvokeOnMainThread(() =>
                         {
                             if (success)
                             {
                                 AccountUserBan.DisplayGeneralBanPopup();
                             }
                             AccountUserBan.RefreshUI();
                         }));
                    }
                }
                else
                {
                    // On sign-out, removes the favourites and dislikes stored under oldId, all
                    // personal notes and all bans. The site list is then rebuilt on the main
                    // thread so no favourite or dislike marks remain.
                    Database.Favourites.ClearAll(oldId);
                    Database.Dislikes.ClearAll(oldId);
                    Database.PersonalNotes.DeleteAll();
                    Database.AccountBans.ClearAll();

                    Database.Favourites.ClearAllSitesState();
                    Database.Dislikes.ClearAllSitesState();

                    Device.BeginInvokeOnMainThread(() => FavouritesAndDislikesUpdater.RebuildSiteList(null, null));
                }

                // Clears the current trip at once, reloads trips on a worker thread, then
                // refreshes open planner views on the main thread. If the planner is open without
                // the selector, the selector is opened so a trip can be chosen.
                TripPlanner.SetCurrentTrip(null);
                Task.Run(() =>
                {
                    TripPlanner.Init(false);
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        TripPlannerView.Current?.ReloadListAndMap(false);
                        TripSelectorView.Current?.ReloadLists();
                        if (TripPlannerView.Current != null && TripSelectorView.Current == null)
                        {
                            TripPlannerView.Current.BtnChangeTrip_Clicked(null, null);
                        }

                        MainPageView.Current?.UpdateTripRoutes();
                    });
                });

                // Checklists are deleted only when leaving a signed-in account, not when leaving a
                // guest identity.
                if (oldId > 0)
                {
                    Task.Run(() => Database.Checklists.DeleteAll());
                }
            }

            // Runs on every call, even without an id change, so the footer shows updated names or
            // photos.
            MainMenuFooter.Current?.RefreshDisplay();
        }

        public static void SignOut()
        {
            // Id 0 with empty fields removes all stored account data and, through SetMeId, returns
            // to the device's guest identity.
            SetMyAccount(0, "", "", "", "", "", "", "", 0, 0, 0);
        }

        public static void AutoLogoutUserCleanup()
        {
            // Marshalled to the main thread because it signs out and closes views; it does nothing
            // for a guest. An open checklist list takes the back action in place of site details
            // and the main menu.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (AccountId != 0)
                {
                    SignOut();
                    UserViewModel.vm.Refresh();

                    if (ChecklistsListView.Current != null)
                    {
                        ChecklistsListView.Current.OnBackPressed();
                    }
                    else
                    {
                        SiteDetailsView.Current?.OnBackPressed();
                        MainMenuView.Current?.OnBackPressed();
                    }
                    TripSelectorView.Current?.OnBackPressed();
                    TripPlannerView.Current?.ExitPlanner();
                }
            });
        }

        /// <summary>
        /// Returns true when the reply signals a rejected account or user and a signed-in session
        /// was ended, or when the popup is already up from an earlier failure. The tags are matched
        /// case-insensitively, so "&lt;FAIL&gt;Account&lt;/FAIL&gt;" also matches; guests are never
        /// logged out and get false.
        /// </summary>
        public static bool AutoLogoutOnFail(string fail)
        {
            if (AutoLoggedOutPopupVisible)
            {
                return true;
            }

            bool didLogout = false;

            var lowerFail = fail.ToLower();
            if (lowerFail.Contains("<fail>account</fail>") || lowerFail.Contains("<fail>user</fail>"))
            {
                if (Me.Id > 0)
                {
                    // Set before cleanup and the popup, so other failing requests arriving
                    // meanwhile return true without showing a second popup.
                    AutoLoggedOutPopupVisible = true;
                    AutoLogoutUserCleanup();
                    
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_SignedOut, AppResources.PopupBox_Message_SignedOut,
                             null, false, "Ok", null, PopupBoxTransition.SlideRight, (b, w, t) => AutoLoggedOutPopupVisible = false);
                    });
                    
                    didLogout = true;
                }
            }

            return didLogout;
        }

        /// <summary>
        /// Returns false when fingerprint authentication is unavailable, when it does not succeed,
        /// or on any exception, so callers proceed only on an explicit success.
        /// </summary>
        public static async Task<bool> RunBiometricsAsync()
        {
            try
            {
                if (!await CrossFingerprint.Current.IsAvailableAsync(false))
                {
                    return false;
                }

                var authResult = await CrossFingerprint.Current
                    .AuthenticateAsync(new AuthenticationRequestConfiguration(AppResources.Biometrics_Auto_Complete_Title, AppResources.Biometrics_Message));

                return authResult.Authenticated;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // Returns true if the user is not a guest user
        // If he is a guest user, will run the login popup and
        // return false
        public static bool EnsureNotGuestUser(Action callback = null)
        {
            // The callback is handed to the authentication view; this method returns false at once
            // without waiting for it.
            if (AccountId == 0)
            {
                AuthenticationView.TriggerAuthentication(callback);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Marks the account verified in memory and in Settings and refreshes the user view model,
        /// with no server call.
        /// </summary>
        public static void SetUserAsVerified()
        {
            Verified = 1;
            Settings.Set("accountVerified", Verified);
            Settings.Commit();
            UserViewModel.vm.Refresh();
        }
    }
}
