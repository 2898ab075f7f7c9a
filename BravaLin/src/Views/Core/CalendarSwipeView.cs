/*
 * Turns touches on this grid into calendar actions for calParent: a horizontal drag slides GridCal
 * and changes month past a threshold, and a still tap selects a day cell. calParent must be set
 * before any touch arrives.
 */
using System;
using Xamarin.Forms;
using BravaLin.Models.Core;

namespace BravaLin.Views.Core
{
    public class CalendarSwipeView : GestureGrid
	{
        /// <summary>
        /// Start point of the current touch; drags and taps are measured from it.
        /// </summary>
        double x1, y1;
        /// <summary>
        /// Cleared once a month switch fires mid-drag, so later moves and the release do nothing
        /// more.
        /// </summary>
        bool touching;
        bool tapping;

        public CalendarView calParent;

        public CalendarSwipeView()
        {
            OnTouchDown += TouchDown;
            OnTouchMove += TouchMove;
            OnTouchUp += TouchUp;
            // A cancelled touch is handled like a release.
            OnTouchCancel += TouchUp;
        }

        public void TouchDown(int id, double x, double y, long time)
        {
            x1 = x;
            y1 = y;
            touching = true;
            tapping = true;

            calParent.DisableScroll();
        }

        public void TouchMove(int id, double x, double y, long time)
        {
            if (touching && Math.Abs(y - y1) > 5)
                tapping = false;

            if(touching && Math.Abs(x - x1) >= 5)
            {
                tapping = false;
                calParent.GridCal.TranslationX = x - x1;

                if (calParent.GridCal.TranslationX < -150)
                {
                    touching = false;
                    calParent.BtnNextMonth_Clicked(null, null);
                }

                if (calParent.GridCal.TranslationX > 150)
                {
                    touching = false;
                    calParent.BtnLastMonth_Clicked(null, null);
                }
            }
        }

        public void TouchUp(int id, double x, double y, long time)
        {
            calParent.DisableScroll();

            if (!touching)
                return;

            if (tapping && y >= 20 && Math.Abs(x - x1) < 5)
            {

                // Example: x=100, y=80 gives column (92/40.57)=2 and row (60/30)+1=3; both are
                // clamped to 0..6.
                int xx = Math.Max(Math.Min((int)((x - 8) / 40.57), 6), 0);
                int yy = Math.Max(Math.Min((int)((y - 20) / 30) + 1, 6), 0);
                calParent.SelectDate(xx, yy);
            }

            // Release thresholds (100) are lower than the mid-drag ones (150).
            if (calParent.GridCal.TranslationX < -100)
            {
                calParent.BtnNextMonth_Clicked(null, null);
                return;
            }

            if (calParent.GridCal.TranslationX > 100)
            {
                calParent.BtnLastMonth_Clicked(null, null);
                return;
            }
            // Otherwise GridCal animates back to zero offset.
            ViewMotion.TranslateToX(calParent.GridCal, 0, 0, 250, Easing.SinOut);   
        }


	}
}
