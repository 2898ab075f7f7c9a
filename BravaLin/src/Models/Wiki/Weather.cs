using System;

namespace BravaLin.Models.Wiki
{
    /// <summary>
    /// The scale the forecast shows temperatures in; the forecast gives them in degrees Celsius.
    /// </summary>
    public static class Weather
    {
        public static bool Celsius { get; set; } = true;

        /// <summary>
        /// For example 21.6 gives "22°" in Celsius and "71°" in Fahrenheit.
        /// </summary>
        public static string GetTemp(float celsius)
        {
            return Math.Round(Celsius ? celsius : celsius * 9 / 5 + 32) + "°";
        }
    }
}
