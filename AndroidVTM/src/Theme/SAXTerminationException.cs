/*
 * Lets .NET code create and catch a Java exception type that extends the SAX exception class. The
 * Java class reference is cached after its first lookup, and the no-argument constructor either
 * keeps a handle that is already attached or creates the Java object through JNI.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Org.Jalmerel.Theme {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='SAXTerminationException']"
	[global::Android.Runtime.Register ("org/jalmerel/theme/SAXTerminationException", DoNotGenerateAcw=true)]
	public class SAXTerminationException : global::Org.Xml.Sax.SAXException {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached
				// reference on later ones.
				return JNIEnv.FindClass ("org/jalmerel/theme/SAXTerminationException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SAXTerminationException); }
		}

		protected SAXTerminationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='SAXTerminationException']/constructor[@name='SAXTerminationException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SAXTerminationException ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own Java type, found through GetType(),
			// instead of from this class's cached constructor ID.
			if (GetType () != typeof (SAXTerminationException)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looked up once and reused; only an object of exactly this type uses it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
#pragma warning restore 1591
