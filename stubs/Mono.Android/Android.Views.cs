// Stand-in for Mono.Android's Android.Views namespace as the Android head calls it: views keep what is set on
// them (children, parent, size, background, listeners, visibility); measuring gives a view the size it is asked
// for and layout places it; nothing is drawn. LayoutInflater builds the views of the app's layout files
// (Resources/layout/*.xml) with their ids.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Views
{
    public interface IViewParent : IJavaObject
    {
    }

    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 1073741824,
        AtMost = -2147483648,
    }

    public enum TextAlignment
    {
        Inherit = 0,
        Gravity = 1,
        TextStart = 2,
        TextEnd = 3,
        Center = 4,
        ViewStart = 5,
        ViewEnd = 6,
    }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        CenterHorizontal = 1,
        Left = 3,
        Right = 5,
        CenterVertical = 16,
        Center = 17,
        Top = 48,
        Bottom = 80,
        Start = 8388611,
        End = 8388613,
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
        Outside = 4,
        PointerDown = 5,
        PointerUp = 6,
        Mask = 255,
    }

    public enum SurfaceOrientation
    {
        Rotation0 = 0,
        Rotation90 = 1,
        Rotation180 = 2,
        Rotation270 = 3,
    }

    // One finger (or several) on the screen; the host makes them with Obtain.
    public sealed partial class MotionEvent
    {
        float[] xs = new float [1], ys = new float [1];

        MotionEvent () { }

        public MotionEventActions Action { get; private set; }
        public int ActionIndex => ((int) Action >> 8) & 255;
        public int PointerCount => xs.Length;
        public long DownTime { get; private set; }
        public long EventTime { get; private set; }

        /// <summary>
        /// The pointer id here always equals its index; on Android a pointer's id can differ from
        /// its index.
        /// </summary>
        public int GetPointerId (int pointerIndex) => pointerIndex;
        public float GetX (int pointerIndex = 0) => xs [pointerIndex];
        public float GetY (int pointerIndex = 0) => ys [pointerIndex];

        public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
            => new MotionEvent { DownTime = downTime, EventTime = eventTime, Action = action, xs = new [] { x }, ys = new [] { y } };
    }

    public partial class View
    {
        readonly Dictionary<int, View> noViews = new Dictionary<int, View> ();
        IOnTouchListener touchListener;

        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch (View v, MotionEvent e);
        }

        public interface IOnScrollChangeListener : IJavaObject
        {
            void OnScrollChange (View v, int scrollX, int scrollY, int oldScrollX, int oldScrollY);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs (bool handled) { Handled = handled; }

            public bool Handled { get; set; }
        }

        public static class MeasureSpec
        {
            public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & 0x3fffffff) | (int) mode;
            public static int GetSize (int measureSpec) => measureSpec & 0x3fffffff;
            public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & unchecked ((int) 0xc0000000));
        }

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;

        public int Id { get; set; }
        public IViewParent Parent { get; internal set; }
        public Android.Content.Res.Resources Resources => Context?.Resources ?? Android.App.Application.Context.Resources;
        public ViewStates Visibility { get; set; }
        public Drawable Background { get; set; }
        public float Elevation { get; set; }
        public bool ClipToOutline { get; set; }
        public Android.Animation.StateListAnimator StateListAnimator { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public bool DrawingCacheEnabled { get; set; }
        public bool LongClickable { get; set; }
        public bool VerticalScrollBarEnabled { get; set; } = true;
        public bool HorizontalScrollBarEnabled { get; set; } = true;
        public int MinimumHeight { get; private set; }
        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public int OutlineAmbientShadowColor { get; private set; }
        public int OutlineSpotShadowColor { get; private set; }
        public virtual TextAlignment TextAlignment { get; set; }

        public void SetBackground (Drawable background) => Background = background;
        public virtual void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);
        public void SetElevation (float elevation) => Elevation = elevation;
        public void SetOutlineAmbientShadowColor (int color) => OutlineAmbientShadowColor = color;
        public void SetOutlineSpotShadowColor (int color) => OutlineSpotShadowColor = color;
        public void SetMinimumHeight (int minHeight) => MinimumHeight = minHeight;
        public void SetOnTouchListener (IOnTouchListener listener) => touchListener = listener;
        /// <summary>
        /// The listener is dropped, so it is never called; Android calls it on every scroll.
        /// </summary>
        public void SetOnScrollChangeListener (IOnScrollChangeListener listener) { }
        public void Invalidate () { }
        public void ClearAnimation () { }
        public void BuildDrawingCache (bool autoScale) { }

        public virtual void SetPadding (int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public Bitmap GetDrawingCache (bool autoScale) => Bitmap.CreateBitmap (Math.Max (1, Width), Math.Max (1, Height), Bitmap.Config.Argb8888);

        // A touch goes to the touch listener first, then to OnTouchEvent.
        public virtual bool DispatchTouchEvent (MotionEvent e) => (touchListener?.OnTouch (this, e) ?? false) || OnTouchEvent (e);

        public virtual bool OnTouchEvent (MotionEvent e) => false;

        public bool PerformClick ()
        {
            Click?.Invoke (this, EventArgs.Empty);
            return Click != null;
        }

        public bool PerformLongClick ()
        {
            var args = new LongClickEventArgs (true);
            LongClick?.Invoke (this, args);
            return LongClick != null && args.Handled;
        }

        public void Measure (int widthMeasureSpec, int heightMeasureSpec) => OnMeasure (widthMeasureSpec, heightMeasureSpec);

        /// <summary>
        /// For an Unspecified spec this keeps the current size, with the minimum height as a floor.
        /// Android's default measure uses only the suggested minimum size.
        /// </summary>
        protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
        {
            MeasuredWidth = MeasureSpec.GetMode (widthMeasureSpec) == MeasureSpecMode.Unspecified ? Width : MeasureSpec.GetSize (widthMeasureSpec);
            MeasuredHeight = MeasureSpec.GetMode (heightMeasureSpec) == MeasureSpecMode.Unspecified ? Math.Max (Height, MinimumHeight) : MeasureSpec.GetSize (heightMeasureSpec);
        }

        protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
        {
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
        }

        public void Layout (int l, int t, int r, int b)
        {
            var changed = l != Left || t != Top || r - l != Width || b - t != Height;
            Left = l;
            Top = t;
            Width = r - l;
            Height = b - t;
            OnLayout (changed, l, t, r, b);
        }

        protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }

        /// <summary>
        /// Unlike Android, the rect is not clipped to the ancestors' bounds, and their scroll
        /// offsets are not applied.
        /// </summary>
        public bool GetGlobalVisibleRect (Rect r)
        {
            int x = Left, y = Top;
            for (var p = Parent as View; p != null; p = p.Parent as View) {
                x += p.Left;
                y += p.Top;
            }
            r.Set (x, y, x + Width, y + Height);
            return Visibility == ViewStates.Visible && Width > 0 && Height > 0;
        }

        public virtual View FindViewById (int id) => id != 0 && id == Id ? this : null;

        public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;
    }

    public abstract partial class ViewGroup : IViewParent
    {
        readonly List<View> children = new List<View> ();

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int FillParent = -1;
            public const int WrapContent = -2;

            public LayoutParams (int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams (int width, int height) : base (width, height) { }
        }

        public int ChildCount => children.Count;

        public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

        /// <summary>
        /// A child that already has a parent is moved here. Android throws IllegalStateException
        /// instead.
        /// </summary>
        public virtual void AddView (View child)
        {
            (child.Parent as ViewGroup)?.RemoveView (child);
            children.Add (child);
            child.Parent = this;
        }

        public virtual void RemoveView (View view)
        {
            if (children.Remove (view))
                view.Parent = null;
        }

        public virtual void RemoveAllViews ()
        {
            foreach (var child in children)
                child.Parent = null;
            children.Clear ();
        }

        public override View FindViewById (int id) => base.FindViewById (id) ?? children.Select (c => c.FindViewById (id)).FirstOrDefault (v => v != null);

        // Children take the whole of their group.
        protected override void OnLayout (bool changed, int l, int t, int r, int b)
        {
            // On Android, ViewGroup.onLayout is abstract and each layout places its children in
            // its own way. Here every group does this, LinearLayout and RelativeLayout included.
            foreach (var child in children) {
                child.Measure (View.MeasureSpec.MakeMeasureSpec (r - l, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec (b - t, MeasureSpecMode.Exactly));
                child.Layout (0, 0, r - l, b - t);
            }
        }
    }

    public class TextureView : View
    {
        public interface ISurfaceTextureListener : IJavaObject
        {
            void OnSurfaceTextureAvailable (SurfaceTexture surface, int width, int height);
            bool OnSurfaceTextureDestroyed (SurfaceTexture surface);
            void OnSurfaceTextureSizeChanged (SurfaceTexture surface, int width, int height);
            void OnSurfaceTextureUpdated (SurfaceTexture surface);
        }

        public TextureView (Context context) : base (context) { }

        public ISurfaceTextureListener SurfaceTextureListener { get; set; }
    }

    public class Display : Java.Lang.Object
    {
        public SurfaceOrientation Rotation { get; set; } = SurfaceOrientation.Rotation0;
    }

    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    internal class WindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display ();
    }

    // Builds views from the app's layout files: each element becomes the widget of its name (unknown ones a
    // FrameLayout), with the id given in android:id.
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        readonly Context context;

        public LayoutInflater (Context context)
        {
            this.context = context;
        }

        public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

        public View Inflate (int resource, ViewGroup root, bool attachToRoot)
        {
            var path = Android.Content.Res.Resources.PathOf (resource);
            if (path == null || !System.IO.File.Exists (path))
                throw new Android.Content.Res.Resources.NotFoundException ("Resource ID #0x" + resource.ToString ("x"));
            var view = Create (XElement.Load (path));
            if (root != null && attachToRoot) {
                root.AddView (view);
                return root;
            }
            return view;
        }

        View Create (XElement element)
        {
            View view = element.Name.LocalName switch {
                "TextView" => new Android.Widget.TextView (context),
                "EditText" => new Android.Widget.EditText (context),
                "Button" => new Android.Widget.Button (context),
                "ImageView" => new Android.Widget.ImageView (context),
                "TextureView" => new TextureView (context),
                "RelativeLayout" => new Android.Widget.RelativeLayout (context),
                "LinearLayout" => new Android.Widget.LinearLayout (context),
                _ => new Android.Widget.FrameLayout (context),
            };
            var id = (string) element.Attribute (android + "id");
            if (id != null)
                view.Id = context.Resources.GetIdentifier (id.Substring (id.IndexOf ('/') + 1), "id", context.PackageName);
            if (view is Android.Widget.TextView text)
                text.Text = (string) element.Attribute (android + "text");
            if (view is ViewGroup group)
                foreach (var child in element.Elements ())
                    group.AddView (Create (child));
            return view;
        }
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        ImeNull = 0,
        Done = 6,
    }
}

namespace Android.Animation
{
    public class StateListAnimator : Java.Lang.Object
    {
    }
}
