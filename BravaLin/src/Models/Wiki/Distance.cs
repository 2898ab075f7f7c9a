using System.Globalization;
using BravaLin.Models.Core;

namespace BravaLin.Models.Wiki
{
    /// <summary>
    /// Writes distances given in km, in km or miles after the setting "metric".
    /// </summary>
    public static class Distance
    {
        public const double KmPerMile = 1.609344;

        public static bool Metric
        {
            get { return Settings.GetBool("metric", true); }
            set
            {
                Settings.Set("metric", value);
                Settings.Commit();
            }
        }

        /// <summary>
        /// One decimal below 10 units, none above, e.g. "4.2 km" or "37 mi".
        /// </summary>
        public static string ToString(double km)
        {
            var value = Metric ? km : km / KmPerMile;
            return value.ToString(value < 10 ? "0.0" : "0", CultureInfo.InvariantCulture) + (Metric ? " km" : " mi");
        }

        /// <summary>
        /// Whole units, e.g. "37 km".
        /// </summary>
        public static string ToString0(double km)
        {
            var value = Metric ? km : km / KmPerMile;
            return value.ToString("0", CultureInfo.InvariantCulture) + (Metric ? " km" : " mi");
        }
    }
}
