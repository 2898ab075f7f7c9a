using System;
using System.Globalization;

namespace BravaLin.Models.Maps
{
    /// <summary>
    /// A point in degrees, kept as whole millionths of a degree (Lati6, Lngi6) so stored values
    /// come back exactly.
    /// </summary>
    public class Location
    {
        private const double EarthRadiusKm = 6371.0;

        public int Lati6 { get; set; }
        public int Lngi6 { get; set; }

        public double Lat
        {
            get => Lati6 * 1e-6;
            set => Lati6 = (int)Math.Round(value * 1e6);
        }

        public double Lng
        {
            get => Lngi6 * 1e-6;
            set => Lngi6 = (int)Math.Round(value * 1e6);
        }

        public Location()
        {
        }

        public Location(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public Location Clone() => new Location { Lati6 = Lati6, Lngi6 = Lngi6 };

        public bool Compare(Location other) => other != null && other.Lati6 == Lati6 && other.Lngi6 == Lngi6;

        /// <summary>
        /// Latitude kept within ±90 and longitude within ±180 degrees.
        /// </summary>
        public void SafeSet(int lati6, int lngi6)
        {
            Lati6 = Math.Max(-90000000, Math.Min(90000000, lati6));
            Lngi6 = Math.Max(-180000000, Math.Min(180000000, lngi6));
        }

        /// <summary>
        /// Great-circle distance in kilometres.
        /// </summary>
        public double DistanceTo(Location other)
        {
            double rad = Math.PI / 180;
            double dLat = (other.Lat - Lat) * rad;
            double dLng = (other.Lng - Lng) * rad;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(Lat * rad) * Math.Cos(other.Lat * rad) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return EarthRadiusKm * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        public override string ToString() => Lat.ToString("0.000000", CultureInfo.InvariantCulture) + ", " + Lng.ToString("0.000000", CultureInfo.InvariantCulture);
    }
}
