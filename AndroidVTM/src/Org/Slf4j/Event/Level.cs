// Binding of the Java type org.slf4j.event.Level (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Slf4j.Event {

	[global::Android.Runtime.Register ("org/slf4j/event/Level", DoNotGenerateAcw=true)]
	public sealed partial class Level : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/slf4j/event/Level", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Level); }
		}

		internal Level (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
