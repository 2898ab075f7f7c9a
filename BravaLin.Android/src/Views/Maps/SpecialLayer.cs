/*
 * Marker layer for special pins that also takes map input. A long press stores the geo point under
 * the finger, and a lift animation raises the dragged marker's symbol in steps, keeping its
 * callout attached and redrawing after each step.
 */
using System;
using System.Threading.Tasks;
using BravaLin.Models.Core;
using Org.Jalmerel.Core;
using Org.Jalmerel.Event;
using Org.Jalmerel.Layers.Marker;
using Org.Jalmerel.Map;
using MotionEvent = Org.Jalmerel.Event.MotionEvent;

namespace BravaLin.Droid.Views.Maps
{
    public class SpecialLayer : MarkerLayer, Map.IInputListener
    {

        public interface ISpecialListener
        {
            void OnLift(MarkerItem marker);
            void OnDrop(MarkerItem marker);
        }

        private MarkerItem draggingMarker;
        private MarkerSymbol tempSymbol;
        private GeoPoint lastPoint;
        private bool hasMoved;
        private readonly ISpecialListener specialListener;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="map">Map</param>
        /// <param name="calloutLayer">Callout layer</param>
        /// <param name="listener">Tap listener</param>
        /// <param name="special">Special action listener</param>
        public SpecialLayer(Map map, CalloutLayer calloutLayer, IMapTappedListener listener, ISpecialListener special)
            : base(map, calloutLayer, listener)
        {
            specialListener = special;
        }

        public override bool OnItemSingleTapUp(int p0, Java.Lang.Object p1)
        {
            if(base.OnItemSingleTapUp(p0, p1)) return true;
            return false;
        }

        private void RedrawLayer()
        {
            // Populate rebuilds the layer's items so a changed symbol takes effect, and Render
            // then asks the map to draw it.
            base.Populate();
            map?.Render();
        }

        public override bool OnGesture(IGesture g, MotionEvent e)
        {
            // Converts the touch's screen coordinates to a geo point before the base class handles
            // the gesture.
            if (g == Gesture.LongPress)
                lastPoint = map.Viewport().FromScreenPoint(e.GetX(), e.GetY());

            return base.OnGesture(g, e);
        }

        private async Task AnimateLift()
        {
            for (var i = 2; i <= 10; i += 2)
            {

                await TaskEx.WaitForMainThread(() =>
                {
                    if (draggingMarker != null)
                    {
                        // The offset is built from tempSymbol each time, not from the current
                        // symbol, so steps don't compound. i runs 2, 4, 6, 8, 10, so hotspot Y
                        // grows by 0.2 up to 1.0.
                        draggingMarker.Marker = new MarkerSymbol(
                            tempSymbol.Bitmap,
                            tempSymbol.Hotspot.X,
                            tempSymbol.Hotspot.Y + i * 0.1f);
                        // Reselecting moves the callout along with the raised marker.
                        calloutLayer.SelectMarker(draggingMarker, null);
                        RedrawLayer();
                    }
                });
                await Task.Delay(10);
            }
        }
    }
}
