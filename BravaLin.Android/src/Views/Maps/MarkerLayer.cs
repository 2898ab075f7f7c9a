/*
 * Holds map pins as an itemized layer and passes tap and long-press events on pins to an
 * IMapTappedListener. The listener decides whether a tapped pin becomes selected, and selection is
 * drawn by a shared CalloutLayer. A tap that hits no pin clears the selection and reports a map
 * tap, but only on the lowest marker layer, so several marker layers handle one tap once.
 */
using Org.Jalmerel.Android;
using Org.Jalmerel.Backend.Canvas;
using Org.Jalmerel.Layers.Marker;
using Org.Jalmerel.Map;
using System.Collections;
using Org.Jalmerel.Core;
using Point = Org.Jalmerel.Core.Point;
using Org.Jalmerel.Layers;
using Org.Jalmerel.Renderer.Bucket;
using Java.Util;
using Org.Jalmerel.Utils;
using Org.Jalmerel.Renderer.Atlas;
using Org.Jalmerel.Utils.Geom;
using System.Runtime.ExceptionServices;
using Org.Jalmerel.Event;

namespace BravaLin.Droid.Views.Maps
{
    public class MarkerLayer : ItemizedLayer, ItemizedLayer.IOnItemGestureListener
    {
        public interface IMapTappedListener
        {
            /// <summary>
            /// Supplies the optional icon for the callout bubble; a null result hides the icon.
            /// </summary>
            Android.Graphics.Bitmap ImageForCallout(MarkerItem m);
            void OnMapTapped();
            bool OnItemTapped(MarkerItem m);
            bool OnItemHeld(MarkerItem m);
        }

        protected IMapTappedListener mapTapped;
        protected CalloutLayer calloutLayer;
        protected Map map;

        protected MarkerItem selectedMarker;

        public MarkerLayer(Map map, CalloutLayer calloutLayer, IMapTappedListener listener)
            : base(map, new System.Collections.ArrayList(), (MarkerSymbol)null, null)
        {
            this.map = map;
            this.calloutLayer = calloutLayer;
            this.mapTapped = listener;

            SetOnItemGestureListener(this);
        }

        /// <summary>
        /// True when no other MarkerLayer sits below this one in the layer list. The loop stops
        /// before index 0, so layer 0 is never checked.
        /// </summary>
        public bool IsFirstMarkerLayer()
        {
            var index = map.Layers().IndexOf(this);
            for (var l = index - 1; l > 0; l--)
            {
                if (map.Layers().Get(l) is MarkerLayer)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Records the selection and shows its callout. A null marker, or one without a
        /// description, hides the callout instead. Without a listener the bubble has no icon.
        /// </summary>
        public void SelectMarker(MarkerItem m)
        {
            selectedMarker = m;
            calloutLayer.SelectMarker(m, mapTapped?.ImageForCallout(m));
        }

        /// <summary>
        /// The listener's OnItemTapped result decides whether the pin is selected and the tap
        /// consumed. A non-MarkerItem item or a missing listener leaves the tap unconsumed.
        /// </summary>
        public virtual bool OnItemSingleTapUp(int index, Java.Lang.Object item)
        {
            if (mapTapped != null)
            {
                var markerItem = item as MarkerItem;
                if (markerItem != null && mapTapped.OnItemTapped(markerItem))
                {
                    SelectMarker(markerItem);
                    return true;
                }
            }

            return false;
        }

        public virtual bool OnItemLongPress(int index, Java.Lang.Object item)
        {
            // The item is cast with "as", so a non-MarkerItem reaches OnItemHeld as null.
            return mapTapped != null && mapTapped.OnItemHeld(item as MarkerItem);
        }

        /// <summary>
        /// Item hits are handled first by the base class. Only an unconsumed tap reaches the
        /// deselect branch, and it still returns false so other layers can see the gesture.
        /// </summary>
        public override bool OnGesture(IGesture g, MotionEvent e)
        {
            if (base.OnGesture(g, e))
            {
                return true;
            }
            else if (g == Gesture.Tap && IsFirstMarkerLayer())
            {
                this.selectedMarker = null;
                calloutLayer.SelectMarker(null, null);

                mapTapped?.OnMapTapped();
            }

            return false;
        }

    }
}
