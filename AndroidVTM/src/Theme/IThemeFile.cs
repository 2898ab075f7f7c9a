/*
 * Binds a Java theme-file interface that also extends Java's Serializable, so any implementation
 * must satisfy Java.IO.ISerializable as well. It exposes a flag, a menu callback, a path prefix
 * and the theme content as a stream.
 */
using Android.Runtime;

namespace Org.Jalmerel.Theme
{
	[global::Android.Runtime.Register("org/jalmerel/theme/ThemeFile", "", "Org.Jalmerel.Theme.IThemeFileInvoker")]
	public interface IThemeFile : global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		bool IsMapsforgeTheme {
			// isMapsforgeTheme, signature ()Z: a Java boolean.
			[global::Android.Runtime.Register ("isMapsforgeTheme", "()Z", "GetIsMapsforgeThemeHandler:Org.Jalmerel.Theme.IThemeFileInvoker, AndroidVTM")] get;
		}

		global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback MenuCallback {
			// The getter and setter map to getMenuCallback and setMenuCallback. Both use the Java
			// XmlRenderThemeMenuCallback type, surfaced as IXmlRenderThemeMenuCallback.
			[global::Android.Runtime.Register ("getMenuCallback", "()Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;", "GetGetMenuCallbackHandler:Org.Jalmerel.Theme.IThemeFileInvoker, AndroidVTM")] get;
			[global::Android.Runtime.Register ("setMenuCallback", "(Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V", "GetSetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_Handler:Org.Jalmerel.Theme.IThemeFileInvoker, AndroidVTM")] set;
		}

		string RelativePathPrefix {
			// getRelativePathPrefix returns a Java String.
			[global::Android.Runtime.Register ("getRelativePathPrefix", "()Ljava/lang/String;", "GetGetRelativePathPrefixHandler:Org.Jalmerel.Theme.IThemeFileInvoker, AndroidVTM")] get;
		}

		global::System.IO.Stream RenderThemeAsStream {
			// The Java result is an InputStream, seen from .NET as a System.IO.Stream.
			[global::Android.Runtime.Register ("getRenderThemeAsStream", "()Ljava/io/InputStream;", "GetGetRenderThemeAsStreamHandler:Org.Jalmerel.Theme.IThemeFileInvoker, AndroidVTM")] get;
		}

	}
}
