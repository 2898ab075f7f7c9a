using System.Globalization;
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
    public static class MathEx
    {
        /// <summary>
        /// From a (t = 0) to b (t = 1), t shaped by the easing when one is given.
        /// </summary>
        public static double Lerp(double a, double b, double t, Easing easing = null)
        {
            return a + (b - a) * (easing == null ? t : easing.Ease(t));
        }

        public static double Clamp(double value, double min, double max) => value < min ? min : (value > max ? max : value);

        public static int Clamp(int value, int min, int max) => value < min ? min : (value > max ? max : value);

        public static int CountBits(int value)
        {
            int count = 0;
            for (uint v = (uint)value; v != 0; v &= v - 1)
                count++;
            return count;
        }

        /// <summary>
        /// Culture-independent text, "." as the decimal separator.
        /// </summary>
        public static string ToSafeString(double value) => value.ToString(CultureInfo.InvariantCulture);
    }
}
