/*
 * Caches the platform display scale, size and font scale when the type initializes and derives
 * pixel-sized values from the scale. SizeDP keeps that value until UpdateSizeDP re-reads it.
 */
using BravaLin.Common.Enums;
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
	public static class Display
	{
		public interface IDisplay
		{
			bool KeepScreenOn { get; set; }
			bool IsPhone { get; }

			double GetScale();
			double GetFontScale();
			Size GetSize();
			Thickness GetSafeZone();
			bool UseAnimations();

			void LockRotation<T>(T sender, DisplayRotation allow) where T : class;
		}

		public interface ISafeZone
		{
			void OnSafeZoneChanged(Thickness safeZone);
		}

		private static readonly IDisplay iDisplay = DependencyService.Get<IDisplay>();
		private static readonly double scale = iDisplay.GetScale();
		public static Size SizeDP { get; private set; } = iDisplay.GetSize();
		public static double FontScale { get; private set; } = iDisplay.GetFontScale();
		public static double Scale => scale;
		/// <summary>
		/// Static initializers run in declaration order, so scale is set before OnePx, TwoPx and
		/// OneDP use it; at scale 3, OnePx is about 0.333.
		/// </summary>
		public static double OnePx = 1.0 / scale;
		public static double TwoPx = OnePx * 2;
		public static double OneDP = Round(1);
		public const double MinTabletWidth = 640;

		public const int KeepScreenOn_Tracking = 2;
		public const int KeepScreenOn_Downloading = 4;
		/// <summary>
		/// Bit set of reasons to keep the screen on: default flag 1, tracking 2, downloading 4. The
		/// screen stays on while any bit is set, so tracking plus downloading gives 6, and ending
		/// the download leaves 2.
		/// </summary>
		private static int keepScreenOnFlags = 0;
		public static readonly bool UseAnimations = iDisplay.UseAnimations();

		public static void SetKeepScreenOn(bool value, int flag = 1)
		{
			bool preValue = iDisplay.KeepScreenOn;
			if (value)
				keepScreenOnFlags |= flag;
			else
				keepScreenOnFlags &= ~flag;

			bool postValue = (keepScreenOnFlags != 0);
			if (postValue != preValue)
				iDisplay.KeepScreenOn = postValue;
		}

		public static bool IsPhone => iDisplay.IsPhone;
		public static Thickness GetSafeZone() => iDisplay.GetSafeZone();

		public static void LockRotation<T>(T sender, DisplayRotation allow) where T : class
		{
			iDisplay.LockRotation(sender, allow);
		}

		/// <summary>
		/// Snaps a DP length to whole device pixels: at scale 3, Round(1.2) gives Math.Round(3.6) /
		/// 3, about 1.333.
		/// </summary>
		public static double Round(double x)
		{
			return System.Math.Round(x * scale) / scale;
		}

		internal static void UpdateSizeDP()
		{
			SizeDP = iDisplay.GetSize();
		}
	}
}
