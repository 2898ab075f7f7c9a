// Binding of the Java type org.jalmerel.utils.TimSort (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils {

	[global::Android.Runtime.Register ("org/jalmerel/utils/TimSort", DoNotGenerateAcw=true)]
	public partial class TimSort : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/utils/TimSort", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TimSort); }
		}

		protected TimSort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
