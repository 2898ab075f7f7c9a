using Android.App;
using Android.Content.PM;
using BravaLin.Common.Enums;
using Xamarin.Forms;
using static BravaLin.Models.Core.Display;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.Display_Droid))]

namespace BravaLin.Droid.Models.Core
{
    /// <summary>
    /// The screen as Android's display metrics give it. Sizes are in device-independent units.
    /// </summary>
    public class Display_Droid : IDisplay
    {
        private static Android.Util.DisplayMetrics Metrics => Android.App.Application.Context.Resources.DisplayMetrics;

        public bool KeepScreenOn { get; set; }

        /// <summary>
        /// A screen narrower than the smallest tablet width on its short side is a phone.
        /// </summary>
        public bool IsPhone => System.Math.Min(Metrics.WidthPixels, Metrics.HeightPixels) / Metrics.Density < MinTabletWidth;

        public double GetScale()
        {
            return Metrics.Density;
        }

        public double GetFontScale()
        {
            return Metrics.ScaledDensity / Metrics.Density;
        }

        public Size GetSize()
        {
            return new Size(Metrics.WidthPixels / Metrics.Density, Metrics.HeightPixels / Metrics.Density);
        }

        /// <summary>
        /// Pages are laid out below the status bar, so nothing more is kept clear.
        /// </summary>
        public Thickness GetSafeZone()
        {
            return new Thickness(0);
        }

        public bool UseAnimations()
        {
            return true;
        }

        public void LockRotation<T>(T sender, DisplayRotation allow) where T : class
        {
            if (Forms.Context is Activity activity)
            {
                activity.RequestedOrientation = allow == DisplayRotation.Portrait ? ScreenOrientation.Portrait
                    : allow == DisplayRotation.Landscape ? ScreenOrientation.Landscape : ScreenOrientation.Unspecified;
            }
        }
    }
}
