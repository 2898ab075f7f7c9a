/*
 * Android IDeviceEx that tells whether the caller runs on the main thread by comparing loopers.
 */
using Android.OS;
using BravaLin.Models.Core.Extensions.DeviceEx;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.DeviceEx_Droid))]

namespace BravaLin.Droid.Models.Core
{
	public class DeviceEx_Droid : IDeviceEx
	{
		public bool IsOnMainThread()
		{
			// IsCurrentThread is available from API 23 (M); older versions compare the current
			// thread's looper.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
				return Looper.MainLooper.IsCurrentThread;
			else
				return Looper.MyLooper() == Looper.MainLooper;
		}

	}
}
