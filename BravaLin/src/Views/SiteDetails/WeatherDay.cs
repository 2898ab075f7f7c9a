/*
 * Holds one forecast day for display, storing raw min and max floats alongside display text.
 */
using BravaLin.Models.Wiki;

namespace BravaLin.Views.SiteDetails
{
    public class WeatherDay
    {
        public string Day { get; set; }
        public float min;
        public float max;

        /// <summary>
        /// Recomputed on every read via Weather.GetTemp, so changing min updates this string.
        /// </summary>
        public string Min => Weather.GetTemp(min);
        public string Max => Weather.GetTemp(max);
        public string Icon { get; set; }
        public string Label { get; set; }
    }
}
