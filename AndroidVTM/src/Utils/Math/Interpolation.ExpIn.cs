/*
 * Exposes the Java class Interpolation$ExpIn under Exp, adding only constructors and its own class
 * reference. Apply is inherited from Exp, whose virtual Java call lands on ExpIn's apply when the
 * object is an ExpIn.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Math
{
	public abstract partial class Interpolation
	{
		[Register ("org/jalmerel/utils/math/Interpolation$ExpIn", DoNotGenerateAcw=true)]
		public unsafe class ExpIn : Org.Jalmerel.Utils.Math.Interpolation.Exp {
			new internal static IntPtr java_class_handle;

			new internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/utils/math/Interpolation$ExpIn", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returned as the target class for the non-virtual apply calls made for managed
			/// subclasses of ExpIn.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (ExpIn); }
			}

			protected ExpIn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_FF;
			[Register (".ctor", "(FF)V", "")]
			public ExpIn (float value, float power) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Two JValue slots hold value and then power, matching (FF)V; stackalloc keeps
				// them on the stack for the length of the constructor call.
				var __args = stackalloc JValue [2];
				__args [0] = new JValue (value);
				__args [1] = new JValue (power);
				if (GetType () != typeof (ExpIn)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(FF)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(FF)V", __args);
					return;
				}

				if (id_ctor_FF == IntPtr.Zero)
					id_ctor_FF = JNIEnv.GetMethodID (class_ref, "<init>", "(FF)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_FF, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_FF, __args);
			}
		}
	}
}
