/*
 * Exposes the Java-side graphics adapter to managed code by forwarding each call over JNI. Every
 * method follows the same path: it looks up its Java method ID on first use and caches it in a
 * static field. It then packs its arguments into a stack-allocated JValue array in signature
 * order, calls the Java method on this instance's Handle or on the class reference for static
 * methods, and wraps the returned local reference as a managed object. Managed streams and strings
 * are turned into temporary JNI local references that are deleted in finally blocks.
 */
using Android.Content.Res;
using Android.Graphics.Drawables;
using Org.Jalmerel.Backend;
using Org.Jalmerel.Backend.Canvas;
using Org.Jalmerel.Layers.Marker;
using System;
using System.IO;
using Android.Runtime;

namespace Org.Jalmerel.Android.Canvas
{
	[global::Android.Runtime.Register ("org/jalmerel/android/canvas/AndroidGraphics", DoNotGenerateAcw=true)]
	public sealed class AndroidGraphics : CanvasAdapter
	{
		/// <summary>
		/// Holds the JNI class reference that FindClass fills in on first access to class_ref, so
		/// the class lookup happens only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each id_ field caches one Java method ID and stays IntPtr.Zero until its method is first
		/// called; the suffix encodes the JNI parameter signature, which tells apart overloads such
		/// as the two DecodeBitmapImpl forms.
		/// </summary>
		static IntPtr id_decodeBitmapImpl_Ljava_io_InputStream_;
		static IntPtr id_decodeBitmapImpl_Ljava_io_InputStream_III;
		static IntPtr id_decodeSvgBitmapImpl_Ljava_io_InputStream_III;
		static IntPtr id_drawableToBitmap_Landroid_content_res_Resources_I;
		static IntPtr id_drawableToBitmap_Landroid_graphics_drawable_Drawable_;
		static IntPtr id_getAndroidPaint_Lorg_jalmerel_backend_canvas_Paint_;
		static IntPtr id_getBitmap_Lorg_jalmerel_backend_canvas_Bitmap_;
		static IntPtr id_init;
		static IntPtr id_loadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_III;
		static IntPtr id_makeMarker_Landroid_content_res_Resources_ILorg_jalmerel_layers_marker_MarkerSymbol_HotspotPlace_;
		static IntPtr id_makeMarker_Landroid_graphics_drawable_Drawable_Lorg_jalmerel_layers_marker_MarkerSymbol_HotspotPlace_;
		static IntPtr id_newBitmapImpl_III;
		static IntPtr id_newCanvasImpl;
		static IntPtr id_newPaintImpl;

		internal static IntPtr class_ref {
			get {
				// FindClass receives java_class_handle by ref, so it can reuse a handle that is
				// already stored instead of resolving the class name again.
				return JNIEnv.FindClass ("org/jalmerel/android/canvas/AndroidGraphics", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this ties the wrapper to the Java class from class_ref
		/// rather than to the base adapter's class, which the runtime base uses when it dispatches
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (AndroidGraphics); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether this wrapper takes over the given
		/// reference or leaves it to the caller.
		/// </summary>
		internal AndroidGraphics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("decodeBitmapImpl", "(Ljava/io/InputStream;)Lorg/jalmerel/backend/canvas/Bitmap;", "")]
		protected override unsafe Backend.Canvas.IBitmap DecodeBitmapImpl (System.IO.Stream inputStream)
		{
			// A zero ID means this overload has not yet been resolved, so it is looked up once by
			// name and signature and reused afterwards.
			if (id_decodeBitmapImpl_Ljava_io_InputStream_ == IntPtr.Zero)
				id_decodeBitmapImpl_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "decodeBitmapImpl", "(Ljava/io/InputStream;)Lorg/jalmerel/backend/canvas/Bitmap;");
			// The managed stream is passed to Java as an InputStream through a local reference
			// that this method owns and must release.
			IntPtr native_inputStream = InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				// Only one slot is needed because the JNI signature takes a single InputStream
				// argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_inputStream);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// CallObjectMethod, so it is not left dangling in the JNI frame.
				return Java.Lang.Object.GetObject<Backend.Canvas.IBitmap> (
					JNIEnv.CallObjectMethod (Handle, id_decodeBitmapImpl_Ljava_io_InputStream_, __args),
					JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the stream's local reference is released
				// on every path.
				JNIEnv.DeleteLocalRef (native_inputStream);
				// Only a raw handle crossed into Java, so the managed stream is kept reachable
				// until the call has finished.
				GC.KeepAlive (inputStream);
			}
		}

		[Register ("decodeBitmapImpl", "(Ljava/io/InputStream;III)Lorg/jalmerel/backend/canvas/Bitmap;", "")]
		protected override unsafe Backend.Canvas.IBitmap DecodeBitmapImpl (System.IO.Stream inputStream, int width, int height,
		                                                             int percent)
		{
			if (id_decodeBitmapImpl_Ljava_io_InputStream_III == IntPtr.Zero)
				id_decodeBitmapImpl_Ljava_io_InputStream_III = JNIEnv.GetMethodID (class_ref, "decodeBitmapImpl", "(Ljava/io/InputStream;III)Lorg/jalmerel/backend/canvas/Bitmap;");
			IntPtr native_inputStream = InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				// The four slots follow the signature order (InputStream, int, int, int); swapping
				// width and height here would reach Java silently swapped.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_inputStream);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
				// width, height and percent are passed through unchanged, and their meaning is
				// decided on the Java side.
				__args [3] = new JValue (percent);
				return Java.Lang.Object.GetObject<Backend.Canvas.IBitmap> (
					JNIEnv.CallObjectMethod (Handle, id_decodeBitmapImpl_Ljava_io_InputStream_III, __args),
					JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_inputStream);
				GC.KeepAlive (inputStream);
			}
		}

		[Register ("decodeSvgBitmapImpl", "(Ljava/io/InputStream;III)Lorg/jalmerel/backend/canvas/Bitmap;", "")]
		protected override unsafe Backend.Canvas.IBitmap DecodeSvgBitmapImpl (System.IO.Stream inputStream, int width,
		                                                                int height, int percent)
		{
			// This is resolved separately from DecodeBitmapImpl because it names a different Java
			// method, even though its signature is the same.
			if (id_decodeSvgBitmapImpl_Ljava_io_InputStream_III == IntPtr.Zero)
				id_decodeSvgBitmapImpl_Ljava_io_InputStream_III = JNIEnv.GetMethodID (class_ref, "decodeSvgBitmapImpl", "(Ljava/io/InputStream;III)Lorg/jalmerel/backend/canvas/Bitmap;");
			IntPtr native_inputStream = InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_inputStream);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
				__args [3] = new JValue (percent);
				return Java.Lang.Object.GetObject<Backend.Canvas.IBitmap> (
					JNIEnv.CallObjectMethod (Handle, id_decodeSvgBitmapImpl_Ljava_io_InputStream_III, __args),
					JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_inputStream);
				GC.KeepAlive (inputStream);
			}
		}

		[Register ("drawableToBitmap", "(Landroid/content/res/Resources;I)Lorg/jalmerel/backend/canvas/Bitmap;", "")]
		public static unsafe Backend.Canvas.IBitmap DrawableToBitmap (Resources res, int resId)
		{
			// Static members use GetStaticMethodID and later call through class_ref instead of
			// Handle, because no instance is involved.
			if (id_drawableToBitmap_Landroid_content_res_Resources_I == IntPtr.Zero)
				id_drawableToBitmap_Landroid_content_res_Resources_I = JNIEnv.GetStaticMethodID (class_ref, "drawableToBitmap", "(Landroid/content/res/Resources;I)Lorg/jalmerel/backend/canvas/Bitmap;");
			JValue* __args = stackalloc JValue [2];
			// The cast to IJavaObject selects the JValue constructor that passes the wrapper's
			// Java reference rather than a primitive.
			__args [0] = new JValue ((IJavaObject) res);
			__args [1] = new JValue (resId);
			var result = Java.Lang.Object.GetObject<Backend.Canvas.IBitmap> (
				JNIEnv.CallStaticObjectMethod (class_ref, id_drawableToBitmap_Landroid_content_res_Resources_I, __args),
				JniHandleOwnership.TransferLocalRef);
			// The result is taken first, and only then is res kept alive, so the Resources wrapper
			// cannot be finalized during the Java call.
			GC.KeepAlive (res);
			return result;
		}

		[Register ("drawableToBitmap", "(Landroid/graphics/drawable/Drawable;)Lorg/jalmerel/backend/canvas/Bitmap;", "")]
		public static unsafe Backend.Canvas.IBitmap DrawableToBitmap (Drawable drawable)
		{
			if (id_drawableToBitmap_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_drawableToBitmap_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetStaticMethodID (class_ref, "drawableToBitmap", "(Landroid/graphics/drawable/Drawable;)Lorg/jalmerel/backend/canvas/Bitmap;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((IJavaObject) drawable);
			var result = Java.Lang.Object.GetObject<Backend.Canvas.IBitmap> (
				JNIEnv.CallStaticObjectMethod (class_ref, id_drawableToBitmap_Landroid_graphics_drawable_Drawable_, __args),
				JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (drawable);
			return result;
		}

		/// <summary>
		/// Returns the Android Paint that sits behind a backend paint, for code that has to draw
		/// with the platform API directly.
		/// </summary>
		[Register ("getAndroidPaint", "(Lorg/jalmerel/backend/canvas/Paint;)Landroid/graphics/Paint;", "")]
		public static unsafe global::Android.Graphics.Paint GetAndroidPaint (IPaint paint)
		{
			if (id_getAndroidPaint_Lorg_jalmerel_backend_canvas_Paint_ == IntPtr.Zero)
				id_getAndroidPaint_Lorg_jalmerel_backend_canvas_Paint_ = JNIEnv.GetStaticMethodID (class_ref, "getAndroidPaint", "(Lorg/jalmerel/backend/canvas/Paint;)Landroid/graphics/Paint;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((IJavaObject) paint);
			var result = Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (
				JNIEnv.CallStaticObjectMethod (class_ref, id_getAndroidPaint_Lorg_jalmerel_backend_canvas_Paint_, __args),
				JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (paint);
			return result;
		}

		/// <summary>
		/// Returns the platform Bitmap behind a backend bitmap, in the same way that
		/// GetAndroidPaint does for paints.
		/// </summary>
		[Register ("getBitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap GetBitmap (IBitmap bitmap)
		{
			if (id_getBitmap_Lorg_jalmerel_backend_canvas_Bitmap_ == IntPtr.Zero)
				id_getBitmap_Lorg_jalmerel_backend_canvas_Bitmap_ = JNIEnv.GetStaticMethodID (class_ref, "getBitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;)Landroid/graphics/Bitmap;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((IJavaObject) bitmap);
			var result = Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (
				JNIEnv.CallStaticObjectMethod (class_ref, id_getBitmap_Lorg_jalmerel_backend_canvas_Bitmap_, __args),
				JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (bitmap);
			return result;
		}

		/// <summary>
		/// Takes no arguments and returns nothing, so it calls CallStaticVoidMethod without an
		/// argument array.
		/// </summary>
		[Register ("init", "()V", "")]
		public static void Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetStaticMethodID (class_ref, "init", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_init);
		}

		[Register ("loadBitmapAssetImpl", "(Ljava/lang/String;Ljava/lang/String;III)Lorg/jalmerel/backend/canvas/Bitmap;", "")]
		protected override unsafe Backend.Canvas.IBitmap LoadBitmapAssetImpl (string relativePathPrefix, string src, int width,
		                                                                int height, int percent)
		{
			if (id_loadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_III == IntPtr.Zero)
				id_loadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "loadBitmapAssetImpl", "(Ljava/lang/String;Ljava/lang/String;III)Lorg/jalmerel/backend/canvas/Bitmap;");
			// Both paths become Java strings held as local references, and they are deleted in the
			// finally block below.
			var relativePathPrefix_ = JNIEnv.NewString (relativePathPrefix);
			var src_ = JNIEnv.NewString (src);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (relativePathPrefix_);
				__args [1] = new JValue (src_);
				__args [2] = new JValue (width);
				__args [3] = new JValue (height);
				__args [4] = new JValue (percent);
				return Java.Lang.Object.GetObject<Backend.Canvas.IBitmap> (
					JNIEnv.CallObjectMethod (Handle, id_loadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_III, __args),
					JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (relativePathPrefix_);
				JNIEnv.DeleteLocalRef (src_);
			}
		}

		/// <summary>
		/// The Obsolete attribute makes the compiler warn at every caller of this overload and of
		/// the Drawable overload.
		/// </summary>
		[System.Obsolete ("deprecated")]
		[Register ("makeMarker", "(Landroid/content/res/Resources;ILorg/jalmerel/layers/marker/MarkerSymbol$HotspotPlace;)Lorg/jalmerel/layers/marker/MarkerSymbol;", "")]
		public static unsafe Org.Jalmerel.Layers.Marker.MarkerSymbol MakeMarker (Resources res, int resId,
		                                                                Org.Jalmerel.Layers.Marker.MarkerSymbol.HotspotPlace place)
		{
			if (id_makeMarker_Landroid_content_res_Resources_ILorg_jalmerel_layers_marker_MarkerSymbol_HotspotPlace_ == IntPtr.Zero)
				id_makeMarker_Landroid_content_res_Resources_ILorg_jalmerel_layers_marker_MarkerSymbol_HotspotPlace_ = JNIEnv.GetStaticMethodID (class_ref, "makeMarker", "(Landroid/content/res/Resources;ILorg/jalmerel/layers/marker/MarkerSymbol$HotspotPlace;)Lorg/jalmerel/layers/marker/MarkerSymbol;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((IJavaObject) res);
			__args [1] = new JValue (resId);
			// The hotspot placement is a Java object, so it is passed by reference and kept alive
			// after the call like res.
			__args [2] = new JValue ((IJavaObject) place);
			var result = Java.Lang.Object.GetObject<Org.Jalmerel.Layers.Marker.MarkerSymbol> (
				JNIEnv.CallStaticObjectMethod (class_ref, id_makeMarker_Landroid_content_res_Resources_ILorg_jalmerel_layers_marker_MarkerSymbol_HotspotPlace_, __args),
				JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (res);
			GC.KeepAlive (place);
			return result;
		}

		[System.Obsolete ("deprecated")]
		[Register ("makeMarker", "(Landroid/graphics/drawable/Drawable;Lorg/jalmerel/layers/marker/MarkerSymbol$HotspotPlace;)Lorg/jalmerel/layers/marker/MarkerSymbol;", "")]
		public static unsafe Org.Jalmerel.Layers.Marker.MarkerSymbol MakeMarker (Drawable drawable,
		                                                                Org.Jalmerel.Layers.Marker.MarkerSymbol.HotspotPlace place)
		{
			if (id_makeMarker_Landroid_graphics_drawable_Drawable_Lorg_jalmerel_layers_marker_MarkerSymbol_HotspotPlace_ == IntPtr.Zero)
				id_makeMarker_Landroid_graphics_drawable_Drawable_Lorg_jalmerel_layers_marker_MarkerSymbol_HotspotPlace_ = JNIEnv.GetStaticMethodID (class_ref, "makeMarker", "(Landroid/graphics/drawable/Drawable;Lorg/jalmerel/layers/marker/MarkerSymbol$HotspotPlace;)Lorg/jalmerel/layers/marker/MarkerSymbol;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((IJavaObject) drawable);
			__args [1] = new JValue ((IJavaObject) place);
			var result = Java.Lang.Object.GetObject<Org.Jalmerel.Layers.Marker.MarkerSymbol> (
				JNIEnv.CallStaticObjectMethod (class_ref, id_makeMarker_Landroid_graphics_drawable_Drawable_Lorg_jalmerel_layers_marker_MarkerSymbol_HotspotPlace_, __args),
				JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (drawable);
			GC.KeepAlive (place);
			return result;
		}

		/// <summary>
		/// Only primitives are passed, so there is nothing to release and no finally block is
		/// needed.
		/// </summary>
		[Register ("newBitmapImpl", "(III)Lorg/jalmerel/backend/canvas/Bitmap;", "")]
		protected override unsafe Backend.Canvas.IBitmap NewBitmapImpl (int width, int height, int format)
		{
			if (id_newBitmapImpl_III == IntPtr.Zero)
				id_newBitmapImpl_III = JNIEnv.GetMethodID (class_ref, "newBitmapImpl", "(III)Lorg/jalmerel/backend/canvas/Bitmap;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (format);
			return Java.Lang.Object.GetObject<Backend.Canvas.IBitmap> (JNIEnv.CallObjectMethod (Handle, id_newBitmapImpl_III, __args),
			                                                         JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// With no arguments, no stackalloc is needed, which is why this method is not declared
		/// unsafe.
		/// </summary>
		[Register ("newCanvasImpl", "()Lorg/jalmerel/backend/canvas/Canvas;", "")]
		protected override Backend.Canvas.ICanvas NewCanvasImpl ()
		{
			if (id_newCanvasImpl == IntPtr.Zero)
				id_newCanvasImpl = JNIEnv.GetMethodID (class_ref, "newCanvasImpl", "()Lorg/jalmerel/backend/canvas/Canvas;");
			return Java.Lang.Object.GetObject<Backend.Canvas.ICanvas> (JNIEnv.CallObjectMethod (Handle, id_newCanvasImpl),
				JniHandleOwnership.TransferLocalRef);
		}

		[Register ("newPaintImpl", "()Lorg/jalmerel/backend/canvas/Paint;", "")]
		protected override Backend.Canvas.IPaint NewPaintImpl ()
		{
			if (id_newPaintImpl == IntPtr.Zero)
				id_newPaintImpl = JNIEnv.GetMethodID (class_ref, "newPaintImpl", "()Lorg/jalmerel/backend/canvas/Paint;");
			return Java.Lang.Object.GetObject<Backend.Canvas.IPaint> (JNIEnv.CallObjectMethod (Handle, id_newPaintImpl),
				JniHandleOwnership.TransferLocalRef);
		}
	}
}
