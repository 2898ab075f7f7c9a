/*
 * Binds a one-member Java interface so that .NET code can read the style from any Java object
 * implementing it.
 */
using Android.Runtime;

namespace Org.Jalmerel.Layers.Vector.Geometries
{
    /// <summary>
    /// Binds org.jalmerel.layers.vector.geometries.Drawable; its only member reads the Style.
    /// </summary>
    [global::Android.Runtime.Register("org/jalmerel/layers/vector/geometries/Drawable", "", "Org.Jalmerel.Layers.Vector.Geometries.IDrawableInvoker")]
    public interface IDrawable : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        global::Org.Jalmerel.Layers.Vector.Geometries.Style Style
        {
            // getStyle returns the Java Style class from the same geometries package, matching the
            // .NET Style type in this namespace.
            [global::Android.Runtime.Register("getStyle", "()Lorg/jalmerel/layers/vector/geometries/Style;", "GetGetStyleHandler:Org.Jalmerel.Layers.Vector.Geometries.IDrawableInvoker, AndroidVTM")] get;
        }

    }
}
