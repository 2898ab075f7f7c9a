/*
 * Requests runtime permissions and reports the outcome through a callback. Camera, storage read
 * and storage write go through Xamarin.Essentials, while photo and media read is passed to a
 * platform service fetched once from the DependencyService.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
    public class PermissionCheck
    {
        static readonly IPermissionCheck iPermissionCheck =
        DependencyService.Get<IPermissionCheck>(DependencyFetchTarget.GlobalInstance);

        public static async Task RequestPhotoAndMediaReadCheck(Action<bool> callback) => await iPermissionCheck.RequestPhotoAndMediaReadCheck(callback);
       
        /// <summary>
        /// If the permission is already granted, the callback gets true without a prompt. Otherwise
        /// the user is asked, and the callback gets whether the request was granted. The callback
        /// runs once per call, after the awaited checks finish, and both storage methods below
        /// follow the same steps.
        /// </summary>
        public static async Task RequestCameraCheck(Action<bool> callback)
        {
            var status = await Permissions.CheckStatusAsync<Permissions.Camera>();
            if (status == PermissionStatus.Granted)
            {
                callback.Invoke(true);
                return;
            }
            status = await Permissions.RequestAsync<Permissions.Camera>();
            callback.Invoke(status == PermissionStatus.Granted);
        }

        public static async Task RequestStorageRead(Action<bool> callback)
        {
            var status = await Permissions.CheckStatusAsync<Permissions.StorageRead>();
            if (status == PermissionStatus.Granted)
            {
                callback.Invoke(true);
                return;
            }
            status = await Permissions.RequestAsync<Permissions.StorageRead>();
            callback.Invoke(status == PermissionStatus.Granted);
        }

        public static async Task RequestStorageWrite (Action<bool> callback)
        {
            var status = await Permissions.CheckStatusAsync<Permissions.StorageWrite>();
            if (status == PermissionStatus.Granted)
            {
                callback.Invoke(true);
                return;
            }
            status = await Permissions.RequestAsync<Permissions.StorageWrite>();
            callback.Invoke(status == PermissionStatus.Granted);
        }

        public interface IPermissionCheck
        {
            Task RequestPhotoAndMediaReadCheck(Action<bool> callback);
        }
    }
}
