/*
 * Map layer that forwards position-change events, with the new MapPosition, to an optional
 * IMapMoveListener; it ignores every other map event.
 */
using Org.Jalmerel.Map;
using Org.Jalmerel.Layers;
using Org.Jalmerel.Core;
using Org.Jalmerel.Event;

using Map = Org.Jalmerel.Map.Map;

namespace BravaLin.Droid.Views.Maps
{
public class MovementLayer : Layer, Map.IUpdateListener
{
    public interface IMapMoveListener
    {
        void OnMapMoved(MapPosition pos);
    }

    readonly IMapMoveListener mapMoved;

    public MovementLayer(Map map, IMapMoveListener mapMoved) : base(map)
    {
        this.mapMoved = mapMoved;
    }

    /// <summary>
    /// A null listener makes position events a no-op.
    /// </summary>
    public void OnMapEvent(Event e, MapPosition pos)
    {
        if (e == Org.Jalmerel.Map.Map.PositionEvent)
        {
            mapMoved?.OnMapMoved(pos);
        }
    }
}
}
