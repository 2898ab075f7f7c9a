/*
 * Gives static access to a platform launcher taken from DependencyService: app store update and
 * review, URL opening with optional GPS app extras, phone calls and map display.
 */
using System.Collections.Generic;
using BravaLin.Models.Maps;
using BravaLin.Models.Wiki;
using BravaLin.Localization;

using Xamarin.Forms;

namespace BravaLin.Models.Core
{
	public static class Launcher
	{
		public interface ILauncher
		{
			void UpdateApp();
			void ReviewApp();
			bool CanOpenUrl(string url);
			void OpenUrl(string main, string fallback, List<Navigation.GPSAppExtra> extras);
			void Phone(string number, string name);
			void Map(string name, Location coords);
		}

		public static string StoreId { get; set; } = "";
		private static readonly ILauncher iLauncher = DependencyService.Get<ILauncher>();

		public static void UpdateApp() => iLauncher.UpdateApp();
		public static void ReviewApp() => iLauncher.ReviewApp();
		public static bool CanOpenUrl(string url) => iLauncher.CanOpenUrl(url);

		/// <summary>
		/// The single-URL form passes null as main and the url as fallback.
		/// </summary>
		public static void OpenUrl(string url, List<Navigation.GPSAppExtra> extras = null)
		{
			OpenUrl(null, url, extras);
		}

		public static void OpenUrl(string main, string fallback, List<Navigation.GPSAppExtra> extras = null)
		{
			iLauncher.OpenUrl(main, fallback, extras);
		}

		/// <summary>
		/// number goes through StripNumber before the platform call.
		/// </summary>
		public static void Phone(string number, string name)
		{
			number = StripNumber(number);
			iLauncher.Phone(number, name);
		}

		private static string StripNumber(string number)
		{
			return number;
		}

		public static void Map(string name, Location coords) => iLauncher.Map(name, coords);
	}
}
