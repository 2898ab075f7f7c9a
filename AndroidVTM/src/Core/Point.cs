// Binding of the Java type org.jalmerel.core.Point (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Core {

	[global::Android.Runtime.Register ("org/jalmerel/core/Point", DoNotGenerateAcw=true)]
	public partial class Point : global::Java.Lang.Object {

		/// <summary>
		/// The constructor takes no arguments, so nothing needs to be kept alive and the finally
		/// block is empty.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe Point () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (((object) this).GetType () != typeof (Point)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), __id),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// One field ID serves both getter and setter. x and y are read and written directly as
		/// Java fields, so no Java accessor method runs.
		/// </summary>
		static IntPtr x_jfieldId;

		[Register ("x")]
		public double X {
			get {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "D");
				return JNIEnv.GetDoubleField (((global::Java.Lang.Object) this).Handle, x_jfieldId);
			}
			set {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "D");
				// Writes straight into the Java object, so the change is visible to Java code at
				// once.
				JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, x_jfieldId, value);
			}
		}

		static IntPtr y_jfieldId;

		[Register ("y")]
		public double Y {
			get {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "D");
				return JNIEnv.GetDoubleField (((global::Java.Lang.Object) this).Handle, y_jfieldId);
			}
			set {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "D");
				JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, y_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/core/Point", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Point); }
		}

		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
