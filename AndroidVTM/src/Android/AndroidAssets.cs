/*
 * Exposes a Java asset class to .NET through JNI. It offers a static Init that passes an Android
 * Context to the Java side, and an overridable OpenFileAsStream that turns a Java InputStream into
 * a .NET Stream. The Java class handle and method IDs are looked up on first use and kept in
 * static fields. Calls from .NET reach Java through those IDs. Calls from Java into an overridden
 * OpenFileAsStream arrive through the registered handler, which wraps the managed result back as a
 * Java stream.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Jalmerel.Android {
	[Register ("org/jalmerel/android/AndroidAssets", DoNotGenerateAcw=true)]
	public class AndroidAssets : global::Org.Jalmerel.Backend.AssetAdapter {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Resolves the Java class on first use and stores its handle in java_class_handle,
				// so later reads reuse it instead of searching again.
				return JNIEnv.FindClass ("org/jalmerel/android/AndroidAssets", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AndroidAssets); }
		}

		protected AndroidAssets (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_init_Landroid_content_Context_;
		[Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context ctx)
		{
			// The static method ID is looked up once and then reused from the field for every
			// later call.
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (ctx);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Landroid_content_Context_, __args);
			// Only ctx's handle goes into the argument array, so this keeps ctx reachable until
			// the Java call has returned.
			GC.KeepAlive (ctx);
		}

#pragma warning disable 0169
		static Delegate cb_openFileAsStream_Ljava_lang_String_;
#pragma warning restore 0169
		static IntPtr id_openFileAsStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android']/class[@name='AndroidAssets']/method[@name='openFileAsStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openFileAsStream", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetOpenFileAsStream_Ljava_lang_String_Handler")]
		protected override unsafe global::System.IO.Stream OpenFileAsStream (string fileName)
		{
			if (id_openFileAsStream_Ljava_lang_String_ == IntPtr.Zero)
				id_openFileAsStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openFileAsStream", "(Ljava/lang/String;)Ljava/io/InputStream;");
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_fileName);
				global::System.IO.Stream __ret;
				// A managed subclass gets a nonvirtual call to the Java implementation, because a
				// virtual call would dispatch back into its own override through the handler.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Android.Runtime.InputStreamInvoker.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_openFileAsStream_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Android.Runtime.InputStreamInvoker.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "openFileAsStream", "(Ljava/lang/String;)Ljava/io/InputStream;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the Java string made for the argument, whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		static Delegate GetOpenFileAsStream_Ljava_lang_String_Handler ()
		{
			if (cb_openFileAsStream_Ljava_lang_String_ == null)
				cb_openFileAsStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenFileAsStream_Ljava_lang_String_);
			return cb_openFileAsStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this entry point. It wraps the receiver and the name without taking ownership
		/// of their references, runs the managed override, and returns its Stream as a new local
		/// Java reference.
		/// </summary>
		static IntPtr n_OpenFileAsStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
		{
			global::Org.Jalmerel.Android.AndroidAssets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.AndroidAssets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.OpenFileAsStream (fileName));
		}
#pragma warning restore 0169
	}
}
