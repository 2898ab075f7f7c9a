// Binding of the Java type org.jalmerel.renderer.bucket.MeshBucket (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer.Bucket {

	[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/MeshBucket", DoNotGenerateAcw=true)]
	public partial class MeshBucket : global::Org.Jalmerel.Renderer.Bucket.RenderBucket {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/MeshBucket", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MeshBucket); }
		}

		protected MeshBucket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
