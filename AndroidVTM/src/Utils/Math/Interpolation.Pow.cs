/*
 * Exposes the Java class Interpolation$Pow, built from an int power and the parent of PowIn and
 * PowOut. Apply forwards a float to Java's apply(F)F and returns its float result.
 * GetApply_FHandler and n_Apply_F route Java's calls of apply to a managed override. The static
 * properties Pow2 to Pow5 on Interpolation return objects typed as this class.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Math
{
	public abstract partial class Interpolation
	{
		[Register ("org/jalmerel/utils/math/Interpolation$Pow", DoNotGenerateAcw=true)]
		public unsafe class Pow : Org.Jalmerel.Utils.Math.Interpolation {
			new internal static IntPtr java_class_handle;

			new internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/utils/math/Interpolation$Pow", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (Pow); }
			}

			protected Pow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_I;
			[Register (".ctor", "(I)V", "")]
			public Pow (int power) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __args = stackalloc JValue [1];
				// The int goes into a JValue as a Java int, matching the (I)V constructor
				// signature.
				__args [0] = new JValue (power);
				if (GetType () != typeof (Pow)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(I)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			}

			static Delegate cb_apply_F;
			static IntPtr id_apply_F;
			#pragma warning disable 0169
			static Delegate GetApply_FHandler ()
			{
				// The delegate wraps n_Apply_F with the parameters JNI passes for a float(float)
				// instance method: environment, object, then argument.
				if (cb_apply_F == null)
					cb_apply_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float>) n_Apply_F);
				return cb_apply_F;
			}

			static float n_Apply_F (IntPtr jnienv, IntPtr native__this, float a)
			{
				Org.Jalmerel.Utils.Math.Interpolation.Pow __this = Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation.Pow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Apply (a);
			}
			#pragma warning restore 0169

			[Register ("apply", "(F)F", "GetApply_FHandler")]
			public override unsafe float Apply (float a)
			{
				if (id_apply_F == IntPtr.Zero)
					id_apply_F = JNIEnv.GetMethodID (class_ref, "apply", "(F)F");
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (a);

				// A PowIn or PowOut wrapper, such as one read through Pow2In or Pow3Out, passes
				// the equality test and gets a virtual call that runs its own Java apply.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_apply_F, __args);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "apply", "(F)F"), __args);
			}
		}
	}
}
