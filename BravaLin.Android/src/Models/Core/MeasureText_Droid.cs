/*
 * Measures the space a piece of text needs by laying it out in one off-screen TextView shared by
 * all calls. The view, its font and its size live in static fields and change only when a call
 * asks for a different font or size, so repeated measurements skip that setup.
 */
using Android.App;
using Android.Graphics;
using Xamarin.Forms;
using System;
using static BravaLin.Models.Core.MeasureText;
using Android.Widget;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.MeasureText_Droid))]

namespace BravaLin.Droid.Models.Core
{
    public class MeasureText_Droid : IMeasureText
    {
        static readonly string DefaultFontFile = "fonts/opensans-regular.ttf";
        public static Typeface DefaultFontTypeface = Typeface.CreateFromAsset(MainActivity.Current.Assets, DefaultFontFile);
        static readonly string BoldFontFile = "fonts/opensans-semibold.ttf";
        public static Typeface BoldFontTypeface = Typeface.CreateFromAsset(MainActivity.Current.Assets, BoldFontFile);

        /// <summary>
        /// currentFont starts as an empty string, not null, so a first call with a null font still
        /// differs from it and gets the default typeface.
        /// </summary>
        static string currentFont = "";
        static double currentSize = 0.0;
        static TextView textView = null;

        public Size Measure(string text, double maxWidth, double maxHeight, double fontSize, string fontName)
        {
            if (textView == null)
            {
                textView = new TextView(Android.App.Application.Context)
                {
                    LayoutParameters = new Android.Views.ViewGroup.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent)
                };
            }

            if (fontName != currentFont)
            {
                currentFont = fontName;
                if (fontName == null)
                {
                    textView.Typeface = DefaultFontTypeface;
                }
                else
                {
                    textView.Typeface = Typeface.Create(fontName, TypefaceStyle.Normal);
                }
            }

            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
            {
                textView.HyphenationFrequency = Android.Text.HyphenationFrequency.None;
            }

            double scale = MainActivity.Current.Resources.DisplayMetrics.Density;

            if (currentSize != fontSize)
            {
                currentSize = fontSize;
                textView.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)fontSize + 1f);
            }
            textView.SetText(text, TextView.BufferType.Normal);


            // Width is fixed at maxWidth converted to pixels and height is unbounded, so the text
            // wraps to that width and maxHeight plays no part. With density 2 and maxWidth 150 the
            // spec is 300 px, and a measured height of 77 px comes back as 38.5 rounded up to 39.
            int widthSpec = Android.Views.View.MeasureSpec.MakeMeasureSpec((int)(maxWidth * scale), Android.Views.MeasureSpecMode.Exactly);
            int heightSpec = Android.Views.View.MeasureSpec.MakeMeasureSpec(0, Android.Views.MeasureSpecMode.Unspecified);

            textView.Measure(widthSpec, heightSpec);
            return new Size(Math.Ceiling(textView.MeasuredWidth / scale), Math.Ceiling(textView.MeasuredHeight / scale));

        }
    }
}
