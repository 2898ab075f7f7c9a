/*
 * Records the time of the latest finger-down on any DraggableCollectionGripView in a static
 * property that all instances share. The renderer attaches itself as the touch listener for a new
 * element and clears it for an old one. It never consumes a touch.
 */
using Android.Content;
using Android.Views;
using System;
using BravaLin.Droid.Models.Core;
using BravaLin.Models.Core;
using BravaLin.Views.Core;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BravaLin.Views.Core.DraggableCollectionGripView), typeof(BravaLin.Droid.Views.Core.DraggableCollectionGripViewRenderer))]

namespace BravaLin.Droid.Views.Core
{
    public class DraggableCollectionGripViewRenderer : ViewRenderer<DraggableCollectionGripView, Android.Views.View>, View.IOnTouchListener
    {
        /// <summary>
        /// Holds the down time of the most recent gesture on any grip, in Android uptime
        /// milliseconds.
        /// </summary>
        public static long LastMotionEventTime { get; private set; }

        public DraggableCollectionGripViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DraggableCollectionGripView> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                try
                {
                    SetOnTouchListener(null);
                }
                catch(Exception)
                {

                }
            }

            if (e.NewElement != null)
            {
                SetOnTouchListener(this);
            }
        }

        public bool OnTouch(Android.Views.View v, MotionEvent e)
        {
            // Masking strips the pointer-index bits, so only the action code is compared against
            // Down.
            if ((e.Action & MotionEventActions.Mask) == MotionEventActions.Down)
            {
                LastMotionEventTime = e.DownTime;
            }

            // Returning false leaves the event to the view's normal handling.
            return false;
        }
    }
}
