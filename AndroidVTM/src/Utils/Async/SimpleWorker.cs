// Binding of the Java type org.jalmerel.utils.async.SimpleWorker (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Async {

	[global::Android.Runtime.Register ("org/jalmerel/utils/async/SimpleWorker", DoNotGenerateAcw=true)]
	public partial class SimpleWorker : global::Java.Lang.Object {

		/// <summary>
		/// This is looked up once against SimpleWorker and reused on later calls.
		/// </summary>
		static IntPtr id_cleanup_Ljava_lang_Object_;
		[Register ("cleanup", "(Ljava/lang/Object;)V", "")]
		public virtual unsafe void Cleanup (global::Java.Lang.Object t)
		{
			if (id_cleanup_Ljava_lang_Object_ == IntPtr.Zero)
				id_cleanup_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "cleanup", "(Ljava/lang/Object;)V");
			try {
				// The single argument is marshalled into a one-slot JValue array on the stack.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				// An exact SimpleWorker calls virtually. Managed subclasses call nonvirtually,
				// which runs the Java cleanup.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cleanup_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cleanup", "(Ljava/lang/Object;)V"), __args);
			} finally {
				// This keeps t reachable until the Java call returns, so its handle is not
				// collected while Java still reads it.
				GC.KeepAlive (t);
			}
		}

		static IntPtr id_doWork_Ljava_lang_Object_;
		[Register ("doWork", "(Ljava/lang/Object;)Z", "")]
		public virtual unsafe bool DoWork (global::Java.Lang.Object t)
		{
			// This is looked up once and reused. The signature returns a Java boolean.
			if (id_doWork_Ljava_lang_Object_ == IntPtr.Zero)
				id_doWork_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "doWork", "(Ljava/lang/Object;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_doWork_Ljava_lang_Object_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doWork", "(Ljava/lang/Object;)Z"), __args);
			} finally {
				// This holds t alive for the whole doWork call, including the boolean return.
				GC.KeepAlive (t);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/utils/async/SimpleWorker", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleWorker); }
		}

		protected SimpleWorker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
