/*
 * A GridLayoutManager that always asks RecyclerView to lay out extra space beyond the visible
 * area, so items just off screen are built before they scroll in. The amount is set with
 * SetExtraLayoutSpace. Otherwise, a default of 600 pixels applies.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.RecyclerView.Widget;
using Object = Java.Lang.Object;

namespace BravaLin.Droid.Views.Core
{
    public class PreCachingGridLayoutManager : GridLayoutManager
    {
        /// <summary>
        /// -1 marks the value as unset.
        /// </summary>
        int extraLayoutSpace = -1;
        private static int DEFAULT_EXTRA_LAYOUT_SPACE = 600;

        public PreCachingGridLayoutManager(Context context, int spanCount) : base(context, spanCount)
        {
        }

        public PreCachingGridLayoutManager(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        public PreCachingGridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout) : base(context, spanCount, orientation, reverseLayout)
        {
        }
        /// <summary>
        /// The JNI constructor Xamarin.Android uses when wrapping an existing Java instance.
        /// </summary>
        protected PreCachingGridLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public void SetExtraLayoutSpace(int extraLayoutSpace)
        {
            this.extraLayoutSpace = extraLayoutSpace;
        }

        protected override int GetExtraLayoutSpace(RecyclerView.State state)
        {
            // Any value of zero or below falls back to 600 px; for example, SetExtraLayoutSpace(0)
            // still gives 600, not zero.
            if (extraLayoutSpace > 0)
            {
                return extraLayoutSpace;
            }
            return DEFAULT_EXTRA_LAYOUT_SPACE;
        }
    }
}
