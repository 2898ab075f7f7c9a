/*
 * A LinearLayoutManager whose extra layout space can be changed at runtime.
 * MyCollectionViewRenderer sets it to twice the screen height. Positive values are used as they
 * are, and anything else falls back to the base manager's amount.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.RecyclerView.Widget;
using Object = Java.Lang.Object;

namespace BravaLin.Droid.Views.Core
{
    public class PreCachingLinearLayoutManager : LinearLayoutManager
    {
        /// <summary>
        /// -1 means unset, so the base calculation is used until a positive value is set.
        /// </summary>
        int extraLayoutSpace = -1;

        public PreCachingLinearLayoutManager(Context context) : base(context)
        {
        }

        public PreCachingLinearLayoutManager(Context context, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout)
        {
        }

        public PreCachingLinearLayoutManager(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }
        /// <summary>
        /// The JNI constructor Xamarin.Android uses when wrapping an existing Java instance.
        /// </summary>
        protected PreCachingLinearLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public void SetExtraLayoutSpace(int extraLayoutSpace)
        {
            this.extraLayoutSpace = extraLayoutSpace;
        }

        protected override int GetExtraLayoutSpace(RecyclerView.State state)
        {
            // For example, SetExtraLayoutSpace(-1), as sent by SetExtraSpace(false), returns to
            // the base LinearLayoutManager amount.
            if (extraLayoutSpace > 0)
            {
                return extraLayoutSpace;
            }
            return base.GetExtraLayoutSpace(state);
        }
    }
}
