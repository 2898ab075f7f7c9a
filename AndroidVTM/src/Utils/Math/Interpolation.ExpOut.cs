/*
 * Exposes the Java class Interpolation$ExpOut, the other Exp subclass. It has the same two-float
 * constructor as ExpIn and inherits Apply from Exp. Its handle, class reference and constructor ID
 * are each cached in fields of its own.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Math
{
	public abstract partial class Interpolation
	{
		[Register ("org/jalmerel/utils/math/Interpolation$ExpOut", DoNotGenerateAcw=true)]
		public unsafe class ExpOut : Org.Jalmerel.Utils.Math.Interpolation.Exp {
			new internal static IntPtr java_class_handle;

			new internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/utils/math/Interpolation$ExpOut", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in the inherited Apply. The two are equal for plain ExpOut
			/// objects, giving a virtual call, and differ for managed subclasses, giving a
			/// non-virtual call on ExpOut's class.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (ExpOut); }
			}

			protected ExpOut (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_FF;
			[Register (".ctor", "(FF)V", "")]
			public ExpOut (float value, float power) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __args = stackalloc JValue [2];
				__args [0] = new JValue (value);
				__args [1] = new JValue (power);
				if (GetType () != typeof (ExpOut)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(FF)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(FF)V", __args);
					return;
				}

				// The first construction looks up the ExpOut (FF)V constructor; later ones reuse
				// the stored ID.
				if (id_ctor_FF == IntPtr.Zero)
					id_ctor_FF = JNIEnv.GetMethodID (class_ref, "<init>", "(FF)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_FF, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_FF, __args);
			}
		}
	}
}
