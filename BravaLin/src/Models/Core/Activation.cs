/*
 * Tracks whether the app is unlocked and, on Android, runs a trial clock kept in Settings under
 * "timeLimit". A value of -1 means activated, 0 or missing makes IsActivated start a fresh trial,
 * and a positive value is the UTC second at which the trial ends. A static flag caches a positive
 * answer; Activate, Unregister and the online checks also write that flag. Online checks ask the
 * platform's IActivation first and then fall back to the activation server with the device's email
 * accounts. Purchase codes and purchase-claim linking go to the same server, from Task.Run, and
 * results are posted back to the main thread before Settings or views are touched.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BravaLin.Common;
using BravaLin.Common.Exceptions;
using BravaLin.Common.Interfaces;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Managers.Interfaces;
using DryIoc;
using Xamarin.Forms;
using BravaLin.Views.Core;
using BravaLin.Localization;
using BravaLin.Views.MainPage;
using BravaLin.Common.Enums;
using BravaLin.Views.MainMenu;
using System.Collections.Generic;
using BravaLin.Entities.Response;

namespace BravaLin.Models.Core
{
    public static class Activation
    {
        /// <summary>
        /// Platform side of activation, obtained from DependencyService; each method reports its
        /// result through a callback rather than a return value.
        /// </summary>
        public interface IActivation
        {
            void GetEmails(bool requestPermission, Action<List<string>> callback);
            void CheckOnline(Action<bool> callback);
            void BuyFromStore(Action<bool> callback);
        }

        /// <summary>
        /// Resolved once, when the class is first used, so DependencyService and App.Container must
        /// already be set up by then; the two managers below come from the DryIoc container.
        /// </summary>
        private static readonly IActivation iActivation = DependencyService.Get<IActivation>();
        private static readonly IActivationManager _activationManager = App.Container.Resolve<IActivationManager>();
        private static readonly IExceptionHandler _exceptionHandler = App.Container.Resolve<IExceptionHandler>();

        /// <summary>
        /// IsActivated turns this into 14 * 86,400 = 1,209,600 seconds added to the current time.
        /// </summary>
        public const int TrialDays = 14;

        /// <summary>
        /// Once true, IsActivated returns without reading Settings until Unregister or an online
        /// check sets it back to false.
        /// </summary>
        private static bool isActivated = false;

        /// <summary>
        /// Sets the flag in memory and persists -1, so after a restart IsActivated reads the
        /// activated state back from Settings.
        /// </summary>
        public static void Activate()
        {
            isActivated = true;

            Settings.Set("timeLimit", -1);
            Settings.Commit();
        }

        public static bool IsActivated()
        {
            // Every platform other than Android counts as activated, and the flag is set so later
            // checks agree.
            if (Device.RuntimePlatform != Device.Android)
            {
                isActivated = true;
                return true;
            }

            if (isActivated) return true;

            // A missing value reads as 0.
            int timeLimit = Settings.GetInt("timeLimit", 0);

            // Only -1 sets the flag; a running trial leaves it false, so trial status has to be
            // read through IsExpired.
            isActivated = timeLimit == -1;

            // First run on Android starts the trial: with NowUTC = 1,000,000 the stored limit
            // becomes 2,209,600. This call still returns false.
            if (timeLimit == 0)
            {
                Settings.Set("timeLimit", Time.NowUTC + TrialDays * 24 * 60  * 60);
                Settings.Commit();
            }

            return isActivated;
        }

        /// <summary>
        /// Shows either the expired text or the remaining time, lower-cased into the localized
        /// template, on the current main page.
        /// </summary>
        public static void ShowTrialInfo()
        {
            if (IsExpired())
            {
                PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_TrialInfo, AppResources.PopupBox_Message_TrialInfo_Expired);
            }
            else
            {
                PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_TrialInfo, string.Format(AppResources.PopupBox_Message_TrialInfo, GetRemainingTime().ToLower()));
            }
        }

        /// <summary>
        /// Floors the time left to whole hours and clamps a past limit to 0. Under 24 hours it
        /// reports hours; otherwise it reports days using Math.Round, which rounds halves to even.
        /// For example, 36 hours gives 1.5 and "2 Days", 60 hours gives 2.5 and "2 Days", and 7
        /// hours gives "7 Hours". A stored -1 gives "0 Hours".
        /// </summary>
        public static string GetRemainingTime()
        {
            int timeLimit = Settings.GetInt("timeLimit", 0);
            int remaining = Math.Max(0, timeLimit - Time.NowUTC) / 3600;

            if (remaining < 24)
            {
                return remaining + " Hours";
            }

            return Math.Round((float)remaining / 24).ToString() + " Days";
        }

        /// <summary>
        /// An activated app is never expired; otherwise only a positive limit in the past counts,
        /// so -1 never does.
        /// </summary>
        public static bool IsExpired()
        {
            if (IsActivated()) return false;

            int timeLimit = Settings.GetInt("timeLimit", 0);

            // 0 means it is not a trial copy
            return timeLimit > 0 && timeLimit < Time.NowUTC;
        }

        /// <summary>
        /// Clears the cache and stores the current time as the limit, so IsActivated returns false
        /// and IsExpired turns true once the clock passes it.
        /// </summary>
        public static void Unregister()
        {
            isActivated = false;

            Settings.Set("timeLimit", Time.NowUTC);
            Settings.Commit();
        }

        /// <summary>
        /// Joins the platform's emails with commas and keeps the first occurrence of each in order:
        /// [a, b, a, c] gives "a,b,c", and an empty list gives "".
        /// </summary>
        public static void GetEmailsString(bool requestPermission, Action<string> callback)
        {
            iActivation.GetEmails(requestPermission, (emails) =>
            {
                string emailsStr = emails.Count == 0 ? "" : emails[0];
                for (int i = 1; i < emails.Count; i++)
                {
                    // Scans the earlier entries; j reaching i means none matched under CompareTo,
                    // so the entry is appended.
                    int j = 0;
                    for (; j < i; ++j)
                    {
                        if (emails[i].CompareTo(emails[j]) == 0) break;
                    }
                    if (j == i)
                    {
                        emailsStr += "," + emails[i];
                    }
                }

                callback(emailsStr);
            });
        }

        /// <summary>
        /// Skips everything when already activated. Otherwise it asks the platform first; if the
        /// platform does not report activation, the server-side legacy check takes over and owns
        /// the callback.
        /// </summary>
        public static void CheckOnline(bool requestPermission, Action<bool> callback)
        {
            if (IsActivated())
            {
                callback?.Invoke(false);
                return;
            }

            iActivation.CheckOnline((activated) =>
            {
                // The platform's answer overwrites the cached flag either way.
                isActivated = activated;
                if (!activated)
                {
                    CheckLegacyPurchase(requestPermission, callback);
                    return;
                }

                MainMenuView.Current?.ActivateApp();
                callback?.Invoke(false);
            });
        }

        /// <summary>
        /// Sends the deduplicated emails, Base64-encoded, to the activation server from a
        /// thread-pool thread. Only an ok reply with IsRegistered replaces the local state and
        /// limit. Any other reply leaves Settings alone, and the callback gets the current cached
        /// flag.
        /// </summary>
        public static void CheckLegacyPurchase(bool requestPermission, Action<bool> callback)
        {
            GetEmailsString(requestPermission, (emailsStr) =>
            {
                // Guards a null string before Base64Encode is called on it.
                emailsStr = emailsStr ?? "";

                Task.Run(async () =>
                {
                    try
                    {
                        ActivationCheckRequestEntity requestEntity = new ActivationCheckRequestEntity(PostDataEx.GetBasePostDataRequestEntity());
#pragma warning disable CS0618 // Type or member is obsolete
                        requestEntity.Email = emailsStr.Base64Encode();
#pragma warning restore CS0618 // Type or member is obsolete
                        var result = await _exceptionHandler.HandlerRequestTaskAsync(() => _activationManager.CheckActivation(requestEntity));

                        // Settings, popups and views are changed only inside this main-thread
                        // block.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (result.IsOk && result.Data.IsRegistered)
                            {
                                int state = result.Data.State;
                                int timeLimit = result.Data.TimeLimit;
                                // A state of 2 is stored as activation (-1); any other state
                                // stores the server's TimeLimit in place of the local expiry.
                                isActivated = state == 2;
                                Settings.Set("timeLimit", state == 2 ? -1 : timeLimit);
                                Settings.Commit();

                                if (!isActivated)
                                {
                                    int lastPopupDialog = Settings.GetInt("limitPopupTime", 0);
                                    // The trial popup is added only when the new limit is already
                                    // expired and no popup is open, so repeated checks do not
                                    // stack it.
                                    if (IsExpired() && AndroidTrial.Current == null)
                                    {
                                        MainPageView.Current.AddPopupView(new AndroidTrial());
                                    }
                                    // limitPopupTime moves to one day (86,400 s) past now, and
                                    // only once its previous value has passed.
                                    if (Time.NowUTC > lastPopupDialog)
                                    {
                                        Settings.Set("limitPopupTime", Time.NowUTC + 24 * 60 * 60);
                                        Settings.Commit();
                                    }
                                }
                                else
                                {
                                    // Activated: close any open trial popup and unlock the main
                                    // menu.
                                    AndroidTrial.Current?.OnBackPressed();
                                    MainMenuView.Current?.ActivateApp();
                                }
                            }
                         
                            // Reports the flag just set, or the earlier cached value when the
                            // reply was not a registered device.
                            callback?.Invoke(isActivated);
                        });
                    }
                    catch
                    {
                        // Failures before the main-thread post report the cached flag from the
                        // thread-pool thread.
                        callback?.Invoke(isActivated);
                    }
                });
            });
        }

        /// <summary>
        /// Starts a store purchase only when not activated, and a successful purchase goes through
        /// PurchaseComplete. When already activated, it only closes the trial popup and unlocks the
        /// menu.
        /// </summary>
        public static void BuyFromStore()
        {
            if (!IsActivated())
            {
                iActivation.BuyFromStore((activated) =>
                {
                    if (activated) PurchaseComplete();
                });
            }
            else
            {
                AndroidTrial.Current?.OnBackPressed();
                MainMenuView.Current?.ActivateApp();
            }
        }

        /// <summary>
        /// Redeems a code together with the first email account, Base64-encoded, or "" when there
        /// is none; GetEmails is asked to request permission.
        /// </summary>
        public static void UseCode(string code, Action<bool> callback)
        {
            if (!IsActivated())
            {
                iActivation.GetEmails(true, (emails) =>
                {
                    Task.Run(async () =>
                    {
                        try
                        {
                            ActivationActivateCodeRequestEntity requestEntity = new ActivationActivateCodeRequestEntity(PostDataEx.GetBasePostDataRequestEntity());
                            requestEntity.ActCode = code;
                            requestEntity.Email = emails.Count > 0 ? emails[0].Base64Encode() : "";
                            var result = await _exceptionHandler.HandlerRequestTaskAsync(() => _activationManager.ActivateCode(requestEntity));

                            Device.BeginInvokeOnMainThread(() =>
                            {
                                bool ok = false;
                                // Any ok result counts as success. A "Wrong" message shows the
                                // incorrect-code popup, and every other failure shows the generic
                                // one; all failures report false.
                                if (result.IsOk)
                                {
                                    ok = true;
                                    PurchaseComplete();
                                }
                                else if (result.Message == "Wrong")
                                {
                                    PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_ActivationCode, AppResources.PopupBox_Message_ActivationCode_IncorrectCode);
                                }
                                else
                                {
                                    PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_ActivationCode, AppResources.PopupBox_Message_ActivationCode_NotAbleToProcess);
                                }

                                callback(ok);
                            });
                        }
                        catch
                        {
                            // Exceptions thrown before the main-thread post end here, on the
                            // thread-pool thread.
                            callback(false);
                        }
                    });
                });
            }
            else
            {
                AndroidTrial.Current?.OnBackPressed();
                MainMenuView.Current?.ActivateApp();
            }
        }

        /// <summary>
        /// Persists -1 but leaves the cached flag alone; the next IsActivated call reads -1 and
        /// sets it. The views are unlocked only after the user taps Ok.
        /// </summary>
        private static void PurchaseComplete()
        {
            Settings.Set("timeLimit", -1);
            Settings.Commit();

            PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_PurchaseComplete, AppResources.PopupBox_Message_PurchaseComplete, _ok: AppResources.Button_Ok, _callback: (b, w, t) =>
            {
                AndroidTrial.Current?.OnBackPressed();
                MainMenuView.Current?.ActivateApp();
                MainPageView.Current?.ActivateApp();
            });
        }

        /// <summary>
        /// Non-Android platforms succeed at once. On Android the server says whether the purchase
        /// is linked to Gmail. If it is not, the user is offered a link to the first device email,
        /// and the callback result then comes from that update.
        /// </summary>
        public static void CheckPurchaseClaims(Action<bool> callback)
        {
            if (Device.RuntimePlatform != Device.Android)
            {
                callback(true);
                return;
            }
            
            Task.Run(async () =>
            {
                try
                {
                    RequestEntityBase requestEntity = PostDataEx.GetBasePostDataRequestEntity();
                    var result = await _exceptionHandler.HandlerRequestTaskAsync(() => _activationManager.CheckPurchaseClaims(requestEntity));

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (result.IsOk)
                        {
                            var claims = result.Data;
                            if (claims.IsConnectedToGmail)
                            {
                                callback(true);
                            }
                            else
                            {
                                PopupBox.Message(MainPageView.Current,
                                                 AppResources.PopupBox_Title_UnconnectedPurchase,
                                                 AppResources.PopupBox_Message_UnconnectedPurchaseNotification,
                                                 _ok: AppResources.Button_Link,
                                                 _callback: (b, w, t) =>
                                                 {
                                                     // Requests account permission, splits the joined
                                                     // list back into entries, and links only the first.
                                                     GetEmailsString(true, (x) =>
                                                     {
                                                         if (x == null) x = string.Empty;
                                                         var emails = x.Split(new[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);

                                                         if (emails.Any())
                                                         {
                                                             ProcessPurchaseClaims(emails.First(), claims.ActivationId, callback);
                                                         }
                                                         else
                                                         {
                                                             Toast.Show(MainPageView.Current, AppResources.Toast_CantFindAnyGoogleAccount);
                                                             callback(false);
                                                         }
                                                     });
                                                 });
                            }
                        }
                        else if (!string.IsNullOrEmpty(result.Message))
                        {
                            // A failed reply that carries a message is shown as a toast and
                            // reported as false.
                            Toast.Show(MainPageView.Current, result.Message);
                            callback(false);
                        }
                    });
                }
                catch
                {
                    callback(false);
                }
            });
        }

        /// <summary>
        /// Turns the update outcome into a toast: the localized success text, or the message
        /// carried in Item2.
        /// </summary>
        private static void ProcessPurchaseClaims(string email, string activationId, Action<bool> callback)
        {
            UpdatePurchaseClaims(email,
                                 activationId,
                                 updateClaimResult => 
                                 {
                                     if (updateClaimResult.Item1)
                                     {
                                         Toast.Show(MainPageView.Current, AppResources.Toast_Success);
                                         callback(true);
                                     }
                                     else
                                     {
                                         Toast.Show(MainPageView.Current, updateClaimResult.Item2);
                                         callback(false);
                                     }
                                 });
        }

        /// <summary>
        /// Runs the request on the thread pool and invokes the callback from that thread, with no
        /// main-thread post. Item1 is the server's IsConnectedToGmail and Item2 its message; a
        /// failed reply or a GeneralException gives false with a localized error.
        /// </summary>
        private static void UpdatePurchaseClaims(string email, string activationId, Action<(bool, string)> callback)
        {
            Task.Run(async () =>
            {
                try
                {
                    ActivationUpdatePurchaseClaimsRequestEntity requestEntity = new ActivationUpdatePurchaseClaimsRequestEntity(PostDataEx.GetBasePostDataRequestEntity());
                    requestEntity.ActivationId = activationId;
                    requestEntity.Gmail = email;

                    var result = await _exceptionHandler.HandlerRequestTaskAsync(() => _activationManager.UpdatePurchaseClaims(requestEntity));

                    if (result.IsOk)
                    {
                        var update = result.Data;
                        callback?.Invoke((update.IsConnectedToGmail, update.Message));
                    }
                    else
                    {
                        callback?.Invoke((false, AppResources.PopupBox_Message_ErrorUpdatingUnconnectedPurchase));
                    }
                }
                catch (GeneralException)
                {
                    callback?.Invoke((false, AppResources.PopupBox_Message_ErrorUpdatingUnconnectedPurchase));
                }
            });
        }
    }
}
