/*
 * Lets managed code treat a Java object as a PausableThread by forwarding each abstract member to
 * the Java method of the same name on Handle. Each member resolves its JNI method ID from
 * class_ref on first use, keeps it in a static field and reuses it on later calls.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Org.Jalmerel.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='PausableThread']"
	[global::Android.Runtime.Register ("org/jalmerel/utils/PausableThread", DoNotGenerateAcw=true)]
	internal class PausableThreadInvoker : PausableThread {
		/// <summary>
		/// A zero value means the ID has not been looked up yet, so only the first call of each
		/// member pays for GetMethodID.
		/// </summary>
		static IntPtr id_hasWork;
		static IntPtr id_getThreadName;
		static IntPtr id_doWork;

		public PausableThreadInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (PausableThreadInvoker); }
		}

		protected override bool HasWork {
			[global::Android.Runtime.Register ("hasWork", "()Z", "GetHasWorkHandler")] get {
				if (id_hasWork == IntPtr.Zero)
					id_hasWork = JNIEnv.GetMethodID (class_ref, "hasWork", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_hasWork);
			}
		}

		protected override string ThreadName {
			[global::Android.Runtime.Register ("getThreadName", "()Ljava/lang/String;", "GetGetThreadNameHandler")] get {
				if (id_getThreadName == IntPtr.Zero)
					id_getThreadName = JNIEnv.GetMethodID (class_ref, "getThreadName", "()Ljava/lang/String;");
				// The returned string is a JNI local reference, and TransferLocalRef lets
				// GetString release it once the managed string has been built.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getThreadName), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("doWork", "()V", "GetDoWorkHandler")]
		protected override void DoWork ()
		{
			if (id_doWork == IntPtr.Zero)
				id_doWork = JNIEnv.GetMethodID (class_ref, "doWork", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_doWork);
		}
	}
}
