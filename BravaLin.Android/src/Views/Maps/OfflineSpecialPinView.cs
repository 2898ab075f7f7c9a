using BravaLin.Droid.Models.Maps;
using BravaLin.Models.Maps;
using BravaLin.Views.Maps;
using Org.Jalmerel.Layers.Marker;

namespace BravaLin.Droid.Views.Maps
{
    /// <summary>
    /// Wraps a special pin and its marker, so the shared code can read and move the marker without
    /// touching VTM types.
    /// </summary>
    public class OfflineSpecialPinView : IMapSpecialPinView
    {

        public MapSpecialPin Pin { get; private set; }

        public MarkerItem Marker { get; private set; }

        public OfflineSpecialPinView(MapSpecialPin pin, MarkerItem marker)
        {
            Pin = pin;
            Marker = marker;
        }

        /// <summary>
        /// Get the pixel offset to draw the flyout from the bottom point.
        /// This prevents the flyout from glitching near the top of the map.
        /// </summary>
        /// <returns>Flyout offset</returns>
        public double GetFlyoutOffset()
        {
            // Always zero here, so the flyout is drawn right at the marker point.
            return 0;
        }

        /// <summary>
        /// Get the coords.
        /// </summary>
        /// <returns>Coords</returns>
        public BravaLin.Models.Maps.Location GetLocation()
        {
            return Marker.GeoPoint.ToLocation();
        }

        /// <summary>
        /// Set new coords of the marker, and render.
        /// </summary>
        /// <param name="coords">New coords</param>
        public void SetLocation(BravaLin.Models.Maps.Location coords)
        {
            // Only the marker moves; the pin's own location is not changed by this call.
            Marker.GeoPoint = coords.ToGeoPoint();
        }

        /// <summary>
        /// Set new metadata, and render.
        /// </summary>
        /// <param name="pin">New pin</param>
        /// <param name="mapCon">Map controller</param>
        public void SetPin(MapSpecialPin pin, MapController mapCon)
        {
            // Nothing to do here
        }
    }
}
