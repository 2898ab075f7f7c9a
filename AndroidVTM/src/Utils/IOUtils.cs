/*
 * Binds the Java class org/jalmerel/utils/IOUtils and exposes its two static closeQuietly
 * overloads through JNI. One overload takes a java.io.Closeable and the other a java.net.Socket,
 * and each has its own cached method ID and signature. The C# compiler picks between them by the
 * argument's compile-time type, which in turn fixes the Java overload that runs. Neither returns a
 * value, and each keeps its argument alive until the Java call has finished.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Jalmerel.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='IOUtils']"
	[global::Android.Runtime.Register ("org/jalmerel/utils/IOUtils", DoNotGenerateAcw=true)]
	public sealed class IOUtils : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/utils/IOUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base compare an instance with this binding's own Java class
		/// and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOUtils); }
		}

		internal IOUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID for the Closeable overload, "(Ljava/io/Closeable;)V".
		/// </summary>
		static IntPtr id_closeQuietly_Ljava_io_Closeable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='IOUtils']/method[@name='closeQuietly' and count(parameter)=1 and parameter[1][@type='java.io.Closeable']]"
		[Register ("closeQuietly", "(Ljava/io/Closeable;)V", "")]
		public static unsafe void CloseQuietly (global::Java.IO.ICloseable closeable)
		{
			if (id_closeQuietly_Ljava_io_Closeable_ == IntPtr.Zero)
				id_closeQuietly_Ljava_io_Closeable_ = JNIEnv.GetStaticMethodID (class_ref, "closeQuietly", "(Ljava/io/Closeable;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The interface wrapper is passed by its Java handle.
				__args [0] = new JValue (closeable);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_closeQuietly_Ljava_io_Closeable_, __args);
			} finally {
				// Keeps the wrapper, and so its Java reference, alive until the void call returns.
				GC.KeepAlive (closeable);
			}
		}

		/// <summary>
		/// ID for the Socket overload, kept apart from the Closeable one because the signatures
		/// differ.
		/// </summary>
		static IntPtr id_closeQuietly_Ljava_net_Socket_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='IOUtils']/method[@name='closeQuietly' and count(parameter)=1 and parameter[1][@type='java.net.Socket']]"
		[Register ("closeQuietly", "(Ljava/net/Socket;)V", "")]
		public static unsafe void CloseQuietly (global::Java.Net.Socket closeable)
		{
			// Resolved by the full signature so that the Socket version, not the Closeable one, is
			// bound.
			if (id_closeQuietly_Ljava_net_Socket_ == IntPtr.Zero)
				id_closeQuietly_Ljava_net_Socket_ = JNIEnv.GetStaticMethodID (class_ref, "closeQuietly", "(Ljava/net/Socket;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (closeable);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_closeQuietly_Ljava_net_Socket_, __args);
			} finally {
				// Same as the Closeable overload: the socket wrapper stays alive until Java has
				// returned.
				GC.KeepAlive (closeable);
			}
		}

	}
}
