/*
 * Exposes a Java render theme class to C# as a subclass of the RenderTheme wrapper, so that an
 * existing Java instance can be wrapped by its handle and its class can be found through JNI.
 */
using System;
using Android.Runtime;
using Java.Util;

namespace Org.Jalmerel.Theme {
	[global::Android.Runtime.RegisterAttribute("org/jalmerel/theme/AtlasRenderTheme", DoNotGenerateAcw=true)]
	public class AtlasRenderTheme : global::Org.Jalmerel.Theme.RenderTheme {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the class handle there and
				// reuse it on later calls instead of looking it up again.
				return JNIEnv.FindClass ("org/jalmerel/theme/AtlasRenderTheme", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AtlasRenderTheme); }
		}

		protected AtlasRenderTheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_IFarrayLorg_jalmerel_theme_rule_Rule_IZLjava_util_Map_Ljava_util_List_;
		static IntPtr id_ctor_IFarrayLorg_jalmerel_theme_rule_Rule_ILjava_util_Map_Ljava_util_List_;
	}
}
