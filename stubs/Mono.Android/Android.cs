// Stand-in for Mono.Android's Android.* leaf types that the bindings name (Context, resources, SQLite helper,
// graphics, views): peers of Java objects in the JNIEnv stand-in's table, with no Android behind them.
using System;
using Android.Runtime;

namespace Android.Content
{
    [Register ("android/content/Context", DoNotGenerateAcw = true)]
    public partial class Context : Java.Lang.Object
    {
        /// <summary>
        /// A Context can be built directly in this stub; Android's Context is abstract.
        /// </summary>
        public Context () { }
        protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Content.Res
{
    [Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
    public partial class Resources : Java.Lang.Object
    {
        protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
    public partial class AssetManager : Java.Lang.Object
    {
        protected AssetManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Database.Sqlite
{
    [Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
    public sealed partial class SQLiteDatabase : Java.Lang.Object
    {
        SQLiteDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/database/sqlite/SQLiteOpenHelper", DoNotGenerateAcw = true)]
    public abstract class SQLiteOpenHelper : Java.Lang.Object
    {
        protected SQLiteOpenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        public abstract void OnCreate (SQLiteDatabase db);

        public abstract void OnUpgrade (SQLiteDatabase db, int oldVersion, int newVersion);
    }
}

namespace Android.Graphics
{
    [Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed partial class Bitmap : Java.Lang.Object
    {
        Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
    public partial class Canvas : Java.Lang.Object
    {
        protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
    public partial class Paint : Java.Lang.Object
    {
        protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Graphics.Drawables
{
    [Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public partial class Drawable : Java.Lang.Object
    {
        protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Views
{
    [Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public sealed partial class MotionEvent : Java.Lang.Object
    {
        MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/view/View", DoNotGenerateAcw = true)]
    public partial class View : Java.Lang.Object
    {
        Android.Content.Context context;

        public View (Android.Content.Context context)
        {
            this.context = context;
        }

        protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        // A view the Java side made (through its binding) was given no context here: it has the application's.
        public Android.Content.Context Context => context ?? Android.App.Application.Context;
    }

    [Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract partial class ViewGroup : View
    {
        protected ViewGroup (Android.Content.Context context) : base (context) { }
        protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Widget
{
    [Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public partial class FrameLayout : Android.Views.ViewGroup
    {
        public FrameLayout (Android.Content.Context context) : base (context) { }
        protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.OS
{
    [Register ("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed partial class Bundle : Java.Lang.Object
    {
        public Bundle () { }
        Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Views
{
    [Register ("android/view/SurfaceView", DoNotGenerateAcw = true)]
    public class SurfaceView : View
    {
        public SurfaceView (Android.Content.Context context) : base (context) { }
        protected SurfaceView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Opengl
{
    [Register ("android/opengl/GLSurfaceView", DoNotGenerateAcw = true)]
    public class GLSurfaceView : Android.Views.SurfaceView
    {
        public GLSurfaceView (Android.Content.Context context) : base (context) { }
        protected GLSurfaceView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}
