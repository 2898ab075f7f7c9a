/*
 * Downloads admin entries changed since the last stored timestamp and inserts them into the Admins
 * store, on a background task. The timestamp lives in Settings under "lastAdminsTime". It starts
 * at 0, is sent as LastTime, and is replaced by the server's value after the inserts. The callback
 * runs on the main thread and gets true only when the request was OK and the server returned a
 * nonzero timestamp.
 */
using System.Threading.Tasks;
using DryIoc;
using BravaLin.Common.Constants;
using BravaLin.Common.Interfaces;
using BravaLin.Entities.Request;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using Xamarin.Forms;
using BravaLin.Managers.Interfaces;

namespace BravaLin.Models.Wiki
{
    public static class AdminListUpdater
    {
        private static readonly IExceptionHandler _exceptionHandler = App.Container.Resolve<IExceptionHandler>();
        private static readonly IUsersManager _usersManager = App.Container.Resolve<IUsersManager>();

        /// <summary>
        /// The callback must not be null; it is invoked on the main thread without a check.
        /// </summary>
        public static void Update(System.Action<bool> callback)
        {
            Task.Run(async () =>
            {
                bool success = false;
                try
                {
                    // With no stored value, 0 is sent, asking for admins from the beginning.
                    var lastAdminsTime = Settings.GetInt("lastAdminsTime", 0);

                    var requestEntity = new UsersGetAdminListRequestEntity(PostDataEx.GetBasePostDataRequestEntity())
                    {
                        LastTime = lastAdminsTime
                    };

                    var result = await _exceptionHandler.HandlerRequestTaskAsync(() => _usersManager.GetAdminList(requestEntity));
                    if (result.IsOk)
                    {
                        var data = result.Data;

                        Database.Admins.Open(true, () =>
                        {
                            // Each server admin becomes one inserted row with account, site and
                            // end time; how duplicates are handled is left to InsertAdmin.
                            foreach (var admin in data.Admins)
                            {
                                Database.Admins.InsertAdmin(new Admin() { AccountId = admin.AccountId, SiteId = admin.SiteId, EndTime = admin.EndTime });
                            }

                            lastAdminsTime = data.LastAdminsTime;
                            // When the server returns 0, the rows are still inserted, but the
                            // timestamp is not saved and success stays false, so the next call
                            // sends the old LastTime again.
                            if (lastAdminsTime != 0)
                            {
                                Settings.Set("lastAdminsTime", data.LastAdminsTime);
                                Settings.Commit();
                                success = true;
                            }
                        });
                    }
                }
                catch
                {
                }

                // This is reached after the empty catch, so the callback fires even when the
                // request or the database work threw, with success still false.
                Device.BeginInvokeOnMainThread(() =>
                {
                    callback(success);
                });
            });
        }
    }
}
