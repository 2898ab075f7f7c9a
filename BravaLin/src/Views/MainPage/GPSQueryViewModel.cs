/*
 * Pairs a Location with a Label string; the constructor sets both, and both stay reassignable.
 */
using BravaLin.Models.Maps;

namespace BravaLin.Views.MainPage
{
    public class GPSQueryViewModel
    {
        public GPSQueryViewModel(Location loc, string label)
        {
            Loc = loc;
            Label = label;
        }

        public Location Loc { get; set; }

        public string Label { get; set; }
    }
}
