/*
 * Exposes the Java class Interpolation$SwingIn, a direct Interpolation subclass built from a float
 * scale, with its own Apply, callback handler and cached method ID. It follows the same pattern as
 * Swing but shares none of its state, since each class declares its own static fields.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Math
{
	public abstract partial class Interpolation
	{
		[Register ("org/jalmerel/utils/math/Interpolation$SwingIn", DoNotGenerateAcw=true)]
		public unsafe class SwingIn : Org.Jalmerel.Utils.Math.Interpolation {
			/// <summary>
			/// A hiding copy of Interpolation's field; it caches the SwingIn class handle after the
			/// first class_ref read.
			/// </summary>
			new internal static IntPtr java_class_handle;

			new internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/utils/math/Interpolation$SwingIn", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (SwingIn); }
			}

			protected SwingIn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_F;
			[Register (".ctor", "(F)V", "")]
			public SwingIn (float scale) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __args = stackalloc JValue [1];
				__args [0] = new JValue (scale);
				if (GetType () != typeof (SwingIn)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(F)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(F)V", __args);
					return;
				}

				if (id_ctor_F == IntPtr.Zero)
					id_ctor_F = JNIEnv.GetMethodID (class_ref, "<init>", "(F)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_F, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_F, __args);
			}

			static Delegate cb_apply_F;
			static IntPtr id_apply_F;
			#pragma warning disable 0169
			/// <summary>
			/// Builds the callback once; keeping it in a static field keeps the delegate alive
			/// while Java may still call it.
			/// </summary>
			static Delegate GetApply_FHandler ()
			{
				if (cb_apply_F == null)
					cb_apply_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float>) n_Apply_F);
				return cb_apply_F;
			}

			static float n_Apply_F (IntPtr jnienv, IntPtr native__this, float a)
			{
				Org.Jalmerel.Utils.Math.Interpolation.SwingIn __this = Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation.SwingIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Apply (a);
			}
			#pragma warning restore 0169

			[Register ("apply", "(F)F", "GetApply_FHandler")]
			public override unsafe float Apply (float a)
			{
				// Looked up on the SwingIn class, so the ID names SwingIn's apply(F)F.
				if (id_apply_F == IntPtr.Zero)
					id_apply_F = JNIEnv.GetMethodID (class_ref, "apply", "(F)F");
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (a);

				// Example: a managed class that derives from SwingIn has a GetType() unequal to
				// SwingIn. Its call therefore goes non-virtually to SwingIn's Java apply instead
				// of dispatching back into n_Apply_F.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_apply_F, __args);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "apply", "(F)F"), __args);
			}
		}
	}
}
