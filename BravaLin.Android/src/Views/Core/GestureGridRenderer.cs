/*
 * Forwards raw touch events from the renderer's Android view to the GestureGrid's down, move, up
 * and cancel callbacks. Each callback gets the pointer id, the position and the event time.
 * Positions are converted from pixels into Forms units by multiplying by the inverse of
 * Display.Scale.
 */
using System;

using Android.Runtime;
using Android.Views;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using BravaLin.Droid;
using BravaLin.Views.Core;
using BravaLin.Models.Core;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BravaLin.Views.Core.GestureGrid), typeof(BravaLin.Droid.Views.Core.GestureGridRenderer))]

namespace BravaLin.Droid.Views.Core
{
    public class GestureGridRenderer : ViewRenderer<GestureGrid, Android.Views.View>, Android.Views.View.IOnTouchListener
    {
        /// <summary>
        /// Computed once when the class is first used, e.g. a scale of 2.0 gives 0.5, which turns a
        /// touch at pixel 300 into 150.
        /// </summary>
        private static readonly double scale = 1 / BravaLin.Models.Core.Display.Scale;

        private GestureGrid gestureGrid;

        public GestureGridRenderer(Android.Content.Context context) : base(context)
        {
        }
        
        protected override void OnElementChanged(ElementChangedEventArgs<GestureGrid> e)
        {
            base.OnElementChanged(e);

            gestureGrid = e.NewElement;

            if (gestureGrid != null)
            {
                SetOnTouchListener(this);
            }
        }

        public bool OnTouch(Android.Views.View v, MotionEvent e)
        {
            // The mask strips the pointer index bits, so PointerDown and PointerUp for a second
            // finger compare equal to their bare constants.
            MotionEventActions motionEventAction = e.Action & MotionEventActions.Mask;
            long eventTime = e.EventTime;

            if (motionEventAction == MotionEventActions.Move)
            {
                // One Move event batches every active pointer, so each pointer gets its own
                // OnTouchMove call with the same event time.
                for (int i = 0; i < e.PointerCount; i++)
                {
                    int pointerId = e.GetPointerId(i);

                    double x = e.GetX(i) * scale;
                    double y = e.GetY(i) * scale;

                    gestureGrid.OnTouchMove?.Invoke(pointerId, x, y, eventTime);
                }
            }
            else
            {
                // ActionIndex selects the single pointer that went down or up in this event.
                int index = e.ActionIndex;
                int pointerId = e.GetPointerId(index);

                if (pointerId >= 0)
                {
                    double x = e.GetX(index) * scale;
                    double y = e.GetY(index) * scale;

                    if (motionEventAction == MotionEventActions.Down || motionEventAction == MotionEventActions.PointerDown)
                    {
                        gestureGrid.OnTouchDown?.Invoke(pointerId, x, y, eventTime);
                        // Claiming the down event is what makes Android keep sending the rest of
                        // the gesture to this listener; Up and Move fall through and return false.
                        return true;
                    }
                    else if (motionEventAction == MotionEventActions.PointerDown)
                    {
                        gestureGrid.OnTouchDown?.Invoke(pointerId, x, y, eventTime);
                        return true;
                    }
                    else if (motionEventAction == MotionEventActions.Up)
                    {
                        gestureGrid.OnTouchUp?.Invoke(pointerId, x, y, eventTime);
                    }
                    else if (motionEventAction == MotionEventActions.PointerUp)
                    {
                        gestureGrid.OnTouchUp?.Invoke(pointerId, x, y, eventTime);
                    }
                    else if (motionEventAction == MotionEventActions.Cancel)
                    {
                        // Cancel ends every active pointer, so each is reported, not only the action index.
                        for (int i = 0; i < e.PointerCount; i++)
                        {
                            gestureGrid.OnTouchCancel?.Invoke(e.GetPointerId(i), e.GetX(i) * scale, e.GetY(i) * scale, eventTime);
                        }
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
