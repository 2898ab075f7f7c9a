// Stands in for Xamarin.Forms.Platform.Android's ColorExtensions.ToAndroid and ContextExtensions.ToPixels.
using Android.Content;
using AColor = Android.Graphics.Color;

namespace Xamarin.Forms.Platform.Android
{
    public static class ColorExtensions
    {
        // Color.Default has no value of its own: it is transparent here.
        public static AColor ToAndroid(this Color self)
        {
            if (self.IsDefault)
            {
                return AColor.Transparent;
            }
            return new AColor((int)(self.R * 255), (int)(self.G * 255), (int)(self.B * 255), (int)(self.A * 255));
        }
    }

    public static class ContextExtensions
    {
        public static double ToPixels(this Context self, double dp)
        {
            return dp * self.Resources.DisplayMetrics.Density;
        }
    }
}
