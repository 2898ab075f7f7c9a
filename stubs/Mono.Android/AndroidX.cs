// Stand-in for the AndroidX libraries the Android head calls (Xamarin.AndroidX.Core's FileProvider and
// Xamarin.AndroidX.RecyclerView's RecyclerView with its layout managers), kept beside Mono.Android: a RecyclerView
// is a view group of item views that keeps its layout manager, listeners and scroll position.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.Core.Content
{
    /// <summary>
    /// Any file gets a URI here, holding its whole absolute path. Android's FileProvider maps the
    /// path through its configured roots and throws for a file outside them.
    /// </summary>
    public class FileProvider : Java.Lang.Object
    {
        // content://<authority>/<path of the file>
        public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file)
            => Android.Net.Uri.Parse ("content://" + authority + "/" + Uri.EscapeDataString (file.AbsolutePath).Replace ("%2F", "/"));
    }
}

namespace AndroidX.RecyclerView.Widget
{
    public class RecyclerView : ViewGroup
    {
        readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener> ();
        LayoutManager layoutManager;

        public abstract class LayoutManager : Java.Lang.Object
        {
            protected LayoutManager () { }
            protected LayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
        }

        public class State : Java.Lang.Object
        {
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder (View itemView)
            {
                ItemView = itemView;
            }

            public View ItemView { get; }
            public int AdapterPosition { get; internal set; } = -1;
        }

        internal class ItemViewHolder : ViewHolder
        {
            public ItemViewHolder (View itemView, int position) : base (itemView)
            {
                AdapterPosition = position;
            }
        }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrolled (RecyclerView recyclerView, int dx, int dy) { }
        }

        public abstract class OnFlingListener : Java.Lang.Object
        {
            public abstract bool OnFling (int velocityX, int velocityY);
        }

        public RecyclerView (Context context) : base (context) { }

        public bool LayoutFrozen { get; set; }
        public int ItemViewCacheSize { get; private set; }
        public int ScrollY { get; private set; }
        public OnFlingListener FlingListener { get; set; }

        public LayoutManager GetLayoutManager () => layoutManager;

        public void SetLayoutManager (LayoutManager layout) => layoutManager = layout;

        public void SetItemViewCacheSize (int size) => ItemViewCacheSize = size;

        public void AddOnScrollListener (OnScrollListener listener) => scrollListeners.Add (listener);

        public void RemoveOnScrollListener (OnScrollListener listener) => scrollListeners.Remove (listener);

        public bool Fling (int velocityX, int velocityY) => FlingListener?.OnFling (velocityX, velocityY) ?? false;

        public void ScrollBy (int x, int y)
        {
            if (LayoutFrozen)
                return;
            ScrollY += y;
            foreach (var listener in scrollListeners.ToList ())
                listener.OnScrolled (this, x, y);
        }

        // Item views are the children, in adapter order.
        public ViewHolder GetChildViewHolder (View child)
        {
            // A new holder is made on each call, and a view that is not a child gives null.
            // Android returns the view's own holder and throws for a non-child.
            for (int i = 0; i < ChildCount; i++)
                if (GetChildAt (i) == child)
                    return new ItemViewHolder (child, i);
            return null;
        }

        public ViewHolder FindViewHolderForAdapterPosition (int position)
            => position >= 0 && position < ChildCount ? new ItemViewHolder (GetChildAt (position), position) : null;

        public View FindChildViewUnder (float x, float y)
        {
            for (int i = 0; i < ChildCount; i++) {
                var child = GetChildAt (i);
                if (x >= child.Left && x < child.Left + child.Width && y >= child.Top && y < child.Top + child.Height)
                    return child;
            }
            return null;
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Vertical = 1;

        public LinearLayoutManager (Context context) : this (context, Vertical, false) { }

        public LinearLayoutManager (Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
        }

        public LinearLayoutManager (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this (context) { }

        protected LinearLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        public int Orientation { get; }

        // Pixels laid out beyond the visible area: none by default.
        protected virtual int GetExtraLayoutSpace (RecyclerView.State state) => 0;
    }

    public class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager (Context context, int spanCount) : this (context, spanCount, Vertical, false) { }

        public GridLayoutManager (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this (context, 1) { }

        public GridLayoutManager (Context context, int spanCount, int orientation, bool reverseLayout) : base (context, orientation, reverseLayout)
        {
            SpanCount = spanCount;
        }

        protected GridLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        public int SpanCount { get; }
    }
}
