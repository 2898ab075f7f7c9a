// Binding of the Java type org.jalmerel.utils.math.Vec3 (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Math {

	[global::Android.Runtime.Register ("org/jalmerel/utils/math/Vec3", DoNotGenerateAcw=true)]
	public partial class Vec3 : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/utils/math/Vec3", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Vec3); }
		}

		protected Vec3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
