/*
 * Declares the empty managed interface for Java org/jalmerel/event/IGesture, together with
 * GestureDoubleTap, a sealed wrapper for the nested Java class IGesture$DoubleTap that implements
 * it. GestureDoubleTap can wrap an existing Java object through its internal constructor. It can
 * also create a new one through the Java no-argument constructor, whose method ID is looked up on
 * first use and then reused.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jalmerel.Event {
	[Register ("org/jalmerel/event/IGesture", "", "Org.Jalmerel.Event.IGestureInvoker")]
	public partial interface IGesture : IJavaObject {
	}

	[global::Android.Runtime.Register ("org/jalmerel/event/IGesture$DoubleTap", DoNotGenerateAcw=true)]
	public sealed class GestureDoubleTap : global::Java.Lang.Object, global::Org.Jalmerel.Event.IGesture {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass only performs the lookup for IGesture$DoubleTap while java_class_handle is
		/// zero, so later reads reuse the stored handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/event/IGesture$DoubleTap", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GestureDoubleTap); }
		}

		internal GestureDoubleTap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public GestureDoubleTap () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is for an object that already exists on the
			// Java side, so no new instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (GestureDoubleTap)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
