/*
 * Android ICamera whose permission request goes through MainActivity.CheckPermission, which hands
 * the result to callback.
 */
using System;
using static BravaLin.Models.Core.Camera;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.Camera_Droid))]

namespace BravaLin.Droid.Models.Core
{
	public class Camera_Droid : ICamera
	{
		public void GetPermission(Action<bool> callback)
		{
			MainActivity.Current.CheckPermission(123502, callback);
		}
	}
}
