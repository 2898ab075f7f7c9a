/*
 * Binds a Java callback with one method that maps an int to an int.
 */
using Android.Runtime;

namespace Org.Jalmerel.Theme
{
    /// <summary>
    /// Binds org.jalmerel.theme.ThemeCallback.
    /// </summary>
    [global::Android.Runtime.Register("org/jalmerel/theme/ThemeCallback", "", "Org.Jalmerel.Theme.IThemeCallbackInvoker")]
    public interface IThemeCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// Signature (I)I: one Java int argument and a Java int result.
        /// </summary>
        [global::Android.Runtime.Register("getColor", "(I)I", "GetGetColor_IHandler:Org.Jalmerel.Theme.IThemeCallbackInvoker, AndroidVTM")]
        int GetColor(int p0);
    }
}
