// Binding of the Java type org.jalmerel.tiling.source.mapfile.Way (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Tiling.Source.Mapfile {

	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mapfile/Way", DoNotGenerateAcw=true)]
	public partial class Way : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/tiling/source/mapfile/Way", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Way); }
		}

		protected Way (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
