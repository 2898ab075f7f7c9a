/*
 * Lets .NET code act as the Java class org/jalmerel/backend/AssetAdapter and call that class's
 * static file-reading helpers. When Java calls openFileAsStream on an object that has a managed
 * peer, the call goes through the delegate from GetOpenFileAsStream_Ljava_lang_String_Handler to
 * n_OpenFileAsStream_Ljava_lang_String_. That method finds the managed object, runs the subclass's
 * OpenFileAsStream and returns the Stream to Java as an InputStream. Init hands an adapter to the
 * Java static init. AssetAdapterInvoker wraps Java-side adapters and forwards OpenFileAsStream
 * back into Java. Class and method IDs are looked up on first use and kept in static fields.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend
{
	[global::Android.Runtime.Register ("org/jalmerel/backend/AssetAdapter", DoNotGenerateAcw=true)]
	public abstract class AssetAdapter : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the result of the first FindClass lookup; class_ref reuses it on later calls
		/// instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/backend/AssetAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding stands for.
		/// AssetAdapterInvoker overrides only ThresholdType, so both types report the same Java
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AssetAdapter); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists rather than creating a new Java object;
		/// transfer decides whether this wrapper takes ownership of that reference.
		/// </summary>
		protected AssetAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once by the handler method and then reused. The Register attribute on
		/// OpenFileAsStream names that handler as its connector.
		/// </summary>
		static Delegate cb_openFileAsStream_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenFileAsStream_Ljava_lang_String_Handler ()
		{
			if (cb_openFileAsStream_Ljava_lang_String_ == null)
				cb_openFileAsStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenFileAsStream_Ljava_lang_String_);
			return cb_openFileAsStream_Ljava_lang_String_;
		}

		/// <summary>
		/// The entry point Java reaches when it calls openFileAsStream. The incoming this and
		/// string references belong to the JNI caller, hence DoNotTransfer. The returned Stream
		/// becomes a new local InputStream reference that goes back to Java.
		/// </summary>
		static IntPtr n_OpenFileAsStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jalmerel.Backend.AssetAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.AssetAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.OpenFileAsStream (p0));
		}
#pragma warning restore 0169

		static IntPtr id_init_Lorg_jalmerel_backend_AssetAdapter_;
		[global::Android.Runtime.RegisterAttribute ("init", "(Lorg/jalmerel/backend/AssetAdapter;)V", "")]
		public static unsafe void Init (global::Org.Jalmerel.Backend.AssetAdapter adapter)
		{
			// A JNI method ID stays valid while its class is loaded, so it is resolved once and
			// cached.
			if (id_init_Lorg_jalmerel_backend_AssetAdapter_ == IntPtr.Zero)
				id_init_Lorg_jalmerel_backend_AssetAdapter_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Lorg/jalmerel/backend/AssetAdapter;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (adapter);
				JNIEnv.CallStaticVoidMethod (class_ref, id_init_Lorg_jalmerel_backend_AssetAdapter_, __args);
			} finally {
			}
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AssetAdapter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the managed peer is built for a Java object that was
			// created first; in that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own
				// registered Java type. Between StartCreateInstance and FinishCreateInstance the
				// handle is stored on this object, so the peer is in place before the Java
				// constructor finishes.
				if (GetType () != typeof (AssetAdapter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Subclasses supply the stream for a given path. Java reaches this method through the
		/// handler named in the attribute.
		/// </summary>
		[global::Android.Runtime.Register ("openFileAsStream", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetOpenFileAsStream_Ljava_lang_String_Handler")]
		protected abstract global::System.IO.Stream OpenFileAsStream (string p0);

		static IntPtr id_readFileAsStream_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("readFileAsStream", "(Ljava/lang/String;)Ljava/io/InputStream;", "")]
		public unsafe static global::System.IO.Stream ReadFileAsStream (string file)
		{
			if (id_readFileAsStream_Ljava_lang_String_ == IntPtr.Zero)
				id_readFileAsStream_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readFileAsStream", "(Ljava/lang/String;)Ljava/io/InputStream;");
			// The Java string is a local reference, and the finally block deletes it whether or
			// not the call throws, so repeated calls do not fill the JNI local reference table.
			IntPtr native_file = JNIEnv.NewString (file);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_file);
				// TransferLocalRef gives the returned local reference to the Stream wrapper, so
				// nothing else releases it.
				global::System.IO.Stream __ret = global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_readFileAsStream_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_file);
			}
		}

		static IntPtr id_readTextFile_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("readTextFile", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string ReadTextFile (string file)
		{
			if (id_readTextFile_Ljava_lang_String_ == IntPtr.Zero)
				id_readTextFile_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readTextFile", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_file = JNIEnv.NewString (file);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_file);
				// GetString converts the returned Java string and, with TransferLocalRef, releases
				// its local reference.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_readTextFile_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_file);
			}
		}
	}

	/// <summary>
	/// Used when a Java AssetAdapter with no managed subclass has to be seen from .NET; it
	/// registers the same Java class name.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/backend/AssetAdapter", DoNotGenerateAcw=true)]
	internal class AssetAdapterInvoker : global::Org.Jalmerel.Backend.AssetAdapter {
		static IntPtr id_openFileAsStream_Ljava_lang_String_;

		public AssetAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		protected override global::System.Type ThresholdType {
			get { return typeof (AssetAdapterInvoker); }
		}

		[global::Android.Runtime.Register ("openFileAsStream", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetOpenFileAsStream_Ljava_lang_String_Handler")]
		protected unsafe override global::System.IO.Stream OpenFileAsStream (string p0)
		{
			// Uses an instance method ID and CallObjectMethod on Handle, so Java virtual dispatch
			// picks the Java object's own openFileAsStream.
			if (id_openFileAsStream_Ljava_lang_String_ == IntPtr.Zero)
				id_openFileAsStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openFileAsStream", "(Ljava/lang/String;)Ljava/io/InputStream;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::System.IO.Stream __ret = global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_openFileAsStream_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
