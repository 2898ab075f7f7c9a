/*
 * Sends each touch on a DraggableCellView's native view, except cancel events, to the drag
 * renderer of the nearest DraggableCollectionView ancestor. The renderer registers itself as its
 * own touch listener when a new element arrives. It clears the listener when an old element
 * leaves, and CellView tracks the current element.
 */
using Android.Content;
using Android.Views;
using System;
using BravaLin.Models.Core;
using BravaLin.Views.Core;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BravaLin.Views.Core.DraggableCellView), typeof(BravaLin.Droid.Views.Core.DraggableCellViewRenderer))]

namespace BravaLin.Droid.Views.Core
{
    public class DraggableCellViewRenderer : ViewRenderer<DraggableCellView, Android.Views.View>, View.IOnTouchListener
    {
        public DraggableCellViewRenderer(Context context) : base(context)
        {
        }

        public DraggableCellView CellView { get; private set; }

        protected override void OnElementChanged(ElementChangedEventArgs<DraggableCellView> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                try
                {
                    // Any exception while clearing the listener is swallowed so the element swap
                    // still completes.
                    SetOnTouchListener(null);
                }
                catch (Exception)
                {

                }
            }

            CellView = e.NewElement;

            if (e.NewElement != null)
            {
                SetOnTouchListener(this);
            }
        }

        public bool OnTouch(Android.Views.View v, MotionEvent e)
        {
            // Cancel events are dropped. Returning true consumes every event, so the view's own
            // touch handling never runs.
            if (e.Action != MotionEventActions.Cancel)
            {
                // The parent is looked up on every event, so the current ancestor is always used;
                // with no matching parent or renderer, the event goes nowhere.
                var parent = CellView.GetParentView<DraggableCollectionView>();
                parent?.IDragRenderer?.OnCellTouchEvent(v, e);
            }

            return true;
        }
    }
}
