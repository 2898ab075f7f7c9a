/*
 * Holds a latitude/longitude box and tests whether a location lies inside it, with all four edges
 * inclusive.
 */
namespace BravaLin.Models.Maps
{
    public class CoordinateRange
    {
        public double MinLat { get; set; }
        public double MaxLat { get; set; }
        public double MinLng { get; set; }
        public double MaxLng { get; set; }

        public CoordinateRange()
        { }

        public CoordinateRange(double minLat, double maxLat, double minLng, double maxLng)
        {
            MinLat = minLat;
            MaxLat = maxLat;
            MinLng = minLng;
            MaxLng = maxLng;
        }

        public bool Contains(BravaLin.Models.Maps.Location coords)
        {
            // Bounds are compared directly, so a range with MinLng above MaxLng matches no
            // location.
            return coords.Lat >= MinLat && coords.Lat <= MaxLat && coords.Lng >= MinLng && coords.Lng <= MaxLng;
        }
    }
}
