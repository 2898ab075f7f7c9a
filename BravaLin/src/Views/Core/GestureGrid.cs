using System;

using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Grid that receives raw touches from its platform renderer: pointer id, position in the
    /// grid (device-independent units) and event time in milliseconds.
    /// </summary>
    public class GestureGrid : Grid
    {
        public Action<int, double, double, long> OnTouchDown;
        public Action<int, double, double, long> OnTouchMove;
        public Action<int, double, double, long> OnTouchUp;
        public Action<int, double, double, long> OnTouchCancel;

        /// <summary>
        /// Position, wheel turn and time, from platforms with a mouse wheel.
        /// </summary>
        public Action<double, double, double, long> OnMouseWheel;
    }
}
