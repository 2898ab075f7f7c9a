/*
 * Exposes the Java class Interpolation$PowOut alongside PowIn under Pow, with an int power
 * constructor and Apply inherited from Pow. Interpolation's Pow2Out to Pow5Out properties return
 * this type.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Math
{
	public abstract partial class Interpolation
	{
		[Register ("org/jalmerel/utils/math/Interpolation$PowOut", DoNotGenerateAcw=true)]
		public unsafe class PowOut : Org.Jalmerel.Utils.Math.Interpolation.Pow {
			/// <summary>
			/// Its own copy of the cached class handle, hiding Pow's, so class_ref here resolves
			/// Interpolation$PowOut.
			/// </summary>
			new internal static IntPtr java_class_handle;

			new internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/utils/math/Interpolation$PowOut", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (PowOut); }
			}

			protected PowOut (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_I;
			[Register (".ctor", "(I)V", "")]
			public PowOut (int power) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __args = stackalloc JValue [1];
				__args [0] = new JValue (power);
				if (GetType () != typeof (PowOut)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(I)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				// The new local reference is handed to SetHandle with TransferLocalRef, so the
				// wrapper takes it over before FinishCreateInstance runs the Java constructor.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			}
		}
	}
}
