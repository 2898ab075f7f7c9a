using Android.App;
using Android.Provider;
using Xamarin.Essentials;
using static BravaLin.Models.Core.DeviceId;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.DeviceId_Droid))]

namespace BravaLin.Droid.Models.Core
{
    public class DeviceId_Droid : IDeviceId
    {
        /// <summary>
        /// The device's Android id, which stays the same for the app on this device.
        /// </summary>
        public string GetCode()
        {
            return Settings.Secure.GetString(Application.Context.ContentResolver, Settings.Secure.AndroidId);
        }

        /// <summary>
        /// Make, model and Android version, e.g. "Google Pixel 5, Android 13".
        /// </summary>
        public string GetBetaDetails()
        {
            return DeviceInfo.Manufacturer + " " + DeviceInfo.Model + ", Android " + DeviceInfo.VersionString;
        }
    }
}
