/*
 * Exposes the Java class Interpolation$ElasticOut, a sibling of ElasticIn under Elastic. It has
 * the same two-float constructor and no Apply of its own. Calls to Apply use Elastic's method ID
 * and reach ElasticOut's Java apply through virtual dispatch.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Math
{
	public abstract partial class Interpolation
	{
		[Register ("org/jalmerel/utils/math/Interpolation$ElasticOut", DoNotGenerateAcw=true)]
		public unsafe class ElasticOut : Org.Jalmerel.Utils.Math.Interpolation.Elastic {
			/// <summary>
			/// Separate from Elastic's field of the same name, so each class caches the handle for
			/// its own Java class.
			/// </summary>
			new internal static IntPtr java_class_handle;

			new internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/utils/math/Interpolation$ElasticOut", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (ElasticOut); }
			}

			protected ElasticOut (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_FF;
			[Register (".ctor", "(FF)V", "")]
			public ElasticOut (float value, float power) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __args = stackalloc JValue [2];
				__args [0] = new JValue (value);
				__args [1] = new JValue (power);
				// A subclass of ElasticOut written in managed code is created from its own
				// registered Java class with the same signature.
				if (GetType () != typeof (ElasticOut)) {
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
