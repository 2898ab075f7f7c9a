/*
 * Binds a Java render theme interface. It has read-only properties for a flag, a level count and a
 * background value, plus methods to match styles to elements, scale text, transform keys and tags,
 * refresh styles and dispose. Each member's Register attribute pairs the Java method name and JNI
 * signature with a handler on IRenderThemeInvoker in AndroidVTM.
 */
using Android.Runtime;

namespace Org.Jalmerel.Theme
{
	/// <summary>
	/// Binds org.jalmerel.theme.IRenderTheme through IRenderThemeInvoker.
	/// </summary>
	[global::Android.Runtime.Register("org/jalmerel/theme/IRenderTheme", "", "Org.Jalmerel.Theme.IRenderThemeInvoker")]
	public interface IRenderTheme : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		bool IsMapsforgeTheme {
			// isMapsforgeTheme, signature ()Z: a Java boolean.
			[global::Android.Runtime.Register ("isMapsforgeTheme", "()Z", "GetIsMapsforgeThemeHandler:Org.Jalmerel.Theme.IRenderThemeInvoker, AndroidVTM")] get;
		}

		int Levels {
			// getLevels, signature ()I: a Java int.
			[global::Android.Runtime.Register ("getLevels", "()I", "GetGetLevelsHandler:Org.Jalmerel.Theme.IRenderThemeInvoker, AndroidVTM")] get;
		}

		int MapBackground {
			// getMapBackground, signature ()I: the value arrives as a plain int.
			[global::Android.Runtime.Register ("getMapBackground", "()I", "GetGetMapBackgroundHandler:Org.Jalmerel.Theme.IRenderThemeInvoker, AndroidVTM")] get;
		}

		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler:Org.Jalmerel.Theme.IRenderThemeInvoker, AndroidVTM")]
		void Dispose ();

		/// <summary>
		/// The arguments are, in order, the nested Java type GeometryBuffer$GeometryType, a TagSet
		/// and an int. The result is a Java array of RenderStyle, marshalled to a .NET array.
		/// </summary>
		[global::Android.Runtime.Register ("matchElement", "(Lorg/jalmerel/core/GeometryBuffer$GeometryType;Lorg/jalmerel/core/TagSet;I)[Lorg/jalmerel/theme/styles/RenderStyle;", "GetMatchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_IHandler:Org.Jalmerel.Theme.IRenderThemeInvoker, AndroidVTM")]
		global::Org.Jalmerel.Theme.Styles.RenderStyle[] MatchElement (global::Org.Jalmerel.Core.GeometryBuffer.GeometryType p0, global::Org.Jalmerel.Core.TagSet p1, int p2);

		/// <summary>
		/// One float in, nothing out.
		/// </summary>
		[global::Android.Runtime.Register ("scaleTextSize", "(F)V", "GetScaleTextSize_FHandler:Org.Jalmerel.Theme.IRenderThemeInvoker, AndroidVTM")]
		void ScaleTextSize (float p0);

		/// <summary>
		/// Java String in, Java String out.
		/// </summary>
		[global::Android.Runtime.Register ("transformKey", "(Ljava/lang/String;)Ljava/lang/String;", "GetTransformKey_Ljava_lang_String_Handler:Org.Jalmerel.Theme.IRenderThemeInvoker, AndroidVTM")]
		string TransformKey (string p0);

		/// <summary>
		/// Takes a Tag and returns a Tag, both of type org/jalmerel/core/Tag.
		/// </summary>
		[global::Android.Runtime.Register ("transformTag", "(Lorg/jalmerel/core/Tag;)Lorg/jalmerel/core/Tag;", "GetTransformTag_Lorg_jalmerel_core_Tag_Handler:Org.Jalmerel.Theme.IRenderThemeInvoker, AndroidVTM")]
		global::Org.Jalmerel.Core.Tag TransformTag (global::Org.Jalmerel.Core.Tag p0);

		/// <summary>
		/// Signature ()V: no arguments and no result.
		/// </summary>
		[global::Android.Runtime.Register ("updateStyles", "()V", "GetUpdateStylesHandler:Org.Jalmerel.Theme.IRenderThemeInvoker, AndroidVTM")]
		void UpdateStyles ();

	}
}
