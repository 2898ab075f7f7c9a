// Binding of the Java type org.jalmerel.backend.GL (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend {

	[global::Android.Runtime.Register ("org/jalmerel/backend/GL", DoNotGenerateAcw=true)]
	public abstract partial class GL : global::Java.Lang.Object {

		internal GL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/backend/GL", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GL); }
		}

		protected GL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
