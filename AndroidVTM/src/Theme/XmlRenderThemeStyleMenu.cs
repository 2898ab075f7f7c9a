// Binding of the Java type org.jalmerel.theme.XmlRenderThemeStyleMenu (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Theme {

	[global::Android.Runtime.Register ("org/jalmerel/theme/XmlRenderThemeStyleMenu", DoNotGenerateAcw=true)]
	public partial class XmlRenderThemeStyleMenu : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/theme/XmlRenderThemeStyleMenu", ref java_class_handle); }
		}

		/// <summary>
		/// Reporting this class and type lets binding code tell a managed subclass from this exact
		/// type, as TileDecoder.Decode does when it picks a nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XmlRenderThemeStyleMenu); }
		}

		/// <summary>
		/// Used when Java hands over an existing object, so nothing new is created on the Java
		/// side.
		/// </summary>
		protected XmlRenderThemeStyleMenu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
