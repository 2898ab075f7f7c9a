/*
 * Exposes a Java CanvasAdapter object to .NET: CanvasAdapterInvoker overrides the bitmap, canvas
 * and paint factory methods and forwards each one through JNI to the Java method of the same name
 * on the object behind Handle. Every method takes the same path. It looks up its JNI method ID on
 * first use and caches it, turns the managed arguments into JNI values, makes the call, and wraps
 * the returned Java reference as an IBitmap, ICanvas or IPaint. The method-ID fields are static,
 * so all instances share one lookup.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']"
	[Register ("org/jalmerel/backend/CanvasAdapter", DoNotGenerateAcw=true)]
	internal class CanvasAdapterInvoker : global::Org.Jalmerel.Backend.CanvasAdapter {
		/// <summary>
		/// Used when an existing Java CanvasAdapter reference must be wrapped; transfer tells the
		/// base how ownership of handle passes to this wrapper.
		/// </summary>
		public CanvasAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The Java.Lang.Object base compares this type with the instance's runtime type when it
		/// chooses how to dispatch calls; here it names the invoker itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CanvasAdapterInvoker); }
		}

		/// <summary>
		/// Cached JNI method ID for the overload that takes only a stream. It stays IntPtr.Zero
		/// until the first call fills it.
		/// </summary>
		static IntPtr id_decodeBitmapImpl_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='decodeBitmapImpl' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("decodeBitmapImpl", "(Ljava/io/InputStream;)Lorg/jalmerel/backend/canvas/Bitmap;", "GetDecodeBitmapImpl_Ljava_io_InputStream_Handler")]
		protected override unsafe global::Org.Jalmerel.Backend.Canvas.IBitmap DecodeBitmapImpl (global::System.IO.Stream p0)
		{
			// The signature string must match the Java declaration exactly, or GetMethodID finds
			// no method. The lookup runs once, and later calls reuse the cached ID.
			if (id_decodeBitmapImpl_Ljava_io_InputStream_ == IntPtr.Zero)
				id_decodeBitmapImpl_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "decodeBitmapImpl", "(Ljava/io/InputStream;)Lorg/jalmerel/backend/canvas/Bitmap;");
			// Wraps the managed stream in a Java InputStream local reference so the Java side can
			// read from it. The finally block releases that reference whether the call returns or
			// throws.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef hands the returned local reference to the new wrapper, so the
				// result needs no separate DeleteLocalRef. A null Java result yields null.
				global::Org.Jalmerel.Backend.Canvas.IBitmap __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallObjectMethod  (Handle, id_decodeBitmapImpl_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call has finished reading through the adapter,
				// so the collector cannot reclaim the stream during the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached method ID for the overload that takes a stream plus three ints. It is kept apart
		/// from the one-stream ID because each signature resolves to a different Java method.
		/// </summary>
		static IntPtr id_decodeBitmapImpl_Ljava_io_InputStream_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='decodeBitmapImpl' and count(parameter)=4 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("decodeBitmapImpl", "(Ljava/io/InputStream;III)Lorg/jalmerel/backend/canvas/Bitmap;", "GetDecodeBitmapImpl_Ljava_io_InputStream_IIIHandler")]
		protected override unsafe global::Org.Jalmerel.Backend.Canvas.IBitmap DecodeBitmapImpl (global::System.IO.Stream p0, int p1, int p2, int p3)
		{
			if (id_decodeBitmapImpl_Ljava_io_InputStream_III == IntPtr.Zero)
				id_decodeBitmapImpl_Ljava_io_InputStream_III = JNIEnv.GetMethodID (class_ref, "decodeBitmapImpl", "(Ljava/io/InputStream;III)Lorg/jalmerel/backend/canvas/Bitmap;");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				// Slot order must follow the signature (stream, int, int, int). Slot 0 holds the
				// stream reference, and p1, p2 and p3 go unchanged into slots 1 to 3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				global::Org.Jalmerel.Backend.Canvas.IBitmap __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallObjectMethod  (Handle, id_decodeBitmapImpl_Ljava_io_InputStream_III, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same pattern as the stream-and-three-ints decode, but bound to decodeSvgBitmapImpl, a
		/// separate Java method with its own cached ID.
		/// </summary>
		static IntPtr id_decodeSvgBitmapImpl_Ljava_io_InputStream_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='decodeSvgBitmapImpl' and count(parameter)=4 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("decodeSvgBitmapImpl", "(Ljava/io/InputStream;III)Lorg/jalmerel/backend/canvas/Bitmap;", "GetDecodeSvgBitmapImpl_Ljava_io_InputStream_IIIHandler")]
		protected override unsafe global::Org.Jalmerel.Backend.Canvas.IBitmap DecodeSvgBitmapImpl (global::System.IO.Stream p0, int p1, int p2, int p3)
		{
			if (id_decodeSvgBitmapImpl_Ljava_io_InputStream_III == IntPtr.Zero)
				id_decodeSvgBitmapImpl_Ljava_io_InputStream_III = JNIEnv.GetMethodID (class_ref, "decodeSvgBitmapImpl", "(Ljava/io/InputStream;III)Lorg/jalmerel/backend/canvas/Bitmap;");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				global::Org.Jalmerel.Backend.Canvas.IBitmap __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallObjectMethod  (Handle, id_decodeSvgBitmapImpl_Ljava_io_InputStream_III, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached ID for the asset loader, whose signature takes two strings followed by three
		/// ints.
		/// </summary>
		static IntPtr id_loadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='loadBitmapAssetImpl' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("loadBitmapAssetImpl", "(Ljava/lang/String;Ljava/lang/String;III)Lorg/jalmerel/backend/canvas/Bitmap;", "GetLoadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_IIIHandler")]
		protected override unsafe global::Org.Jalmerel.Backend.Canvas.IBitmap LoadBitmapAssetImpl (string p0, string p1, int p2, int p3, int p4)
		{
			if (id_loadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_III == IntPtr.Zero)
				id_loadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "loadBitmapAssetImpl", "(Ljava/lang/String;Ljava/lang/String;III)Lorg/jalmerel/backend/canvas/Bitmap;");
			// Both strings become Java string local references before the call. Each is deleted in
			// the finally block, so neither is left behind if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				global::Org.Jalmerel.Backend.Canvas.IBitmap __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallObjectMethod  (Handle, id_loadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_III, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_newBitmapImpl_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='newBitmapImpl' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("newBitmapImpl", "(III)Lorg/jalmerel/backend/canvas/Bitmap;", "GetNewBitmapImpl_IIIHandler")]
		protected override unsafe global::Org.Jalmerel.Backend.Canvas.IBitmap NewBitmapImpl (int p0, int p1, int p2)
		{
			if (id_newBitmapImpl_III == IntPtr.Zero)
				id_newBitmapImpl_III = JNIEnv.GetMethodID (class_ref, "newBitmapImpl", "(III)Lorg/jalmerel/backend/canvas/Bitmap;");
			// Only primitive ints are passed, so no local references are created and no
			// try/finally cleanup is needed. For example, the arguments 256, 256, 0 land in slots
			// 0, 1 and 2 in that order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::Org.Jalmerel.Backend.Canvas.IBitmap __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallObjectMethod  (Handle, id_newBitmapImpl_III, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_newCanvasImpl;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='newCanvasImpl' and count(parameter)=0]"
		[Register ("newCanvasImpl", "()Lorg/jalmerel/backend/canvas/Canvas;", "GetNewCanvasImplHandler")]
		protected override global::Org.Jalmerel.Backend.Canvas.ICanvas NewCanvasImpl ()
		{
			if (id_newCanvasImpl == IntPtr.Zero)
				id_newCanvasImpl = JNIEnv.GetMethodID (class_ref, "newCanvasImpl", "()Lorg/jalmerel/backend/canvas/Canvas;");
			// With no parameters the call passes no argument array. As in the bitmap methods, the
			// wrapper takes ownership of the returned reference.
			global::Org.Jalmerel.Backend.Canvas.ICanvas __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (JNIEnv.CallObjectMethod  (Handle, id_newCanvasImpl), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_newPaintImpl;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='newPaintImpl' and count(parameter)=0]"
		[Register ("newPaintImpl", "()Lorg/jalmerel/backend/canvas/Paint;", "GetNewPaintImplHandler")]
		protected override global::Org.Jalmerel.Backend.Canvas.IPaint NewPaintImpl ()
		{
			if (id_newPaintImpl == IntPtr.Zero)
				id_newPaintImpl = JNIEnv.GetMethodID (class_ref, "newPaintImpl", "()Lorg/jalmerel/backend/canvas/Paint;");
			// Same no-argument pattern as NewCanvasImpl, here returning an IPaint wrapper.
			global::Org.Jalmerel.Backend.Canvas.IPaint __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IPaint> (JNIEnv.CallObjectMethod  (Handle, id_newPaintImpl), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
