using System;
using System.Globalization;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;

namespace BravaLin.Models.Wiki
{
    /// <summary>
    /// How coordinates are shown: 0 decimal degrees, 1 degrees and decimal minutes, 2 degrees
    /// minutes seconds, 3 signed decimal. The choice is kept in the setting "coordsFormat".
    /// </summary>
    public static class Coordinates
    {
        private static readonly Location Sample = new Location(-41.286460, 174.776236);

        public static int Format
        {
            get { return Settings.GetInt("coordsFormat", 0); }
            set
            {
                Settings.Set("coordsFormat", value);
                Settings.Commit();
            }
        }

        /// <summary>
        /// One coordinate of the point: the latitude when isLat, else the longitude.
        /// </summary>
        public static string DegreesToString(double lat, double lng, bool isLat, int format)
        {
            var value = isLat ? lat : lng;
            var hemisphere = isLat ? (value < 0 ? "S" : "N") : (value < 0 ? "W" : "E");
            var abs = Math.Abs(value);
            var degrees = Math.Floor(abs);
            var minutes = (abs - degrees) * 60;
            switch (format)
            {
                case 1:
                    return string.Format(CultureInfo.InvariantCulture, "{0}° {1:0.000}' {2}", degrees, minutes, hemisphere);
                case 2:
                    var wholeMinutes = Math.Floor(minutes);
                    var seconds = (minutes - wholeMinutes) * 60;
                    return string.Format(CultureInfo.InvariantCulture, "{0}° {1}' {2:0.0}\" {3}", degrees, wholeMinutes, seconds, hemisphere);
                case 3:
                    return value.ToString("0.000000", CultureInfo.InvariantCulture);
                default:
                    return string.Format(CultureInfo.InvariantCulture, "{0:0.000000}° {1}", abs, hemisphere);
            }
        }

        /// <summary>
        /// A fixed point written in the given format, shown next to the format option.
        /// </summary>
        public static string GetSample(int format)
        {
            return DegreesToString(Sample.Lat, Sample.Lng, true, format) + ", " + DegreesToString(Sample.Lat, Sample.Lng, false, format);
        }
    }
}
