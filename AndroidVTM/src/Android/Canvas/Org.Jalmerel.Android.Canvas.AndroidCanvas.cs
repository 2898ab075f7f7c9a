/*
 * Exposes a Java canvas class to managed code as an ICanvas. Each drawing call is forwarded over
 * JNI, and Java can call back into managed overrides. Every Java member is reached through a
 * method or field ID that is looked up once against class_ref and cached in a static field.
 * Managed-to-Java calls pack their arguments into a stack-allocated JValue array and pick virtual
 * or non-virtual dispatch by comparing the runtime type with ThresholdType. Java-to-managed calls
 * enter through the static n_ methods, whose delegates are built on demand by the handler methods
 * named in each Register attribute.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Android.Canvas {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.android.canvas']/class[@name='AndroidCanvas']"
	[global::Android.Runtime.Register ("org/jalmerel/android/canvas/AndroidCanvas", DoNotGenerateAcw=true)]
	public class AndroidCanvas : global::Java.Lang.Object, global::Org.Jalmerel.Backend.Canvas.ICanvas {

		/// <summary>
		/// Cached JNI field ID for the Java canvas field; zero means not yet looked up. The getter
		/// and the setter both fill it on first use, so either may run first.
		/// </summary>
		static IntPtr canvas_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.android.canvas']/class[@name='AndroidCanvas']/field[@name='canvas']"
		[global::Android.Runtime.Register("canvas")]
		public global::Android.Graphics.Canvas Canvas {
			get {
				if (canvas_jfieldId == IntPtr.Zero)
					canvas_jfieldId = JNIEnv.GetFieldID (class_ref, "canvas", "Landroid/graphics/Canvas;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to the
				// wrapper, so the reference is released by the wrapper instead of staying in the
				// JNI local table.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (JNIEnv.GetObjectField (Handle, canvas_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (canvas_jfieldId == IntPtr.Zero)
					canvas_jfieldId = JNIEnv.GetFieldID (class_ref, "canvas", "Landroid/graphics/Canvas;");
				// The managed canvas is turned into a fresh local JNI handle because SetField
				// takes a raw Java reference, not a managed wrapper.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, canvas_jfieldId, native_value);
				} finally {
					// The local handle is only needed for SetField. Deleting it in finally frees
					// the local reference slot even if SetField throws, while the Java field holds
					// its own reference to the stored object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the Java class handle. JNIEnv.FindClass fills it through the ref argument, so the
		/// lookup by name happens once and later reads of class_ref reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/android/canvas/AndroidCanvas", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java and managed types this wrapper binds. The
		/// members below compare GetType() with ThresholdType to decide how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AndroidCanvas); }
		}

		/// <summary>
		/// Wraps an existing Java object from its raw handle; transfer says whether the wrapper
		/// takes over that reference rather than creating a new Java object.
		/// </summary>
		protected AndroidCanvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor, used only when the instance is exactly
		/// AndroidCanvas.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AndroidCanvas () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this wrapper, so no
			// second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own Java type so that its
				// overrides are reachable from Java. Creating from GetType() and the signature
				// does that, instead of using the cached AndroidCanvas constructor ID.
				if (GetType () != typeof (AndroidCanvas)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split: Start allocates the Java object and SetHandle attaches it
					// to this wrapper, then Finish runs the Java constructor. The wrapper
					// therefore exists before constructor code could call back into managed
					// overrides.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}


			// Only an exact AndroidCanvas reaches this point, so the cached AndroidCanvas
			// constructor ID is the right one to use.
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
		/// Cached ID of the Java constructor that takes an android.graphics.Canvas.
		/// </summary>
		static IntPtr id_ctor_Landroid_graphics_Canvas_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/graphics/Canvas;)V", "")]
		public unsafe AndroidCanvas (global::Android.Graphics.Canvas? canvas) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the no-argument constructor; when a Java peer already exists, the
			// canvas argument is ignored.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The single argument becomes a JValue holding the canvas's Java handle, and both
				// creation paths below share it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (canvas);
				if (GetType () != typeof (AndroidCanvas)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/graphics/Canvas;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/graphics/Canvas;)V", __args);
					return;
				}


			if (id_ctor_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_ctor_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/Canvas;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_graphics_Canvas_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_graphics_Canvas_, __args);
			} finally {
				// Keeps the managed canvas wrapper reachable until the Java constructor returns,
				// so its Java object stays valid while __args still carries its handle.
				global::System.GC.KeepAlive (canvas);
			}
		}

		static Delegate? cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Entry point when Java calls getHeight on an object whose type registers this handler. It
		/// finds the managed wrapper without taking over the caller's reference, then reads the
		/// virtual Height, so a managed override answers.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.Canvas.AndroidCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getHeight method, looked up against class_ref on first read.
		/// </summary>
		static IntPtr id_getHeight;
		public virtual unsafe int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.canvas']/class[@name='AndroidCanvas']/method[@name='getHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				try {

					// An exact AndroidCanvas makes a normal virtual call. For a subclass that
					// overrides Height and calls base.Height, a virtual call would reach the
					// subclass's Java override, re-enter n_GetHeight and recurse without end, so
					// it gets a non-virtual call to AndroidCanvas's getHeight. That path looks up
					// the method ID on every call instead of using the cache.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Same callback plumbing as for getHeight, applied to getWidth.
		/// </summary>
		static Delegate? cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Forwards a Java getWidth call to the virtual Width, so a managed override supplies the
		/// value.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.Canvas.AndroidCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Width;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getWidth method.
		/// </summary>
		static IntPtr id_getWidth;
		public virtual unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.canvas']/class[@name='AndroidCanvas']/method[@name='getWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				try {

					// Same dispatch choice as Height: a non-virtual call for subclasses, so
					// base.Width does not loop back into the override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getWidth);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java drawBitmap calls, created on the first request for the handler.
		/// </summary>
		static Delegate? cb_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF;
#pragma warning disable 0169
		static Delegate GetDrawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FFHandler ()
		{
			if (cb_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF == null)
				cb_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_DrawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF);
			return cb_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF;
		}

		/// <summary>
		/// Java-to-managed path for drawBitmap. Both this and the bitmap are looked up as managed
		/// wrappers without taking over their references, and x and y pass through unchanged.
		/// </summary>
		static void n_DrawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, float x, float y)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.Canvas.AndroidCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bitmap = global::Java.Lang.Object.GetObject<Org.Jalmerel.Backend.Canvas.IBitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer)!;
			__this.DrawBitmap (bitmap, x, y);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java drawBitmap method taking a bitmap and two floats.
		/// </summary>
		static IntPtr id_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.canvas']/class[@name='AndroidCanvas']/method[@name='drawBitmap' and count(parameter)=3 and parameter[1][@type='org.jalmerel.backend.canvas.Bitmap'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register ("drawBitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;FF)V", "GetDrawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FFHandler")]
		public virtual unsafe void DrawBitmap (global::Org.Jalmerel.Backend.Canvas.IBitmap? bitmap, float x, float y)
		{
			if (id_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF == IntPtr.Zero)
				id_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF = JNIEnv.GetMethodID (class_ref, "drawBitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;FF)V");
			try {
				// The signature (Lorg/...;FF)V fixes the argument order: slot 0 holds the bitmap
				// handle and slots 1 and 2 hold x and y. JNI matches arguments only by position.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (bitmap);
				__args [1] = new JValue (x);
				__args [2] = new JValue (y);

				// The dispatch rule is the same as in Height: virtual for an exact AndroidCanvas,
				// non-virtual to ThresholdClass for subclasses, to avoid re-entering an override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawBitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;FF)V"), __args);
			} finally {
				// Keeps the bitmap wrapper alive until the Java call has used the handle copied
				// into __args[0].
				global::System.GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Delegate for Java drawBitmapScaled calls, made on first request.
		/// </summary>
		static Delegate? cb_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDrawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_Handler ()
		{
			if (cb_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_ == null)
				cb_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DrawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_);
			return cb_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_;
		}

		/// <summary>
		/// Unwraps this and the bitmap and calls the managed DrawBitmapScaled, so a subclass
		/// override also handles calls that start in Java.
		/// </summary>
		static void n_DrawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.Canvas.AndroidCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bitmap = global::Java.Lang.Object.GetObject<Org.Jalmerel.Backend.Canvas.IBitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer)!;
			__this.DrawBitmapScaled (bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java drawBitmapScaled method.
		/// </summary>
		static IntPtr id_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.canvas']/class[@name='AndroidCanvas']/method[@name='drawBitmapScaled' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.canvas.Bitmap']]"
		[global::Android.Runtime.Register ("drawBitmapScaled", "(Lorg/jalmerel/backend/canvas/Bitmap;)V", "GetDrawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_Handler")]
		public virtual unsafe void DrawBitmapScaled (global::Org.Jalmerel.Backend.Canvas.IBitmap? bitmap)
		{
			if (id_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_ == IntPtr.Zero)
				id_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_ = JNIEnv.GetMethodID (class_ref, "drawBitmapScaled", "(Lorg/jalmerel/backend/canvas/Bitmap;)V");
			try {
				// One slot, the bitmap handle, matching the (L...;)V signature. Unlike DrawBitmap,
				// no position is passed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bitmap);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawBitmapScaled", "(Lorg/jalmerel/backend/canvas/Bitmap;)V"), __args);
			} finally {
				// Keeps the bitmap wrapper reachable for the duration of the JNI call.
				global::System.GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Delegate for Java drawCircle calls, built once when the handler is first requested.
		/// </summary>
		static Delegate? cb_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_;
#pragma warning disable 0169
		static Delegate GetDrawCircle_FFFLorg_jalmerel_backend_canvas_Paint_Handler ()
		{
			if (cb_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_ == null)
				cb_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, IntPtr>) n_DrawCircle_FFFLorg_jalmerel_backend_canvas_Paint_);
			return cb_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_;
		}

		/// <summary>
		/// Passes three floats and the unwrapped paint from Java to the managed DrawCircle, so an
		/// override sees Java-originated calls.
		/// </summary>
		static void n_DrawCircle_FFFLorg_jalmerel_backend_canvas_Paint_ (IntPtr jnienv, IntPtr native__this, float x, float y, float radius, IntPtr native_paint)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.Canvas.AndroidCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var paint = global::Java.Lang.Object.GetObject<Org.Jalmerel.Backend.Canvas.IPaint> (native_paint, JniHandleOwnership.DoNotTransfer)!;
			__this.DrawCircle (x, y, radius, paint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java drawCircle method.
		/// </summary>
		static IntPtr id_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.canvas']/class[@name='AndroidCanvas']/method[@name='drawCircle' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='org.jalmerel.backend.canvas.Paint']]"
		[global::Android.Runtime.Register ("drawCircle", "(FFFLorg/jalmerel/backend/canvas/Paint;)V", "GetDrawCircle_FFFLorg_jalmerel_backend_canvas_Paint_Handler")]
		public virtual unsafe void DrawCircle (float x, float y, float radius, global::Org.Jalmerel.Backend.Canvas.IPaint? paint)
		{
			if (id_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_ == IntPtr.Zero)
				id_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_ = JNIEnv.GetMethodID (class_ref, "drawCircle", "(FFFLorg/jalmerel/backend/canvas/Paint;)V");
			try {
				// Four slots in the order of (FFFL...;)V: x, y, radius, then the paint handle.
				// Swapping slots would pass wrong values silently, because the floats share one
				// type.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (radius);
				__args [3] = new JValue (paint);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawCircle", "(FFFLorg/jalmerel/backend/canvas/Paint;)V"), __args);
			} finally {
				// Only the paint is an object argument, so it is the only wrapper kept alive.
				global::System.GC.KeepAlive (paint);
			}
		}

		/// <summary>
		/// Delegate for Java drawLine calls, created on first request.
		/// </summary>
		static Delegate? cb_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_;
#pragma warning disable 0169
		static Delegate GetDrawLine_FFFFLorg_jalmerel_backend_canvas_Paint_Handler ()
		{
			if (cb_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_ == null)
				cb_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, IntPtr>) n_DrawLine_FFFFLorg_jalmerel_backend_canvas_Paint_);
			return cb_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_;
		}

		/// <summary>
		/// Forwards both endpoints and the unwrapped paint from Java to the managed DrawLine.
		/// </summary>
		static void n_DrawLine_FFFFLorg_jalmerel_backend_canvas_Paint_ (IntPtr jnienv, IntPtr native__this, float x1, float y1, float x2, float y2, IntPtr native_paint)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.Canvas.AndroidCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var paint = global::Java.Lang.Object.GetObject<Org.Jalmerel.Backend.Canvas.IPaint> (native_paint, JniHandleOwnership.DoNotTransfer)!;
			__this.DrawLine (x1, y1, x2, y2, paint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java drawLine method.
		/// </summary>
		static IntPtr id_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.canvas']/class[@name='AndroidCanvas']/method[@name='drawLine' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='org.jalmerel.backend.canvas.Paint']]"
		[global::Android.Runtime.Register ("drawLine", "(FFFFLorg/jalmerel/backend/canvas/Paint;)V", "GetDrawLine_FFFFLorg_jalmerel_backend_canvas_Paint_Handler")]
		public virtual unsafe void DrawLine (float x1, float y1, float x2, float y2, global::Org.Jalmerel.Backend.Canvas.IPaint? paint)
		{
			if (id_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_ == IntPtr.Zero)
				id_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_ = JNIEnv.GetMethodID (class_ref, "drawLine", "(FFFFLorg/jalmerel/backend/canvas/Paint;)V");
			try {
				// Five slots for (FFFFL...;)V: the endpoints as x1, y1, x2, y2, then the paint.
				// For a line from (0, 0) to (10, 5), slots 0 to 3 hold 0, 0, 10 and 5.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (x1);
				__args [1] = new JValue (y1);
				__args [2] = new JValue (x2);
				__args [3] = new JValue (y2);
				__args [4] = new JValue (paint);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawLine", "(FFFFLorg/jalmerel/backend/canvas/Paint;)V"), __args);
			} finally {
				// Keeps the paint wrapper alive until Java has finished using its handle.
				global::System.GC.KeepAlive (paint);
			}
		}

		/// <summary>
		/// Delegate for the four-argument Java drawText, created on first request.
		/// </summary>
		static Delegate? cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_;
#pragma warning disable 0169
		static Delegate GetDrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Handler ()
		{
			if (cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_ == null)
				cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, IntPtr>) n_DrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_);
			return cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_;
		}

		/// <summary>
		/// Java-to-managed path for drawText with one paint.
		/// </summary>
		static void n_DrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native__string, float x, float y, IntPtr native_paint)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.Canvas.AndroidCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string arrives as a reference and is copied into a managed string;
			// DoNotTransfer leaves that reference with the JNI caller.
			string? _string = JNIEnv.GetString (native__string, JniHandleOwnership.DoNotTransfer);
			var paint = global::Java.Lang.Object.GetObject<Org.Jalmerel.Backend.Canvas.IPaint> (native_paint, JniHandleOwnership.DoNotTransfer)!;
			__this.DrawText (_string!, x, y, paint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the single-paint Java drawText method.
		/// </summary>
		static IntPtr id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.canvas']/class[@name='AndroidCanvas']/method[@name='drawText' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='org.jalmerel.backend.canvas.Paint']]"
		[global::Android.Runtime.Register ("drawText", "(Ljava/lang/String;FFLorg/jalmerel/backend/canvas/Paint;)V", "GetDrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Handler")]
		public virtual unsafe void DrawText (string? @string, float x, float y, global::Org.Jalmerel.Backend.Canvas.IPaint? paint)
		{
			if (id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_ == IntPtr.Zero)
				id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_ = JNIEnv.GetMethodID (class_ref, "drawText", "(Ljava/lang/String;FFLorg/jalmerel/backend/canvas/Paint;)V");
			// NewString creates a local Java string reference for this call. It is made before the
			// try, so the finally block runs only once the reference exists.
			IntPtr native__string = JNIEnv.NewString (@string);
			try {
				JValue* __args = stackalloc JValue [4];
				// Slot 0 carries the new Java string handle, not the managed string, because JNI
				// arguments must be Java references.
				__args [0] = new JValue (native__string);
				__args [1] = new JValue (x);
				__args [2] = new JValue (y);
				__args [3] = new JValue (paint);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawText", "(Ljava/lang/String;FFLorg/jalmerel/backend/canvas/Paint;)V"), __args);
			} finally {
				// Deletes the local string reference made above. The string needs no KeepAlive
				// because it has no managed wrapper, but the paint does.
				JNIEnv.DeleteLocalRef (native__string);
				global::System.GC.KeepAlive (paint);
			}
		}

		/// <summary>
		/// Delegate for the Java drawText that takes separate fill and stroke paints.
		/// </summary>
		static Delegate? cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_;
#pragma warning disable 0169
		static Delegate GetDrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_Handler ()
		{
			if (cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_ == null)
				cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, IntPtr, IntPtr>) n_DrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_);
			return cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_;
		}

		/// <summary>
		/// Two-paint variant: fill and stroke are unwrapped separately and forwarded to the
		/// five-argument managed DrawText, not the four-argument one.
		/// </summary>
		static void n_DrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native__string, float x, float y, IntPtr native_fill, IntPtr native_stroke)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.Canvas.AndroidCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? _string = JNIEnv.GetString (native__string, JniHandleOwnership.DoNotTransfer);
			var fill = global::Java.Lang.Object.GetObject<Org.Jalmerel.Backend.Canvas.IPaint> (native_fill, JniHandleOwnership.DoNotTransfer)!;
			var stroke = global::Java.Lang.Object.GetObject<Org.Jalmerel.Backend.Canvas.IPaint> (native_stroke, JniHandleOwnership.DoNotTransfer)!;
			__this.DrawText (_string!, x, y, fill, stroke);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the two-paint drawText, distinct from the single-paint ID because the
		/// signatures differ.
		/// </summary>
		static IntPtr id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.canvas']/class[@name='AndroidCanvas']/method[@name='drawText' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='org.jalmerel.backend.canvas.Paint'] and parameter[5][@type='org.jalmerel.backend.canvas.Paint']]"
		[global::Android.Runtime.Register ("drawText", "(Ljava/lang/String;FFLorg/jalmerel/backend/canvas/Paint;Lorg/jalmerel/backend/canvas/Paint;)V", "GetDrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_Handler")]
		public virtual unsafe void DrawText (string? @string, float x, float y, global::Org.Jalmerel.Backend.Canvas.IPaint? fill, global::Org.Jalmerel.Backend.Canvas.IPaint? stroke)
		{
			if (id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_ == IntPtr.Zero)
				id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_ = JNIEnv.GetMethodID (class_ref, "drawText", "(Ljava/lang/String;FFLorg/jalmerel/backend/canvas/Paint;Lorg/jalmerel/backend/canvas/Paint;)V");
			// Local Java string for this call, deleted in the finally below.
			IntPtr native__string = JNIEnv.NewString (@string);
			try {
				// Slots follow (Ljava/lang/String;FFL...;L...;)V: string, x, y, fill, stroke. Fill
				// and stroke share a type, so swapping them would not be caught.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native__string);
				__args [1] = new JValue (x);
				__args [2] = new JValue (y);
				__args [3] = new JValue (fill);
				__args [4] = new JValue (stroke);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawText", "(Ljava/lang/String;FFLorg/jalmerel/backend/canvas/Paint;Lorg/jalmerel/backend/canvas/Paint;)V"), __args);
			} finally {
				// Releases the local string reference and keeps both paint wrappers reachable
				// until the Java call returns.
				JNIEnv.DeleteLocalRef (native__string);
				global::System.GC.KeepAlive (fill);
				global::System.GC.KeepAlive (stroke);
			}
		}

		/// <summary>
		/// Delegate for Java fillColor calls, built on first request.
		/// </summary>
		static Delegate? cb_fillColor_I;
#pragma warning disable 0169
		static Delegate GetFillColor_IHandler ()
		{
			if (cb_fillColor_I == null)
				cb_fillColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_FillColor_I);
			return cb_fillColor_I;
		}

		/// <summary>
		/// The color arrives as a plain Java int and goes straight to the managed FillColor.
		/// </summary>
		static void n_FillColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.Canvas.AndroidCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FillColor (color);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java fillColor method.
		/// </summary>
		static IntPtr id_fillColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.canvas']/class[@name='AndroidCanvas']/method[@name='fillColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("fillColor", "(I)V", "GetFillColor_IHandler")]
		public virtual unsafe void FillColor (int color)
		{
			if (id_fillColor_I == IntPtr.Zero)
				id_fillColor_I = JNIEnv.GetMethodID (class_ref, "fillColor", "(I)V");
			// The only argument is an int, so the finally block has nothing to keep alive or
			// delete.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (color);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fillColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fillColor", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java fillRectangle calls, created on first request.
		/// </summary>
		static Delegate? cb_fillRectangle_FFFFI;
#pragma warning disable 0169
		static Delegate GetFillRectangle_FFFFIHandler ()
		{
			if (cb_fillRectangle_FFFFI == null)
				cb_fillRectangle_FFFFI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, int>) n_FillRectangle_FFFFI);
			return cb_fillRectangle_FFFFI;
		}

		/// <summary>
		/// Forwards position, size and the int color from Java to the managed FillRectangle.
		/// </summary>
		static void n_FillRectangle_FFFFI (IntPtr jnienv, IntPtr native__this, float x, float y, float width, float height, int color)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.Canvas.AndroidCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FillRectangle (x, y, width, height, color);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java fillRectangle method.
		/// </summary>
		static IntPtr id_fillRectangle_FFFFI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.canvas']/class[@name='AndroidCanvas']/method[@name='fillRectangle' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("fillRectangle", "(FFFFI)V", "GetFillRectangle_FFFFIHandler")]
		public virtual unsafe void FillRectangle (float x, float y, float width, float height, int color)
		{
			if (id_fillRectangle_FFFFI == IntPtr.Zero)
				id_fillRectangle_FFFFI = JNIEnv.GetMethodID (class_ref, "fillRectangle", "(FFFFI)V");
			try {
				// Slots match (FFFFI)V: x, y, width, height, then the int color. No object is
				// passed, so no KeepAlive is needed.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (width);
				__args [3] = new JValue (height);
				__args [4] = new JValue (color);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fillRectangle_FFFFI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fillRectangle", "(FFFFI)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java setBitmap calls, made on first request.
		/// </summary>
		static Delegate? cb_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_Handler ()
		{
			if (cb_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_ == null)
				cb_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_);
			return cb_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_;
		}

		/// <summary>
		/// Unwraps the bitmap from Java and calls the managed SetBitmap, so a subclass override
		/// handles Java-originated calls.
		/// </summary>
		static void n_SetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.Canvas.AndroidCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bitmap = global::Java.Lang.Object.GetObject<Org.Jalmerel.Backend.Canvas.IBitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBitmap (bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java setBitmap method.
		/// </summary>
		static IntPtr id_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.canvas']/class[@name='AndroidCanvas']/method[@name='setBitmap' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.canvas.Bitmap']]"
		[global::Android.Runtime.Register ("setBitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;)V", "GetSetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_Handler")]
		public virtual unsafe void SetBitmap (global::Org.Jalmerel.Backend.Canvas.IBitmap? bitmap)
		{
			if (id_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_ == IntPtr.Zero)
				id_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setBitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;)V");
			try {
				// One slot, the bitmap handle, as in DrawBitmapScaled.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bitmap);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;)V"), __args);
			} finally {
				// Keeps the bitmap wrapper alive until the Java setBitmap call has returned.
				global::System.GC.KeepAlive (bitmap);
			}
		}

	}
}
