// Binding of the Java type org.jalmerel.core.Box (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Core {

	[global::Android.Runtime.Register ("org/jalmerel/core/Box", DoNotGenerateAcw=true)]
	public partial class Box : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/core/Box", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Box); }
		}

		protected Box (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
