/*
 * Wraps a Java object that implements org.jalmerel.backend.canvas.Canvas so that C# code can use
 * it through ICanvas, and routes Java calls on a C# ICanvas back into managed code. For calls from
 * C#, each member looks up its Java method ID on first use against the object's own class held in
 * class_ref. It then packs the arguments into a stack-allocated JValue array in signature order
 * and invokes the method through the JNI. For calls from Java, the static n_ methods, handed out
 * as cached delegates by the Get…Handler methods, wrap the raw handles as managed objects and
 * forward to the matching ICanvas member. The constructor validates the handle before any setup,
 * and Dispose releases the class reference the constructor took.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend.Canvas {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jalmerel.backend.canvas']/interface[@name='Canvas']"
	[global::Android.Runtime.Register ("org/jalmerel/backend/canvas/Canvas", DoNotGenerateAcw=true)]
	internal class ICanvasInvoker : global::Java.Lang.Object, ICanvas {
		/// <summary>
		/// Looked up once per type and used only by Validate to check that a handle really is an
		/// org.jalmerel.backend.canvas.Canvas before it is wrapped.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/jalmerel/backend/canvas/Canvas");

		/// <summary>
		/// Reports the wrapped object's own class, captured in the constructor, to the
		/// Java.Lang.Object base. After Dispose it is IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICanvasInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. Every method ID in this class is looked up against it, so it must
		/// stay valid for as long as members are called.
		/// </summary>
		IntPtr class_ref;

/// <summary>
/// Wraps a JNI handle as an ICanvas through the runtime's object mapping. transfer decides whether
/// the caller's reference is handed over to the wrapper or left with the caller.
/// </summary>
public static new Org.Jalmerel.Backend.Canvas.ICanvas GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
{
	return global::Java.Lang.Object.GetObject<Org.Jalmerel.Backend.Canvas.ICanvas> (handle, transfer);
}

/// <summary>
/// Runs as the constructor's base argument, so a handle whose object is not a Canvas throws
/// InvalidCastException, naming its real Java class, before any wrapper state exists. On success
/// the same handle passes through unchanged.
/// </summary>
static IntPtr Validate (IntPtr handle)
{
	if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
		throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.backend.canvas.Canvas"));
	return handle;
}

		protected override void Dispose (bool disposing)
		{
			// The check and the zeroing together make a repeated Dispose harmless: the global
			// reference is deleted at most once, and only then does the base class dispose the
			// instance.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the class of the object rather than the Canvas interface class, so later method
		/// lookups resolve against the concrete Java type.
		/// </summary>
		public ICanvasInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The local reference from GetObjectClass is only valid in the current native frame,
			// so it is promoted to a global reference for later calls and then dropped at once.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-C# getHeight calls, created on the first request.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate lazily and returns the same instance on every later
		/// request. Holding it in a static field keeps it reachable by the garbage collector for as
		/// long as native code may call it.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Entry point when Java calls getHeight on a C# implementation. native__this is resolved
		/// to its managed ICanvas with DoNotTransfer because the reference belongs to the calling
		/// JNI frame, and the property value is returned as the Java int.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Backend.Canvas.ICanvas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getHeight, zero until Height is first read. Each id_ field below follows
		/// the same lazy lookup and is kept per instance, because class_ref is per instance.
		/// </summary>
		IntPtr id_getHeight;
		public int Height {
			get {
				// The lookup uses signature "()I": no arguments, int result. After the first read
				// the cached ID is reused, and only CallIntMethod runs.
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getHeight);
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern as for getHeight, but for Java calls to getWidth.
		/// </summary>
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Resolves the Java this to the managed ICanvas without taking its reference and returns
		/// its Width to Java.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Backend.Canvas.ICanvas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		IntPtr id_getWidth;
		public int Width {
			get {
				// Looked up once with "()I" against this object's class, then reused for every
				// later read.
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getWidth);
			}
		}

		static Delegate cb_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF;
#pragma warning disable 0169
		/// <summary>
		/// Delegate type Action&lt;IntPtr, IntPtr, IntPtr, float, float&gt; mirrors the native
		/// entry: JNI env, this, the bitmap handle and two floats, with no return value.
		/// </summary>
		static Delegate GetDrawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FFHandler ()
		{
			if (cb_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF == null)
				cb_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_DrawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF);
			return cb_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF;
		}

		/// <summary>
		/// Only the bitmap arrives as a handle and needs wrapping as IBitmap; the two floats are
		/// passed on as they are.
		/// </summary>
		static void n_DrawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
		{
			global::Org.Jalmerel.Backend.Canvas.ICanvas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Backend.Canvas.IBitmap p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DrawBitmap (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF;
		public unsafe void DrawBitmap (global::Org.Jalmerel.Backend.Canvas.IBitmap p0, float p1, float p2)
		{
			if (id_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF == IntPtr.Zero)
				id_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF = JNIEnv.GetMethodID (class_ref, "drawBitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;FF)V");
			// The argument slots must match the JNI signature
			// "(Lorg/jalmerel/backend/canvas/Bitmap;FF)V" in order and type: bitmap first, then the
			// two floats.
			JValue *__args = stackalloc JValue [3];
			// JValue built from the IBitmap carries its Java reference, which fills the object
			// slot of the signature.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FF, __args);
		}

		static Delegate cb_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for drawBitmapScaled, which takes the
		/// bitmap as its single argument.
		/// </summary>
		static Delegate GetDrawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_Handler ()
		{
			if (cb_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_ == null)
				cb_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DrawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_);
			return cb_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_;
		}

		/// <summary>
		/// Wraps the incoming bitmap handle without taking ownership and forwards it to the managed
		/// DrawBitmapScaled.
		/// </summary>
		static void n_DrawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jalmerel.Backend.Canvas.ICanvas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Backend.Canvas.IBitmap p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DrawBitmapScaled (p0);
		}
#pragma warning restore 0169

		IntPtr id_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_;
		public unsafe void DrawBitmapScaled (global::Org.Jalmerel.Backend.Canvas.IBitmap p0)
		{
			// Signature "(Lorg/jalmerel/backend/canvas/Bitmap;)V" has one argument, so a single
			// JValue slot is allocated below.
			if (id_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_ == IntPtr.Zero)
				id_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_ = JNIEnv.GetMethodID (class_ref, "drawBitmapScaled", "(Lorg/jalmerel/backend/canvas/Bitmap;)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_, __args);
		}

		static Delegate cb_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate shape is env, this, three floats and the paint handle, in the order of the Java
		/// signature.
		/// </summary>
		static Delegate GetDrawCircle_FFFLorg_jalmerel_backend_canvas_Paint_Handler ()
		{
			if (cb_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_ == null)
				cb_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, IntPtr>) n_DrawCircle_FFFLorg_jalmerel_backend_canvas_Paint_);
			return cb_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_;
		}

		/// <summary>
		/// The three floats arrive as plain values; only the Paint handle is wrapped, and it stays
		/// owned by the calling frame.
		/// </summary>
		static void n_DrawCircle_FFFLorg_jalmerel_backend_canvas_Paint_ (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, IntPtr native_p3)
		{
			global::Org.Jalmerel.Backend.Canvas.ICanvas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Backend.Canvas.IPaint p3 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IPaint> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DrawCircle (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_;
		public unsafe void DrawCircle (float p0, float p1, float p2, global::Org.Jalmerel.Backend.Canvas.IPaint p3)
		{
			if (id_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_ == IntPtr.Zero)
				id_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_ = JNIEnv.GetMethodID (class_ref, "drawCircle", "(FFFLorg/jalmerel/backend/canvas/Paint;)V");
			// Slot order follows "(FFFLorg/jalmerel/backend/canvas/Paint;)V": three floats, then the
			// paint. Swapping them would pass the wrong values without any error.
			JValue *__args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawCircle_FFFLorg_jalmerel_backend_canvas_Paint_, __args);
		}

		static Delegate cb_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for drawLine, with four floats before
		/// the paint handle.
		/// </summary>
		static Delegate GetDrawLine_FFFFLorg_jalmerel_backend_canvas_Paint_Handler ()
		{
			if (cb_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_ == null)
				cb_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, IntPtr>) n_DrawLine_FFFFLorg_jalmerel_backend_canvas_Paint_);
			return cb_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_;
		}

		/// <summary>
		/// Wraps only the Paint handle, then passes the four floats and the paint to the managed
		/// DrawLine in Java's order.
		/// </summary>
		static void n_DrawLine_FFFFLorg_jalmerel_backend_canvas_Paint_ (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3, IntPtr native_p4)
		{
			global::Org.Jalmerel.Backend.Canvas.ICanvas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Backend.Canvas.IPaint p4 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IPaint> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.DrawLine (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_;
		public unsafe void DrawLine (float p0, float p1, float p2, float p3, global::Org.Jalmerel.Backend.Canvas.IPaint p4)
		{
			if (id_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_ == IntPtr.Zero)
				id_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_ = JNIEnv.GetMethodID (class_ref, "drawLine", "(FFFFLorg/jalmerel/backend/canvas/Paint;)V");
			// Four floats, then the paint, matching "(FFFFLorg/jalmerel/backend/canvas/Paint;)V".
			JValue *__args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawLine_FFFFLorg_jalmerel_backend_canvas_Paint_, __args);
		}

		static Delegate cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate shape is env, this, a string handle, two floats and a paint handle.
		/// </summary>
		static Delegate GetDrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Handler ()
		{
			if (cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_ == null)
				cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, IntPtr>) n_DrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_);
			return cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_;
		}

		static void n_DrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2, IntPtr native_p3)
		{
			global::Org.Jalmerel.Backend.Canvas.ICanvas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the caller's
			// reference for the JNI frame to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Backend.Canvas.IPaint p3 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IPaint> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DrawText (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_;
		public unsafe void DrawText (string p0, float p1, float p2, global::Org.Jalmerel.Backend.Canvas.IPaint p3)
		{
			// This drawText overload is told apart from the next one only by its signature, which
			// ends with a single Paint.
			if (id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_ == IntPtr.Zero)
				id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_ = JNIEnv.GetMethodID (class_ref, "drawText", "(Ljava/lang/String;FFLorg/jalmerel/backend/canvas/Paint;)V");
			// A new Java string is made from the C# text, and its local reference goes in slot 0.
			// It is deleted after the call so that repeated drawing in one native frame does not
			// pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue *__args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_;
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for the drawText overload that takes two paints; it needs one more
		/// IntPtr than the single-paint form.
		/// </summary>
		static Delegate GetDrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_Handler ()
		{
			if (cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_ == null)
				cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, IntPtr, IntPtr>) n_DrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_);
			return cb_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_;
		}

		/// <summary>
		/// Both Paint handles are wrapped separately and passed on as p3 and p4, keeping Java's
		/// argument order.
		/// </summary>
		static void n_DrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Org.Jalmerel.Backend.Canvas.ICanvas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Backend.Canvas.IPaint p3 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IPaint> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Backend.Canvas.IPaint p4 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IPaint> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.DrawText (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_;
		public unsafe void DrawText (string p0, float p1, float p2, global::Org.Jalmerel.Backend.Canvas.IPaint p3, global::Org.Jalmerel.Backend.Canvas.IPaint p4)
		{
			// Signature ends with two Paint parameters, so it resolves to a different Java method
			// than the four-argument DrawText.
			if (id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_ == IntPtr.Zero)
				id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_ = JNIEnv.GetMethodID (class_ref, "drawText", "(Ljava/lang/String;FFLorg/jalmerel/backend/canvas/Paint;Lorg/jalmerel/backend/canvas/Paint;)V");
			// String handling is the same as in the single-paint overload: a Java copy is made
			// before the call and its local reference is deleted after it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue *__args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_fillColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for fillColor, whose only argument is an
		/// int.
		/// </summary>
		static Delegate GetFillColor_IHandler ()
		{
			if (cb_fillColor_I == null)
				cb_fillColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_FillColor_I);
			return cb_fillColor_I;
		}

		/// <summary>
		/// The int is forwarded unchanged to the managed FillColor; no object needs wrapping.
		/// </summary>
		static void n_FillColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jalmerel.Backend.Canvas.ICanvas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FillColor (p0);
		}
#pragma warning restore 0169

		IntPtr id_fillColor_I;
		public unsafe void FillColor (int p0)
		{
			// Signature "(I)V": the int is passed through as is, with no conversion from any
			// managed colour type here.
			if (id_fillColor_I == IntPtr.Zero)
				id_fillColor_I = JNIEnv.GetMethodID (class_ref, "fillColor", "(I)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_fillColor_I, __args);
		}

		static Delegate cb_fillRectangle_FFFFI;
#pragma warning disable 0169
		/// <summary>
		/// Delegate shape is env, this, four floats and a trailing int, matching fillRectangle.
		/// </summary>
		static Delegate GetFillRectangle_FFFFIHandler ()
		{
			if (cb_fillRectangle_FFFFI == null)
				cb_fillRectangle_FFFFI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, int>) n_FillRectangle_FFFFI);
			return cb_fillRectangle_FFFFI;
		}

		/// <summary>
		/// All five arguments are primitives, so only this is resolved before forwarding.
		/// </summary>
		static void n_FillRectangle_FFFFI (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3, int p4)
		{
			global::Org.Jalmerel.Backend.Canvas.ICanvas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FillRectangle (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_fillRectangle_FFFFI;
		public unsafe void FillRectangle (float p0, float p1, float p2, float p3, int p4)
		{
			if (id_fillRectangle_FFFFI == IntPtr.Zero)
				id_fillRectangle_FFFFI = JNIEnv.GetMethodID (class_ref, "fillRectangle", "(FFFFI)V");
			// Five slots: the four floats fill 0 to 3, and the int goes last in slot 4, as
			// "(FFFFI)V" requires.
			JValue *__args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_fillRectangle_FFFFI, __args);
		}

		static Delegate cb_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for setBitmap, with the bitmap handle as
		/// its only argument.
		/// </summary>
		static Delegate GetSetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_Handler ()
		{
			if (cb_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_ == null)
				cb_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_);
			return cb_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_;
		}

		/// <summary>
		/// Wraps the bitmap handle without taking ownership before handing it to the managed
		/// SetBitmap.
		/// </summary>
		static void n_SetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jalmerel.Backend.Canvas.ICanvas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Backend.Canvas.IBitmap p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBitmap (p0);
		}
#pragma warning restore 0169

		IntPtr id_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_;
		public unsafe void SetBitmap (global::Org.Jalmerel.Backend.Canvas.IBitmap p0)
		{
			// Passes the bitmap's Java reference to setBitmap. This wrapper keeps no reference of
			// its own to the bitmap after the call.
			if (id_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_ == IntPtr.Zero)
				id_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setBitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_, __args);
		}

	}

}
