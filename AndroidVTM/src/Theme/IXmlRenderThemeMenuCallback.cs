/*
 * Binds a Java callback with one method that takes an XmlRenderThemeStyleMenu and returns a set of
 * strings.
 */
using Android.Runtime;
using System.Collections.Generic;

namespace Org.Jalmerel.Theme
{
	/// <summary>
	/// Binds org.jalmerel.theme.XmlRenderThemeMenuCallback.
	/// </summary>
	[global::Android.Runtime.Register("org/jalmerel/theme/XmlRenderThemeMenuCallback", "", "Org.Jalmerel.Theme.IXmlRenderThemeMenuCallbackInvoker")]
	public interface IXmlRenderThemeMenuCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The Java method returns a java.util.Set, which this binding declares as
		/// ICollection&lt;string&gt;.
		/// </summary>
		[global::Android.Runtime.Register ("getCategories", "(Lorg/jalmerel/theme/XmlRenderThemeStyleMenu;)Ljava/util/Set;", "GetGetCategories_Lorg_jalmerel_theme_XmlRenderThemeStyleMenu_Handler:Org.Jalmerel.Theme.IXmlRenderThemeMenuCallbackInvoker, AndroidVTM")]
        ICollection<string> GetCategories (global::Org.Jalmerel.Theme.XmlRenderThemeStyleMenu p0);
    }
}
