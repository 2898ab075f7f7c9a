using System;

using BravaLin.Models.Core;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// GestureGrid that turns its touches into taps and long touches at a position. A touch that
    /// moves further than TapSlop is neither.
    /// </summary>
    public class TapGestureGrid : GestureGrid
    {
        public delegate void TapAction(TapGestureGrid grid, double x, double y);

        public event TapAction OnTap;
        public event TapAction OnLongTouch;

        public int LongTouchTime = 500;
        private const double TapSlop = 10;

        private int touchId = -1;
        private int touchCount;
        private double downX, downY;

        public TapGestureGrid()
        {
            OnTouchDown += TouchDown;
            OnTouchMove += TouchMove;
            OnTouchUp += TouchUp;
            OnTouchCancel += (id, x, y, time) => touchId = -1;
        }

        private void TouchDown(int id, double x, double y, long time)
        {
            // Only the first finger counts; a second one ends the tap.
            if (touchId >= 0)
            {
                touchId = -1;
                return;
            }

            touchId = id;
            downX = x;
            downY = y;

            var count = ++touchCount;
            TaskEx.DelayRun(LongTouchTime, () =>
            {
                // Still the same touch, held without moving.
                if (touchId == id && touchCount == count)
                {
                    touchId = -1;
                    OnLongTouch?.Invoke(this, downX, downY);
                }
            });
        }

        private void TouchMove(int id, double x, double y, long time)
        {
            if (id == touchId && (Math.Abs(x - downX) > TapSlop || Math.Abs(y - downY) > TapSlop))
                touchId = -1;
        }

        private void TouchUp(int id, double x, double y, long time)
        {
            if (id == touchId)
            {
                touchId = -1;
                OnTap?.Invoke(this, x, y);
            }
        }
    }
}
