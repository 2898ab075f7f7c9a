/*
 * Exposes the Java class Interpolation$BounceIn, which like Bounce extends BounceOut and adds only
 * a class reference and constructors. Creating one with an int bounces count builds the Java
 * object directly on the BounceIn class, using a constructor ID cached after the first use.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Math
{
	public abstract partial class Interpolation
	{
		[Register ("org/jalmerel/utils/math/Interpolation$BounceIn", DoNotGenerateAcw=true)]
		public unsafe class BounceIn : Org.Jalmerel.Utils.Math.Interpolation.BounceOut {
			new internal static IntPtr java_class_handle;

			new internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/utils/math/Interpolation$BounceIn", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (BounceIn); }
			}

			protected BounceIn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_arrayFarrayF;
			static IntPtr id_ctor_I;
			/// <summary>
			/// The base call goes to BounceOut's handle-wrapping constructor with a zero handle, so
			/// BounceOut creates no Java object and this body is the one place a Java object is
			/// made.
			/// </summary>
			[Register (".ctor", "(I)V", "")]
			public BounceIn (int bounces) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __args = stackalloc JValue [1];
				__args [0] = new JValue (bounces);
				if (GetType () != typeof (BounceIn)) {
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
