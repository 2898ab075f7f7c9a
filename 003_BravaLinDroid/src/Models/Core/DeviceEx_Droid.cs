using Android.OS;
using BravaLin.Models.Core.Extensions.DeviceEx;

namespace BravaLin.Droid.Models.Core
{
	public class DeviceEx_Droid : IDeviceEx
	{
		public bool IsOnMainThread()
		{
			// Looper.IsCurrentThread exists only from API 23 (M); older versions compare loopers
			// instead.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
				return Looper.MainLooper.IsCurrentThread;
			else
				return Looper.MyLooper() == Looper.MainLooper;
		}

	}
}
