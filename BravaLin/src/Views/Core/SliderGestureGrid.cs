using System;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// GestureGrid for a slider knob: every touch down and move is reported through OnMove.
    /// </summary>
    public class SliderGestureGrid : GestureGrid
    {
        public event Action<int, double, double, long> OnMove;

        public SliderGestureGrid()
        {
            OnTouchDown += (id, x, y, time) => OnMove?.Invoke(id, x, y, time);
            OnTouchMove += (id, x, y, time) => OnMove?.Invoke(id, x, y, time);
        }
    }
}
