/*
 * Drag-to-reorder on Android for a DraggableCollectionView. The renderer takes touches from its
 * own RecyclerView and from cells that forward theirs, then either lifts the touched cell at once
 * (when DraggableCollectionGripViewRenderer's last event time equals the down time) or after a
 * long-touch timer. While a cell is lifted, a floating copy sits in the parent Grid and follows
 * the finger. A main-thread tick at 45 Hz auto-scrolls near the edges and swaps the cell with a
 * neighbour once it crosses a threshold. Lifting and dropping both go through SetDraggingCellView.
 * Both timers stop when their token field is replaced or set to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using BravaLin.Models.Core;
using BravaLin.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using Rect = Android.Graphics.Rect;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BravaLin.Views.Core.DraggableCollectionView), typeof(BravaLin.Droid.Views.Core.DraggableCollectionViewRenderer))]

namespace BravaLin.Droid.Views.Core
{
    public class DraggableCollectionViewRenderer : MyCollectionViewRenderer, AView.IOnTouchListener, DraggableCollectionView.IDraggableRenderer
    {
        /// <summary>
        /// Converts pixels to Forms units and is read once, at type load. For example, a
        /// Display.Scale of 2.5 gives 0.4, so 100 px becomes 40 units.
        /// </summary>
        private static readonly float scale = 1 / (float)BravaLin.Models.Core.Display.Scale;
        /// <summary>
        /// Movement in pixels that cancels a pending long touch. It scales with density, so a
        /// Display.Scale of 3 gives 24 px.
        /// </summary>
        private static readonly float TouchThreshold = 8f * (float)BravaLin.Models.Core.Display.Scale;

        private const int ScrollFrameRate = 45;

        private DraggableCollectionView collectionView;

        private RecyclerView listView;
        private int statusBarHeight;

        /// <summary>
        /// Pointer id recorded on touch down. OnTouchMove ignores moves from any other pointer.
        /// </summary>
        private int draggingPointerId;

        /// <summary>
        /// Floating copy of the lifted cell, added to the collection view's parent Grid. It
        /// survives swaps and is removed only when the drag ends.
        /// </summary>
        private DraggableCellView tempCellView;
        /// <summary>
        /// Cell that received the last forwarded Down. OnTouchDown and LiftCell both use it as the
        /// cell being touched or lifted.
        /// </summary>
        private DraggableCellViewRenderer nextCellViewRenderer;
        private DraggableCellViewRenderer draggingCellViewRenderer;
        private DraggableCellViewRenderer touchingCellViewRenderer;
        private RecyclerView.ViewHolder draggingCellViewHolder;

        /// <summary>
        /// All PointI fields are single instances that are mutated in place, so their readonly
        /// modifier only pins the reference.
        /// </summary>
        private readonly PointI listViewOffset = new PointI();
        /// <summary>
        /// Top-left of the lifted cell in list coordinates at touch down. The floating copy is
        /// placed at this point plus the finger's movement.
        /// </summary>
        private readonly PointI tempCellOffset = new PointI();
        private readonly PointI startTouchPoint = new PointI();
        private readonly PointI lastTouchPoint = new PointI();
        private readonly PointI touchingCellViewOffset = new PointI();

        /// <summary>
        /// List-relative Y thresholds that the floating cell's top must cross to swap up or down. A
        /// value of -1 means no swap is possible in that direction.
        /// </summary>
        private int swapUpPosition = -1;
        private int swapDownPosition = -1;

        /// <summary>
        /// Each timer loop captures the token current when it started and stops once this field no
        /// longer holds it.
        /// </summary>
        private object draggingTaskToken;
        private object longTouchTaskToken;

        private MyOnScrollListener scrollListener;

        /// <summary>
        /// True while moves and ups arrive through OnCellTouchEvent. The list's own OnTouch sets it
        /// to false, after which forwarded non-Down events are ignored.
        /// </summary>
        private bool remoteMotionEvents = true;

        private readonly Rect tempRect = new Rect();

        public DraggableCollectionViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ItemsView> elementChangedEvent)
        {
            // Detaches from the previous view before wiring the new one, so a reused renderer
            // never holds two scroll listeners.
            base.OnElementChanged(elementChangedEvent);

            if (collectionView != null)
            {
                collectionView.SetIDraggableRenderer(null);
            }

            if (elementChangedEvent.OldElement != null)
            {
                listView?.SetOnTouchListener(null);
                listView?.SetOnScrollChangeListener(null);
                if (scrollListener != null)
                {
                    listView.RemoveOnScrollListener(scrollListener);
                    scrollListener = null;
                }
            }

            if (elementChangedEvent.NewElement != null)
            {
                collectionView = elementChangedEvent.NewElement as DraggableCollectionView;
                collectionView.SetIDraggableRenderer(this);

                // The renderer is itself the RecyclerView, and listView only aliases it.
                listView = this;
                scrollListener = new MyOnScrollListener();
                listView.AddOnScrollListener(scrollListener);
                listView.SetOnTouchListener(this);
            }
        }

        void DraggableCollectionView.IDraggableRenderer.OnCellTouchEvent(object view, object args)
        {
            MotionEvent ev = (MotionEvent)args;
            DraggableCellViewRenderer cellViewRenderer = (DraggableCellViewRenderer)view;
            // Masking removes the pointer index bits, so pointer Down/Up variants do not match
            // Down here.
            var action = ev.Action & MotionEventActions.Mask;
            if (action == MotionEventActions.Down)
            {
                int pointerId = ev.GetPointerId(ev.ActionIndex);
                // Only the first pointer starts a drag. Additional fingers are ignored.
                if (pointerId == 0)
                {
                    remoteMotionEvents = true;
                    nextCellViewRenderer = cellViewRenderer;
                    OnTouchDown(pointerId, ev);
                }
            }
            else if (remoteMotionEvents)
            {
                ProcessTouch(cellViewRenderer, ev);
            }
        }

        bool AView.IOnTouchListener.OnTouch(AView v, MotionEvent e)
        {
            // Once the list sees events directly, they take over from the forwarded ones, which
            // keeps each move from being handled twice.
            remoteMotionEvents = false;
            return ProcessTouch(v, e);
        }

        private bool ProcessTouch(AView v, MotionEvent e)
        {
            var action = e.Action & MotionEventActions.Mask;
            bool handled = false;
            // The check uses the pointer of ActionIndex rather than i, so a Move from pointer 0
            // reaches OnTouchMove once per pointer index. OnTouchMove then keeps only the index
            // whose id equals draggingPointerId.
            for (int i = 0; i < e.PointerCount; i++)
            {
                if (e.GetPointerId(e.ActionIndex) == 0 || action == MotionEventActions.Up || action == MotionEventActions.Cancel)
                {
                    if (action == MotionEventActions.Move)
                    {
                        OnTouchMove(i, v, e);
                    }
                    else if (action == MotionEventActions.Up)
                    {
                        handled |= OnTouchUp(i, e);
                    }
                    else if (action == MotionEventActions.Cancel)
                    {
                        handled |= OnTouchCancel(i, e);
                    }
                }
            }
            // Up reports false and Cancel reports true, so only a cancel marks the event consumed.
            return handled;
        }

        public static T GetParentView<T>(AView v) where T : class
        {
            // Walks up the parent chain and returns the nearest ancestor of type T. It returns
            // null when the chain ends at a non-View parent or at the root.
            var p = v.Parent as AView;
            while (p != null)
            {
                if (p is T)
                {
                    return p as T;
                }
                p = p.Parent as AView;
            }
            return null;
        }

        private bool OnTouchDown(int pointerId, MotionEvent e)
        {
            // The status bar height is later subtracted from the floating cell's Y, because the
            // global rects include the status bar and the Grid's coordinates do not.
            int resourceId = Resources.GetIdentifier("status_bar_height", "dimen", "android");
            if (resourceId > 0)
            {
                statusBarHeight = Resources.GetDimensionPixelSize(resourceId);
            }

            Rect listRect = new Rect();
            listView.GetGlobalVisibleRect(listRect);
            listViewOffset.Set(listRect.Left, listRect.Top);

            touchingCellViewRenderer = nextCellViewRenderer;
            touchingCellViewRenderer.GetGlobalVisibleRect(listRect);
            // Cell offset relative to the list. For example, with the list's top at 200 and the
            // cell's top at 500 it is 300, so a touch at Y 40 inside the cell becomes 340 in list
            // coordinates.
            touchingCellViewOffset.Set(listRect.Left - listViewOffset.X, listRect.Top - listViewOffset.Y);

            int x = (int)e.GetX(0) + touchingCellViewOffset.X;
            int y = (int)e.GetY(0) + touchingCellViewOffset.Y;


            // Equal times mean the grip has already handled this same gesture, so the cell is
            // lifted without waiting.
            bool alreadyLifted = DraggableCollectionGripViewRenderer.LastMotionEventTime == e.DownTime;

            // Nothing happens when no child lies under the point, but the down is still reported
            // as handled.
            AView childView = FindChildViewUnder(x, y);
            if (childView != null)
            {
                RecyclerView.ViewHolder childHolder = listView.GetChildViewHolder(childView);
                tempCellOffset.Set(touchingCellViewOffset.X, touchingCellViewOffset.Y);
                draggingPointerId = pointerId;
                startTouchPoint.Set(x, y);
                lastTouchPoint.Set(x, y);
                CallSelectionChanged(childHolder);
                if (alreadyLifted)
                {
                    LiftCell(childHolder);
                }
                else if (collectionView.LongTouchLiftTime > 0)
                {
                    // A LongTouchLiftTime of zero or less means a long touch never lifts the cell.
                    // Only the grip can lift it then.
                    StartLongTouchTimer(childHolder);
                }
            }
            return true;
        }

        private void OnTouchMove(int id, AView v, MotionEvent e)
        {
            // Ignores moves forwarded by any cell except the one touched at down.
            if (v != touchingCellViewRenderer && v != this)
            {
                return;
            }
            if (draggingCellViewRenderer != null || longTouchTaskToken != null)
            {
                int pointerId = e.GetPointerId(id);
                if (pointerId == draggingPointerId)
                {
                    int motionX = (int)e.GetX(id);
                    int motionY = (int)e.GetY(id);
                    if (v == this)
                    {
                        // Events on the list are already list-relative. Y is clamped to the list
                        // height so that auto-scroll power stays within its zones.
                        lastTouchPoint.Set(motionX, MathEx.Clamp(motionY, 0, listView.Height));
                    }
                    else
                    {
                        Rect rect = new Rect();
                        touchingCellViewRenderer.GetGlobalVisibleRect(rect);
                        // The cell may have moved because of auto-scroll or a swap, so its offset
                        // is re-read before local coordinates are converted.
                        if (rect.Top != touchingCellViewOffset.Y)
                        {
                            touchingCellViewOffset.Set(rect.Left - listViewOffset.X, rect.Top - listViewOffset.Y);
                        }
                        lastTouchPoint.Set(motionX + touchingCellViewOffset.X, MathEx.Clamp(motionY + touchingCellViewOffset.Y, 0, listView.Height));
                    }

                    if (longTouchTaskToken != null)
                    {
                        // Moving more than TouchThreshold on either axis before the timer fires
                        // means a scroll, not a long touch.
                        if (Math.Abs(lastTouchPoint.Y - startTouchPoint.Y) > TouchThreshold || Math.Abs(lastTouchPoint.X - startTouchPoint.X) > TouchThreshold)
                        {
                            CancelLongTouchTimer();
                        }
                    }
                }
            }
        }

        private bool OnTouchUp(int id, MotionEvent e)
        {
            CancelLongTouchTimer();
            SetDraggingCellView(null, null);
            return false;
        }

        private bool OnTouchCancel(int id, MotionEvent e)
        {
            CancelLongTouchTimer();
            SetDraggingCellView(null, null);
            return true;
        }

        private void SetDraggingCellView(DraggableCellViewRenderer renderer, RecyclerView.ViewHolder holder)
        {
            // Repeating the same holder changes nothing. This also makes a second drop with null a
            // no-op.
            if (draggingCellViewHolder == holder)
            {
                return;
            }

            CancelDraggingTimer();

            // The floating copy lives in the collection view's parent, so that parent has to be a
            // Grid for add and remove to work.
            Grid parentGrid = collectionView.Parent as Grid;

            if (tempCellView != null)
            {
                // Bindings are cleared even on a swap and are rebound below to the new cell's
                // context.
                tempCellView.BindingContext = null;
                if (holder == null)
                {
                    parentGrid.Children.Remove(tempCellView);
                    tempCellView = null;
                }
            }

            if (draggingCellViewHolder != null && draggingCellViewRenderer.CellView != null)
            {
                draggingCellViewRenderer.CellView.IsLifted = false;
            }

            DraggableCellView cellView = renderer?.CellView;

            if (cellView != null)
            {
                // Freezing layout keeps the RecyclerView from relaying out or recycling the cells
                // whose bindings are swapped by hand during the drag.
                listView.LayoutFrozen = true;
                draggingCellViewRenderer = renderer;
                draggingCellViewHolder = holder;
                if (tempCellView == null)
                {
                    Type type = cellView.GetType();
                    // Creating a new instance of the cell's runtime type requires a public
                    // parameterless constructor.
                    tempCellView = Activator.CreateInstance(type) as DraggableCellView;
                    // Makes the floating copy transparent to input, so touches still reach the
                    // list beneath it.
                    tempCellView.InputTransparent = tempCellView.CascadeInputTransparent = true;
                    tempCellView.VerticalOptions = LayoutOptions.Start;
                    tempCellView.HorizontalOptions = LayoutOptions.Center;
                    tempCellView.WidthRequest = cellView.Width;
                    tempCellView.HeightRequest = cellView.Height;
                    tempCellView.BindingContext = cellView.BindingContext;
                    tempCellView.OnLifted();

                    parentGrid.Children.Add(tempCellView);
                }
                else
                {
                    tempCellView.WidthRequest = cellView.Width;
                    tempCellView.HeightRequest = cellView.Height;
                    tempCellView.BindingContext = cellView.BindingContext;
                }
                cellView.IsLifted = true;
                UpdateSwapPositions();
                // Replaces the dragging token, which ends any loop still running for the previous
                // cell.
                StartDraggingTimer();
            }
            else
            {
                draggingCellViewHolder = null;
                draggingCellViewRenderer = null;
                listView.LayoutFrozen = false;
            }
        }

        private void ScrollListBy(double dy)
        {
            // Rounding drops moves under half a pixel. For example, 0.4 does not scroll, while
            // -26.7 scrolls by -27.
            int intDy = (int)Math.Round(dy);
            if (intDy != 0)
            {
                // A frozen RecyclerView does not scroll, so the freeze is lifted only around
                // ScrollBy. The swap thresholds are then recomputed because the children have
                // moved.
                listView.LayoutFrozen = false;
                listView.ScrollBy(0, intDy);
                listView.LayoutFrozen = true;
                UpdateSwapPositions();
            }
        }

        private void StartDraggingTimer()
        {
            // At 45 frames the delay is 1000/45 = 22 ms integer, and deltaTime is 1/45 s, so speed
            // is applied per second.
            int delay = 1000 / ScrollFrameRate;
            double deltaTime = 1d / ScrollFrameRate;
            object token = draggingTaskToken = new object();
            Task.Run(async () =>
            {
                while (draggingTaskToken == token)
                {
                    await Task.Delay(delay);
                    // State is only touched on the main thread. The token is checked again there
                    // because a drop may happen between the delay and the dispatch.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (draggingTaskToken == token)
                        {
                            float offset = lastTouchPoint.Y * scale;
                            if (offset < collectionView.DraggingScrollZoneSize)
                            {
                                // Power grows linearly from 0 at the zone edge to 1 at the top.
                                // For example, with a zone of 50 and an offset of 10 it is 0.8. At
                                // a scale of 3 and a speed of 500 this gives 0.8 × 3 × 500 / 45 ≈
                                // 26.7 px upward per tick.
                                double power = MathEx.Clamp(1 - offset / collectionView.DraggingScrollZoneSize, 0, 1);
                                ScrollListBy(-power / scale * collectionView.DraggingScrollSpeed * deltaTime);
                            }
                            else if (offset > collectionView.Height - collectionView.DraggingScrollZoneSize)
                            {
                                double power = MathEx.Clamp((offset - collectionView.Height + collectionView.DraggingScrollZoneSize) / collectionView.DraggingScrollZoneSize, 0, 1);
                                ScrollListBy(power / scale * collectionView.DraggingScrollSpeed * deltaTime);
                            }

                            // The floating cell's top in list pixels is its start offset plus the
                            // finger's vertical travel since the lift.
                            int y = tempCellOffset.Y + lastTouchPoint.Y - startTouchPoint.Y;
                            tempCellView.BatchBegin();
                            // The value is clamped so that the copy stays inside the collection
                            // view, then shifted by the list's offset in the Grid.
                            tempCellView.TranslationY = MathEx.Clamp(y * scale, 0, collectionView.Height - tempCellView.Height) + (listViewOffset.Y - statusBarHeight) * scale;
                            tempCellView.BatchCommit();

                            if (y <= swapUpPosition && swapUpPosition >= 0)
                            {
                                int holderPosition = draggingCellViewHolder.AdapterPosition;
                                // A successful swap moves dragging to the neighbour's renderer.
                                // That renderer now shows the dragged item, and the call restarts
                                // this timer with a new token.
                                DraggableCellViewRenderer swapCellViewRenderer = TryMoveCell(holderPosition, -1);
                                if (swapCellViewRenderer != null)
                                {
                                    holderPosition--;
                                    RecyclerView.ViewHolder swapHolder = listView.FindViewHolderForAdapterPosition(holderPosition);
                                    if (swapCellViewRenderer != null)
                                    {
                                        swapCellViewRenderer.ClearAnimation();
                                    }
                                    for (int i = 0; i < listView.ChildCount; i++)
                                    {
                                        listView.GetChildAt(i).ClearAnimation();
                                    }

                                    SetDraggingCellView(swapCellViewRenderer, swapHolder);
                                }
                            }

                            if (y >= swapDownPosition && swapDownPosition >= 0)
                            {
                                int holderPosition = draggingCellViewHolder.AdapterPosition;
                                DraggableCellViewRenderer swapCellViewRenderer = TryMoveCell(holderPosition, 1);
                                if (swapCellViewRenderer != null)
                                {
                                    holderPosition++;
                                    RecyclerView.ViewHolder swapHolder = listView.FindViewHolderForAdapterPosition(holderPosition);
                                    if (swapCellViewRenderer != null)
                                    {
                                        swapCellViewRenderer.ClearAnimation();
                                    }

                                    SetDraggingCellView(swapCellViewRenderer, swapHolder);
                                }
                            }
                        }
                    });
                }
            });
        }

        /// <summary>
        /// Returns the index of the list child whose ItemContentView directly contains the view, or
        /// -1 if no attached child does. Every list child is expected to be an ItemContentView.
        /// </summary>
        private int GetChildIndex(AView view)
        {
            int count = listView.ChildCount;
            for (int i = 0; i < count; i++)
            {
                ItemContentView child = listView.GetChildAt(i) as ItemContentView;
                int childCount = child.ChildCount;
                for (int k = 0; k < childCount; k++)
                {
                    if (child.GetChildAt(k) == view)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        private DraggableCellViewRenderer TryMoveCell(int index, int offset)
        {
            // The neighbour is found by on-screen child order, while index is the adapter
            // position. The two can differ, because children are only the attached rows.
            int moveIndex = GetChildIndex(draggingCellViewRenderer) + offset;
            DraggableCellViewRenderer fromRenderer = draggingCellViewRenderer;
            DraggableCellViewRenderer toRenderer =
                moveIndex >= 0 && moveIndex < listView.ChildCount ?
                (listView.GetChildAt(moveIndex) as ItemContentView).GetChildAt(0) as DraggableCellViewRenderer : null;

            if (fromRenderer != null && fromRenderer.CellView != null &&
                toRenderer != null && toRenderer.CellView != null && collectionView.CallMoveCellUp(index + Math.Max(0, offset)))
            {
                IList items = collectionView.ItemsSource as IList;
                if (items != null)
                {
                    // After the move, the two visible cells are rebound by hand to their new
                    // items, and the neighbour then holds the dragged item. If ItemsSource is not
                    // an IList, the method returns null.
                    fromRenderer.CellView.BindingContext = items[index];
                    toRenderer.CellView.BindingContext = items[index + offset];
                    return toRenderer;
                }
            }
            return null;
        }

        private void CancelDraggingTimer()
        {
            draggingTaskToken = null;
        }

        private void StartLongTouchTimer(RecyclerView.ViewHolder holder)
        {
            object token = longTouchTaskToken = new object();
            Task.Run(async () =>
            {
                // The delay is in milliseconds. A touch up, a cancel or movement past the
                // threshold before it ends clears the token, so nothing is lifted.
                await Task.Delay(collectionView.LongTouchLiftTime);
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (longTouchTaskToken == token)
                    {
                        // Resetting the start to the current finger position keeps the floating
                        // copy from jumping by any movement made during the wait.
                        startTouchPoint.Set(lastTouchPoint);
                        LiftCell(holder);
                    }
                });
            });
        }

        private void CancelLongTouchTimer()
        {
            longTouchTaskToken = null;
        }

        public void CallSelectionChanged(RecyclerView.ViewHolder cellViewHolder)
        {
            // Reports the adapter position on every touch down over a cell, whether or not a drag
            // follows.
            collectionView.CallOnCellSelected(cellViewHolder.AdapterPosition);
        }

        private void UpdateSwapPositions()
        {
            swapUpPosition = swapDownPosition = -1;
            if (draggingCellViewHolder == null)
            {
                return;
            }

            int popPosition = draggingCellViewHolder.AdapterPosition;
            int position = GetChildIndex(draggingCellViewRenderer);
            // No swap up is offered from adapter position 0 or for the first attached child.
            if (popPosition > 0 && position > 0 && position - 1 < listView.ChildCount)
            {
                ((listView.GetChildAt(position - 1) as ItemContentView).GetChildAt(0) as DraggableCellViewRenderer).GetGlobalVisibleRect(tempRect);
                // For swapping up, the floating top must rise above the previous cell's top plus a
                // quarter of its height. For example, a top at 200 with a height of 100 gives 225.
                swapUpPosition = tempRect.Top - listViewOffset.Y + (int)(tempRect.Height() * 0.25f);
            }
            if (position >= 0 && position + 1 < listView.ChildCount)
            {
                ((listView.GetChildAt(position) as ItemContentView).GetChildAt(0) as DraggableCellViewRenderer).GetGlobalVisibleRect(tempRect);
                // For swapping down, the floating top must pass the dragged slot's own top plus
                // three quarters of its height. For example, a top at 300 with a height of 100
                // gives 375. A next attached child has to exist.
                swapDownPosition = tempRect.Top - listViewOffset.Y + (int)(tempRect.Height() * 0.75f);
            }
        }

        private void LiftCell(RecyclerView.ViewHolder holder)
        {
            CancelLongTouchTimer();
            // The collection view can refuse the item. In that case nothing is lifted and the
            // touch stays a plain selection.
            if (collectionView.CallCanDragCell(holder.AdapterPosition))
            {
                // This lifts the cell that received the down, even when holder comes from the hit
                // test under the touch point.
                SetDraggingCellView(nextCellViewRenderer, holder);
                if (tempCellView != null)
                {
                    tempCellView.BatchBegin();
                    // The copy is placed once at lift time. Afterwards the dragging timer updates
                    // only its Y.
                    tempCellView.TranslationX = (tempCellOffset.X + lastTouchPoint.X - startTouchPoint.X) * scale;
                    float y = tempCellOffset.Y + lastTouchPoint.Y - startTouchPoint.Y;
                    tempCellView.TranslationY = MathEx.Clamp(y * scale, 0, collectionView.Height - tempCellView.Height) + (listViewOffset.Y - statusBarHeight) * scale;
                    tempCellView.BatchCommit();
                }
            }
        }

        public class PointI
        {
            public int X, Y;

            public void Set(int x, int y)
            {
                X = x;
                Y = y;
            }

            public void Set(PointI p)
            {
                X = p.X;
                Y = p.Y;
            }
        }

        /// <summary>
        /// Returns the cell views of the currently attached rows only, in child order, skipping
        /// renderers that have no CellView.
        /// </summary>
        public List<DraggableCellView> GetCellViewList()
        {
            List<DraggableCellView> list = new List<DraggableCellView>();
            int count = listView.ChildCount;
            for (int i = 0; i < count; i++)
            {
                ItemContentView child = listView.GetChildAt(i) as ItemContentView;
                int childCount = child.ChildCount;
                for (int k = 0; k < childCount; k++)
                {
                    if (child.GetChildAt(k) is DraggableCellViewRenderer cellViewRenderer && cellViewRenderer.CellView != null)
                    {
                        list.Add(cellViewRenderer.CellView);
                    }
                }
            }

            return list;
        }

        public class MyOnScrollListener : RecyclerView.OnScrollListener
        {
            /// <summary>
            /// Running total of vertical scroll since this listener was added. A new listener,
            /// starting at 0, is created on each element change.
            /// </summary>
            public int YPos { get; private set; } = 0;

            public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
                YPos += dy;
            }
        }
    }
}
