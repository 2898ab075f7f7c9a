using System;

namespace BravaLin.Models.Maps
{
    public enum MapSpecialPinType
    {
        Default
    }

    /// <summary>
    /// A pin that is never clustered (search results, the sorting pin, a pin being placed).
    /// </summary>
    public class MapSpecialPin
    {
        public string name;
        public Location location;
        public MapSpecialPinType type = MapSpecialPinType.Default;
        public bool animateIn = true;

        /// <summary>
        /// The platform's view of the pin, set while the pin is on a map.
        /// </summary>
        public IMapSpecialPinView view;
    }

    /// <summary>
    /// A special pin the user can drag; the platform calls OnLifted and OnDropped, and sets
    /// location before OnDropped.
    /// </summary>
    public class MapDraggablePin : MapSpecialPin
    {
        public Action<MapDraggablePin> OnLifted;
        public Action<MapDraggablePin> OnDropped;
    }

    /// <summary>
    /// The platform marker of a special pin.
    /// </summary>
    public interface IMapSpecialPinView
    {
        double GetFlyoutOffset();
        Location GetLocation();
        void SetLocation(Location coords);
        void SetPin(MapSpecialPin pin, BravaLin.Views.Maps.MapController mapCon);
    }
}
