/*
 * Exposes a Java class whose parse method takes a SAX DefaultHandler and an input stream, and lets
 * C# subclasses override that method. When Java calls parse on an object created from a C#
 * subclass, the call arrives through the delegate cached by GetParse...Handler and reaches
 * n_Parse. n_Parse wraps the raw references and calls the virtual Parse. Parse calls back into
 * Java, choosing direct or non-virtual dispatch so that an override calling base.Parse reaches the
 * Java implementation instead of looping.
 */
using System;
using Android.Runtime;
namespace Org.Jalmerel.Backend {
	[global::Android.Runtime.RegisterAttribute ("org/jalmerel/backend/XMLReaderAdapter", DoNotGenerateAcw=true)]
	public class XMLReaderAdapter : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/backend/XMLReaderAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XMLReaderAdapter); }
		}

		/// <summary>
		/// Wraps an existing Java object, and is protected so that subclasses can chain to it.
		/// </summary>
		protected XMLReaderAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

#pragma warning disable 0169
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe XMLReaderAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java object is created from the subclass's own type, so its
			// Java counterpart matches the subclass and can route parse back to overrides.
			if (GetType () != typeof (XMLReaderAdapter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Setting the handle between StartCreateInstance and FinishCreateInstance attaches
			// this wrapper to the new Java object before its constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_parse_Lorg_xml_sax_helpers_DefaultHandler_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetParse_Lorg_xml_sax_helpers_DefaultHandler_Ljava_io_InputStream_Handler ()
		{
			// The delegate is built once and held in a static field, which keeps it reachable for
			// as long as Java may call through it.
			if (cb_parse_Lorg_xml_sax_helpers_DefaultHandler_Ljava_io_InputStream_ == null)
				cb_parse_Lorg_xml_sax_helpers_DefaultHandler_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Parse_Lorg_xml_sax_helpers_DefaultHandler_Ljava_io_InputStream_);
			return cb_parse_Lorg_xml_sax_helpers_DefaultHandler_Ljava_io_InputStream_;
		}

		static void n_Parse_Lorg_xml_sax_helpers_DefaultHandler_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler, IntPtr native__is)
		{
			// DoNotTransfer is used because these references belong to the Java caller, so the
			// wrappers must not release them.
			global::Org.Jalmerel.Backend.XMLReaderAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.XMLReaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xml.Sax.Helpers.DefaultHandler handler = global::Java.Lang.Object.GetObject<global::Org.Xml.Sax.Helpers.DefaultHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @is = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__is, JniHandleOwnership.DoNotTransfer);
			__this.Parse (handler, @is);
		}
#pragma warning restore 0169

		static IntPtr id_parse_Lorg_xml_sax_helpers_DefaultHandler_Ljava_io_InputStream_;
		[global::Android.Runtime.Register ("parse", "(Lorg/xml/sax/helpers/DefaultHandler;Ljava/io/InputStream;)V", "GetParse_Lorg_xml_sax_helpers_DefaultHandler_Ljava_io_InputStream_Handler")]
		public virtual unsafe void Parse (global::Org.Xml.Sax.Helpers.DefaultHandler handler, global::System.IO.Stream @is)
		{
			if (id_parse_Lorg_xml_sax_helpers_DefaultHandler_Ljava_io_InputStream_ == IntPtr.Zero)
				id_parse_Lorg_xml_sax_helpers_DefaultHandler_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "parse", "(Lorg/xml/sax/helpers/DefaultHandler;Ljava/io/InputStream;)V");
			IntPtr native_is = InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (handler);
				__args [1] = new JValue (native_is);
				// An object that is exactly XMLReaderAdapter gets a normal virtual call. For a
				// subclass, a virtual Java call would come back through n_Parse to the override,
				// so an override calling base.Parse would loop. The non-virtual call runs the Java
				// class's own parse instead.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_parse_Lorg_xml_sax_helpers_DefaultHandler_Ljava_io_InputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parse", "(Lorg/xml/sax/helpers/DefaultHandler;Ljava/io/InputStream;)V"), __args);
			} finally {
				// The stream's local reference is deleted after the call. GC.KeepAlive keeps
				// handler and stream reachable until the Java call has returned.
				JNIEnv.DeleteLocalRef (native_is);
				GC.KeepAlive (handler);
				GC.KeepAlive (@is);
			}
		}

#pragma warning restore 0169
	}
}
