/*
 * Opens other apps through Android intents for the shared ILauncher interface: the store listing,
 * links with an optional fallback and typed extras, the phone dialer and a map view. Each method
 * builds an ActionView or ActionDial intent and starts it from the current activity.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Net;
using BravaLin.Common.Extensions;
using BravaLin.Models.Core;
using static BravaLin.Models.Core.Launcher;
using static BravaLin.Models.Core.Navigation;
using BravaLin.Models.Maps;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.Launcher_Droid))]

namespace BravaLin.Droid.Models.Core
{
    public class Launcher_Droid : ILauncher
    {
        public void UpdateApp()
        {
            var uri = Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=" + MainActivity.Current.PackageName);
            var intent = new Intent(Intent.ActionView, uri);
            MainActivity.Current.StartActivity(intent);
        }
        public void ReviewApp()
        {
            var uri = Android.Net.Uri.Parse("market://details?id=" + MainActivity.Current.PackageName);
            var intent = new Intent(Intent.ActionView, uri);
            MainActivity.Current.StartActivity(intent);
        }

		/// <summary>
		/// True only when some installed activity can handle a view intent for this URL;
		/// ResolveActivity returns null otherwise.
		/// </summary>
		public bool CanOpenUrl(String url)
		{
			Intent intent = null;

			intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
			if (intent != null)
			{
				if (MainActivity.Current.PackageManager.ResolveActivity(intent, 0) != null)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// main is tried only if it holds a colon, as a scheme does, and an app can open it.
		/// fallback is used without that check, and if neither applies nothing starts. Extras are
		/// added by type code: "s" string, "i" int, "f" float, "d" double; other codes are skipped.
		/// </summary>
		public void OpenUrl(String main, String fallback, List<GPSAppExtra> extras)
        {
			Intent intent = null;

			// first try main navigation URL if specified
			if (main != null && main.IndexOf(":") != -1 && this.CanOpenUrl(main))
			{
				intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(main));
			}
			// else use fallback if there is one
			if (intent == null && fallback != null)
			{
			    intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(fallback));
			}
			if (intent != null)
			{
				if (extras != null)
				{
					foreach (var extra in extras)
					{
						if (extra.Type == "s")
						{
							intent.PutExtra(extra.Name, extra.Value);
						}
						else if (extra.Type == "i")
						{
							intent.PutExtra(extra.Name, extra.Value.ToInt());
						}
						else if (extra.Type == "f")
						{
							intent.PutExtra(extra.Name, (float)extra.Value.ToDouble());
						}
						else if (extra.Type == "d")
						{
							intent.PutExtra(extra.Name, extra.Value.ToDouble());
						}
					}
				}
				MainActivity.Current.StartActivity(intent);
			}
		}
        public void Phone(String number, String name)
        {
			// Keeps only digits and plus signs, so "+1 (555) 010-0199" becomes "+15550100199".
			// ActionDial fills the dialer without placing the call, and name is not used.
			String noDash = new Regex(@"[^0-9+]").Replace(number, "");
            MainActivity.Current.StartActivity(new Intent(
                Intent.ActionDial, Android.Net.Uri.Parse("tel:" + noDash)));
        }
		public void Map(String name, Location coords)
		{
			// z=12 sets the zoom level. ToString uses the invariant culture, so the decimal
			// separator is always a point and keeps the "lat,lng" form.
			var uri = "geo:" + coords.Lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + coords.Lng.ToString(System.Globalization.CultureInfo.InvariantCulture) + "?z=12";
			MainActivity.Current.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri)));
		}
	}
}
