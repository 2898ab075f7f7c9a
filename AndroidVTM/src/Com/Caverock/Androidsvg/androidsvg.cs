/*
 * Wraps a Java class as a managed peer type. It carries the Java class's debug flag as a constant
 * and has a constructor that creates the matching Java object through JNI. The Java class handle
 * is looked up once and cached in a static field, then shared by the constructor and by the
 * threshold properties the runtime reads.
 */
using System;
using Android.Runtime;

namespace Com.Caverock.Androidsvg {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='LibConfig']"
	[global::Android.Runtime.Register ("com/caverock/androidsvg/LibConfig", DoNotGenerateAcw=true)]
	public class LibConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='LibConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing the field by ref lets FindClass store the class handle there, so later reads
		/// reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/caverock/androidsvg/LibConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LibConfig); }
		}

		protected LibConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// This corresponds to the default constructor
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='LibConfig']/constructor[@name='LibConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public LibConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;
			// A managed subclass gets an instance of its own registered Java type instead of this
			// base class.
			if (GetType () != typeof (LibConfig)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The constructor's method ID is fetched once and kept for later calls.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
