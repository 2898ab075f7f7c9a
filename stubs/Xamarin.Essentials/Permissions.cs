// Stands in for Xamarin.Essentials.Permissions (the phone's permission prompts): every permission is granted.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Permissions
    {
        /// <summary>
        /// Always Granted; Xamarin.Essentials checks the device.
        /// </summary>
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>()
        {
            return Task.FromResult(PermissionStatus.Granted);
        }

        public static Task<PermissionStatus> RequestAsync<TPermission>()
        {
            return Task.FromResult(PermissionStatus.Granted);
        }

        public class Camera
        {
        }

        public class StorageRead
        {
        }

        public class StorageWrite
        {
        }
    }

    public enum PermissionStatus
    {
        Granted
    }
}
