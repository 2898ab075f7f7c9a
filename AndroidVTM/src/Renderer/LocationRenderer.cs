// Binding of the Java type org.jalmerel.renderer.LocationRenderer (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer {

	[global::Android.Runtime.Register ("org/jalmerel/renderer/LocationRenderer", DoNotGenerateAcw=true)]
	public partial class LocationRenderer : global::Org.Jalmerel.Renderer.BucketRenderer {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/renderer/LocationRenderer", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocationRenderer); }
		}

		protected LocationRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
