// Binding of the Java type org.jalmerel.renderer.bucket.LineTexBucket (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer.Bucket {

	[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/LineTexBucket", DoNotGenerateAcw=true)]
	public partial class LineTexBucket : global::Org.Jalmerel.Renderer.Bucket.LineBucket {

		/// <summary>
		/// Starts as IntPtr.Zero; FindClass looks the Java class up on the first read of class_ref
		/// and stores the handle here for later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/LineTexBucket", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LineTexBucket); }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one; transfer decides whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected LineTexBucket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
