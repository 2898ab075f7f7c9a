/*
 * Brings the signed-in account's ban records up to date with the server and refreshes the local
 * ban state. When no account is set, it reports success at once. Otherwise, on a background task,
 * it loads the stored account and site bans, then requests the current bans. On an OK result it
 * replaces the stored rows with the main account ban plus any device-linked account bans, reloads
 * them, and deletes ban preference entries for restrictions that no longer apply. The callback
 * gets true after that reload, or false when the result is not OK or anything throws.
 */
using DryIoc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Interfaces;
using BravaLin.Common.Models;
using BravaLin.Entities;
using BravaLin.Entities.Request.Base;
using BravaLin.Entities.Response;
using BravaLin.Managers;
using BravaLin.Managers.Interfaces;
using BravaLin.Models.AccountBans;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using Xamarin.Essentials;

namespace BravaLin.Models.Wiki
{
    public static class AccountBanUpdater
    {
        /// <summary>
        /// Static initializers run when the type is first initialized, so both services are
        /// resolved from the container once and shared by every call.
        /// </summary>
        private static readonly IExceptionHandler _exceptionHandler = App.Container.Resolve<IExceptionHandler>();
        private static readonly IUsersManager _usersManager = App.Container.Resolve<IUsersManager>();

        /// <summary>
        /// The callback is optional and is called from the background task or from the InsertData
        /// completion delegate; nothing here moves it to the main thread.
        /// </summary>
        public static void Update(Action<bool> callback = null)
        {
            // An account id of 0 counts as no account: no request is sent and the callback still
            // gets true.
            if(User.AccountId == 0)
            {
                callback?.Invoke(true);
                return;
            }

            Task.Run(async () => {
                // The stored bans are loaded before the network call, so the earlier ban state is
                // in place even when the request below fails or throws.
                Database.AccountBans.Open(() => {
                    Database.AccountBans.LoadAccountBan(User.AccountId);
                    Database.AccountBans.LoadSiteBans(User.AccountId);
                });

                try
                {
                    UserRequestEntityBase requestEntity = PostDataEx.GetUserBasePostDataRequestEntity();

                    ManagerResult<AccountBanResponseEntity> result = await _exceptionHandler.HandlerRequestTaskAsync(() => _usersManager.GetUserBans(requestEntity));
                    if (result.IsOk)
                    {
                        // Clearing before the insert means the table afterwards holds only the
                        // server's list; a response with no main ban and no device ban leaves it
                        // empty.
                        Database.AccountBans.ClearAll();

                        AccountBanResponseEntity banResponse = result.Data;
                        var banEntityList = new List<AccountBanEntity>();

                        if(banResponse.MainAccountBan != null)
                        {
                            banEntityList.Add(banResponse.MainAccountBan);
                        }

                        if (banResponse.DeviceBan != null)
                        {
                            // A null Accounts list is replaced with an empty one, because AddRange
                            // would throw on null. For example, a main ban plus a device ban
                            // listing two accounts gives three rows.
                            banResponse.DeviceBan.Accounts ??= new List<AccountBanEntity>();
                            banEntityList.AddRange(banResponse.DeviceBan.Accounts);
                        }

                        //Need to insert before processing
                        Database.AccountBans.InsertData(banEntityList, () => {
                            Database.AccountBans.LoadAccountBan(User.AccountId);
                            Database.AccountBans.LoadSiteBans(User.AccountId);

                            // Each key is the formatted preference key for this account id,
                            // removed from the named preference store passed as the second
                            // argument.
                            if(!AccountUserBan.IsBannedFromAllSites)
                            {
                                Preferences.Remove(string.Format(PreferenceKeys.AllSites, User.AccountId), PreferenceKeys.GeneralBan);
                            }

                            if (!AccountUserBan.IsBannedFromEditAllSites)
                            {
                                Preferences.Remove(string.Format(PreferenceKeys.EditAllSites, User.AccountId), PreferenceKeys.GeneralBan);
                            }

                            // Lifting the forum ban removes two keys held in two different stores.
                            if (!AccountUserBan.IsBannedFromForum)
                            {
                                Preferences.Remove(string.Format(PreferenceKeys.ForumView, User.AccountId), PreferenceKeys.BanForum);
                                Preferences.Remove(string.Format(PreferenceKeys.Forum, User.AccountId), PreferenceKeys.GeneralBan);
                            }

                            callback?.Invoke(true);
                        });

                        // Returning here skips the false callback below, so success is reported
                        // only from inside the insert completion.
                        return;
                    }

                    callback?.Invoke(false);
                }
                catch
                {
                    // Any exception from the request, the database calls or the preference calls
                    // ends in a false callback.
                    callback?.Invoke(false);
                }
            });
        }
    }
}
