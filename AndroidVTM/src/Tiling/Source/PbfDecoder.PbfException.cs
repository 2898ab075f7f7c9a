/*
 * Wraps a Java exception class nested in the decoder as a managed Java.IO.IOException subtype, so
 * it can be created from C# and thrown or caught across JNI. The string constructor builds the
 * matching Java object and binds this wrapper to it.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Tiling.Source
{
	public partial class PbfDecoder
	{

		[Register ("org/jalmerel/tiling/source/PbfDecoder$ProtobufException", DoNotGenerateAcw=true)]
		public class ProtobufException : global::Java.IO.IOException
		{
			/// <summary>
			/// Java class reference that class_ref fills on first use and reuses afterwards.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/tiling/source/PbfDecoder$ProtobufException", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ProtobufException); }
			}

			protected ProtobufException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljava_lang_String_;

			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe ProtobufException (string detailMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_detailMessage = JNIEnv.NewString (detailMessage);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_detailMessage);
				// A managed subclass is created through its own runtime type, so its Java peer
				// class is built rather than this one; the cached constructor ID only serves exact
				// instances.
				if (GetType () != typeof (ProtobufException)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						return;
				}

					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					// Runs even if construction throws, so the temporary Java string is always
					// released.
					JNIEnv.DeleteLocalRef (native_detailMessage);
				}
			}
		}
	}
}
