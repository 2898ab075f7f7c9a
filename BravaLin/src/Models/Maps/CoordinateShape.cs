namespace BravaLin.Models.Maps
{
    /// <summary>
    /// An area on the map an offline map covers (MapLinks).
    /// </summary>
    public abstract class CoordinateShape
    {
        public abstract bool Contains(Location coords);
    }

    /// <summary>
    /// A latitude/longitude box.
    /// </summary>
    public class CoordinateShapeBox : CoordinateShape
    {
        private readonly CoordinateRange range;

        public CoordinateShapeBox(double minLat, double maxLat, double minLng, double maxLng)
        {
            range = new CoordinateRange(minLat, maxLat, minLng, maxLng);
        }

        public override bool Contains(Location coords) => range.Contains(coords);
    }

    /// <summary>
    /// A triangle of three points (edges taken as straight in degrees).
    /// </summary>
    public class CoordinateShapeTriangle : CoordinateShape
    {
        private readonly double lat1, lng1, lat2, lng2, lat3, lng3;

        public CoordinateShapeTriangle(double lat1, double lng1, double lat2, double lng2, double lat3, double lng3)
        {
            this.lat1 = lat1;
            this.lng1 = lng1;
            this.lat2 = lat2;
            this.lng2 = lng2;
            this.lat3 = lat3;
            this.lng3 = lng3;
        }

        public override bool Contains(Location coords)
        {
            var d1 = Side(coords.Lat, coords.Lng, lat1, lng1, lat2, lng2);
            var d2 = Side(coords.Lat, coords.Lng, lat2, lng2, lat3, lng3);
            var d3 = Side(coords.Lat, coords.Lng, lat3, lng3, lat1, lng1);
            var negative = d1 < 0 || d2 < 0 || d3 < 0;
            var positive = d1 > 0 || d2 > 0 || d3 > 0;
            return !(negative && positive);
        }

        private static double Side(double lat, double lng, double latA, double lngA, double latB, double lngB)
        {
            return (lat - latB) * (lngA - lngB) - (latA - latB) * (lng - lngB);
        }
    }
}
