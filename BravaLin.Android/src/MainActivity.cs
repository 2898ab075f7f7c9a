using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using BravaLin.Views.MainPage;

namespace BravaLin.Droid
{
	/// <summary>
	/// The app's activity: starts Xamarin.Essentials and Forms, takes the deep link the app was
	/// opened with, and loads the app. Permission requests and activity results come back to the
	/// callback stored under their request code.
	/// </summary>
	public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity
	{
		public static MainActivity Current;

		private readonly Dictionary<int, Action<bool>> permissionCallbacks = new Dictionary<int, Action<bool>>();
		private readonly Dictionary<int, Action<Result, Intent>> resultCallbacks = new Dictionary<int, Action<Result, Intent>>();

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			// Static initialisers of the renderers and map views read Current.
			Current = this;

			Xamarin.Essentials.Platform.Init(this, bundle);
			Xamarin.Forms.Forms.Init(this, bundle);

			if (Intent?.Data != null && Intent.Data.Scheme == AndroidConst.UriScheme)
				MainPageView.StartupUri = Intent.Data.ToString();

			LoadApplication(new App());
		}

		/// <summary>
		/// The permissions behind each request code the app's callers pass.
		/// </summary>
		private static string[] PermissionsFor(int code)
		{
			switch (code)
			{
				case 123501:
					return new[] { Android.Manifest.Permission.AccessCoarseLocation, Android.Manifest.Permission.AccessFineLocation };
				case 123502:
				case 123507:
					return new[] { Android.Manifest.Permission.Camera };
				case 123504:
					return new[] { Android.Manifest.Permission.ReadExternalStorage, Android.Manifest.Permission.WriteExternalStorage };
				case 123505:
					return new[] { Android.Manifest.Permission.GetAccounts };
				case 123508:
					return new[] { Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu ? Android.Manifest.Permission.ReadMediaImages : Android.Manifest.Permission.ReadExternalStorage };
				default:
					return new string[0];
			}
		}

		public void CheckPermission(int code, Action<bool> callback)
		{
			CheckPermission(code, true, callback);
		}

		/// <summary>
		/// Calls back true when the permissions of the code are granted; when they are not, asks
		/// the user if requestIfMissing and calls back with the answer, else calls back false.
		/// </summary>
		public void CheckPermission(int code, bool requestIfMissing, Action<bool> callback)
		{
			var permissions = PermissionsFor(code);
			if (HasPermissions(permissions, false))
			{
				callback?.Invoke(true);
			}
			else if (!requestIfMissing)
			{
				callback?.Invoke(false);
			}
			else
			{
				permissionCallbacks[code] = callback;
				RequestPermissions(permissions, code);
			}
		}

		/// <summary>
		/// True when every permission is granted; when not and request is set, the user is asked.
		/// </summary>
		public bool HasPermissions(string[] permissions, bool request)
		{
			var missing = permissions.Where(p => CheckSelfPermission(p) != Permission.Granted).ToArray();
			if (missing.Length > 0 && request)
				RequestPermissions(missing, 0);
			return missing.Length == 0;
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
		{
			Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

			if (permissionCallbacks.TryGetValue(requestCode, out var callback))
			{
				permissionCallbacks.Remove(requestCode);
				callback?.Invoke(grantResults.Length > 0 && grantResults.All(r => r == Permission.Granted));
			}
		}

		public void StartActivityForResult(Intent intent, int requestCode, Action<Result, Intent> callback)
		{
			resultCallbacks[requestCode] = callback;
			StartActivityForResult(intent, requestCode);
		}

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);

			if (resultCallbacks.TryGetValue(requestCode, out var callback))
			{
				resultCallbacks.Remove(requestCode);
				callback?.Invoke(resultCode, data);
			}
		}
	}
}
