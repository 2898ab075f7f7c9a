/*
 * Caps vertical fling speed on a RecyclerView at 12000 pixels per second, keeping the fling's
 * direction.
 */
using System;
using AndroidX.RecyclerView.Widget;

namespace BravaLin.Droid.Views.Core
{
    public class FlingListener : RecyclerView.OnFlingListener
    {
        private RecyclerView rv;
        private readonly int MAX_VELOCITY_Y = 12000;

        public FlingListener(RecyclerView recyclerView)
        {
            rv = recyclerView;
        }

        public override bool OnFling(int velocityX, int velocityY)
        {
            // For example, a velocity of -15000 becomes -12000. The capped fling is started here,
            // and true tells RecyclerView to skip its own fling. Speeds within the limit return
            // false and fling normally.
            if (Math.Abs(velocityY) > MAX_VELOCITY_Y)
            {
                velocityY = MAX_VELOCITY_Y * Math.Sign(velocityY);
                rv.Fling(velocityX, velocityY);
                return true;
            }
            return false;
        }
    }
}
