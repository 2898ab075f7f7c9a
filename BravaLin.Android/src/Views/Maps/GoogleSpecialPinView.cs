/*
 * Pairs a special pin model with the Google Maps marker drawn for it, so shared map code can read
 * and move the pin through IMapSpecialPinView. Location get and set convert between the model's
 * Location and the marker's LatLng. The flyout offset is always zero.
 */
using Android.Gms.Maps.Model;
using BravaLin.Droid.Models.Maps;
using BravaLin.Models.Maps;
using BravaLin.Views.Maps;

namespace BravaLin.Droid.Views.Maps
{
    public class GoogleSpecialPinView : IMapSpecialPinView
    {
        public MapSpecialPin Pin { get; private set; }

        public Marker Marker { get; private set; }

        public GoogleSpecialPinView(MapSpecialPin pin, Marker marker)
        {
            Pin = pin;
            Marker = marker;
        }

        public double GetFlyoutOffset()
        {
            return 0;
        }

        public Location GetLocation()
        {
            return Location_Droid.ToLocation(Marker.Position);
        }

        public void SetLocation(Location coords)
        {
            Marker.Position = Location_Droid.ToLatLng(coords);
        }

        public void SetPin(MapSpecialPin pin, MapController mapCon)
        {
        }
    }
}
