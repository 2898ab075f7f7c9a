using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using static BravaLin.Models.Core.PermissionCheck;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.PermissionCheck_Droid))]

namespace BravaLin.Droid.Models.Core
{
    public class PermissionCheck_Droid : IPermissionCheck
    {
        /// <summary>
        /// Photos are read from shared storage, so the storage read permission is asked for when
        /// it is not held yet.
        /// </summary>
        public async Task RequestPhotoAndMediaReadCheck(Action<bool> callback)
        {
            var status = await Permissions.CheckStatusAsync<Permissions.StorageRead>();
            if (status != PermissionStatus.Granted)
            {
                status = await Permissions.RequestAsync<Permissions.StorageRead>();
            }
            callback.Invoke(status == PermissionStatus.Granted);
        }
    }
}
