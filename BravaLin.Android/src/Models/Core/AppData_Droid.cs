/*
 * Reads the installed package's version name and returns it either packed into an integer or as a
 * string with "a" appended.
 */
using System;
using static BravaLin.Models.Core.AppData;
using Android.Content;
using Android.Content.PM;
using BravaLin.Common.Extensions;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.AppData_Droid))]

namespace BravaLin.Droid.Models.Core
{
	public class AppData_Droid : IAppData
	{
		public int VersionInt()
		{
			var packageInfo = MainActivity.Current.PackageManager.GetPackageInfo(MainActivity.Current.PackageName, PackageInfoFlags.MetaData);
			var appVersion = packageInfo.VersionName.Split('.');

			// Packs major*10000 + minor*100 + patch, with minor and patch taken mod 100; e.g.
			// "2.5.13" gives 20513. The name needs at least three dot-separated parts.
			return appVersion[0].ToInt() * 10000 + (appVersion[1].ToInt() % 100) * 100 + (appVersion[2].ToInt() % 100);
		}

		public string VersionStr()
		{
			var packageInfo = MainActivity.Current.PackageManager.GetPackageInfo(MainActivity.Current.PackageName, PackageInfoFlags.MetaData);
			string appVersion = packageInfo.VersionName + "a";

			return appVersion;
		}
	}

}
