/*
 * Extension methods that convert between the app's Location model and three Android-side point
 * types: Google Maps LatLng, Android.Locations.Location (one way only) and
 * Org.Jalmerel.Core.GeoPoint. Each builds a new object from the two coordinates and carries no
 * other data across.
 */
using Android.Locations;

using BravaLin.Models.Core;

namespace BravaLin.Droid.Models.Maps
{
    public static class Location_Droid
    {
        public static Android.Gms.Maps.Model.LatLng ToLatLng(this BravaLin.Models.Maps.Location src)
        {
            return new Android.Gms.Maps.Model.LatLng(src.Lat, src.Lng);
        }

        public static BravaLin.Models.Maps.Location ToLocation(this Android.Gms.Maps.Model.LatLng src)
        {
            return new BravaLin.Models.Maps.Location(src.Latitude, src.Longitude);
        }

        public static BravaLin.Models.Maps.Location ToLocation(this Android.Locations.Location src)
        {
            return new BravaLin.Models.Maps.Location(src.Latitude, src.Longitude);
        }

        /// <summary>
        /// Latitude goes first and longitude second, the same order every conversion here uses.
        /// </summary>
        public static Org.Jalmerel.Core.GeoPoint ToGeoPoint(this BravaLin.Models.Maps.Location src)
        {
            return new Org.Jalmerel.Core.GeoPoint(src.Lat, src.Lng);
        }

        public static BravaLin.Models.Maps.Location ToLocation(this Org.Jalmerel.Core.GeoPoint src)
        {
            return new BravaLin.Models.Maps.Location(src.Latitude, src.Longitude);
        }
    }
}
