/*
 * Exposes the Java class Interpolation$Bounce as a managed subclass of BounceOut. It has no Apply
 * of its own, so its apply calls run through BounceOut.Apply. The public constructor creates a new
 * Java object from an int bounces count. The protected constructor wraps a Java reference that
 * already exists.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Math
{
	public abstract partial class Interpolation
	{
		[Register ("org/jalmerel/utils/math/Interpolation$Bounce", DoNotGenerateAcw=true)]
		public unsafe class Bounce : Org.Jalmerel.Utils.Math.Interpolation.BounceOut {
			/// <summary>
			/// Hides BounceOut's field of the same name, so this class caches its own handle and
			/// class_ref resolves Interpolation$Bounce.
			/// </summary>
			new internal static IntPtr java_class_handle;

			new internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/utils/math/Interpolation$Bounce", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (Bounce); }
			}

			protected Bounce (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_arrayFarrayF;
			static IntPtr id_ctor_I;
			[Register (".ctor", "(I)V", "")]
			public Bounce (int bounces) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __args = stackalloc JValue [1];
				__args [0] = new JValue (bounces);
				// A managed subclass gets its Java object from the Java class registered for its
				// own type, not from Bounce.
				if (GetType () != typeof (Bounce)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(I)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			}
		}
	}
}
