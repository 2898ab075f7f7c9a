/*
 * Measures text through a platform service fetched once from the DependencyService. Null text
 * returns an empty Size without calling the service, and negative width or height limits are
 * clamped to zero first.
 */
using System;
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
    public static class MeasureText
    {
        static readonly IMeasureText iMeasureText =
        DependencyService.Get<IMeasureText>(DependencyFetchTarget.GlobalInstance);

        public static Size Measure(String text, double maxWidth, double maxHeight, double fontSize, string fontName = null)
        {
            if (text == null)
                return new Size();
            return iMeasureText.Measure(text, Math.Max(0, maxWidth), Math.Max(0, maxHeight), fontSize, fontName);
        }

        public interface IMeasureText
        {
            Size Measure(string text, double maxWidth, double maxHeight, double fontSize, string fontName);
        }
    }
}
