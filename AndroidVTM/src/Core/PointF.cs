// Binding of the Java type org.jalmerel.core.PointF (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Core {

	[global::Android.Runtime.Register ("org/jalmerel/core/PointF", DoNotGenerateAcw=true)]
	public partial class PointF : global::Java.Lang.Object {

		/// <summary>
		/// Same pattern as Point, but these fields are Java floats. The "F" signature must match,
		/// or the field lookup fails.
		/// </summary>
		static IntPtr x_jfieldId;

		[Register ("x")]
		public float X {
			get {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "F");
				// Every read is a JNI call. When X is used repeatedly, copy it into a local once.
				return JNIEnv.GetFloatField (((global::Java.Lang.Object) this).Handle, x_jfieldId);
			}
			set {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "F");
				// Writes the Java field directly, without calling any Java setter.
				JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, x_jfieldId, value);
			}
		}

		static IntPtr y_jfieldId;

		[Register ("y")]
		public float Y {
			get {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
				return JNIEnv.GetFloatField (((global::Java.Lang.Object) this).Handle, y_jfieldId);
			}
			set {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
				JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, y_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/core/PointF", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PointF); }
		}

		protected PointF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
