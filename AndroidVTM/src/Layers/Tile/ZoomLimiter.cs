// Binding of the Java type org.jalmerel.layers.tile.ZoomLimiter (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Tile {

	[global::Android.Runtime.Register ("org/jalmerel/layers/tile/ZoomLimiter", DoNotGenerateAcw=true)]
	public partial class ZoomLimiter : global::Java.Lang.Object {

		/// <summary>
		/// Global class reference, resolved on the first read of class_ref and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/layers/tile/ZoomLimiter", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZoomLimiter); }
		}

		/// <summary>
		/// This protected wrapping constructor is the only one bound, so managed code gets a
		/// ZoomLimiter only from Java.
		/// </summary>
		protected ZoomLimiter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("org/jalmerel/layers/tile/ZoomLimiter$IZoomLimiter", DoNotGenerateAcw=true)]
		public partial interface IZoomLimiter : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		}
	}
}
