/*
 * Exposes the Java class org/jalmerel/renderer/BitmapRenderer to managed code through JNI, so C#
 * can create instances and call setBitmap, setOffset, setPosition and updateBitmap on them. Each
 * public method looks up its Java method ID once, packs its arguments into a stack buffer of
 * JValue, and picks virtual or nonvirtual dispatch by comparing the runtime type with
 * ThresholdType. The static n_ methods carry calls the other way. Java calls them through
 * delegates that the Get...Handler methods build lazily. They wrap the raw handles as managed
 * objects and forward to the virtual C# methods, so overrides in managed subclasses receive
 * Java-side calls. Method IDs, the class handle and the delegates live in static fields shared by
 * every instance.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='BitmapRenderer']"
	[global::Android.Runtime.Register ("org/jalmerel/renderer/BitmapRenderer", DoNotGenerateAcw=true)]
	public class BitmapRenderer : global::Org.Jalmerel.Renderer.BucketRenderer {
		/// <summary>
		/// Cache that JNIEnv.FindClass fills through the ref argument in class_ref, so the Java
		/// class is looked up once and then reused. It is declared new to hide the base type's
		/// cache, because each wrapper type needs its own Java class.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/BitmapRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementation the nonvirtual branch of each method calls.
		/// Together with ThresholdType it marks where this wrapper's own Java code lives.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() before each call. When they are equal, the object is exactly
		/// this wrapper type and a plain virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BitmapRenderer); }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper. The transfer
		/// argument says whether the wrapper takes over the given reference.
		/// </summary>
		protected BitmapRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='BitmapRenderer']/constructor[@name='BitmapRenderer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BitmapRenderer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this wrapper is already bound to a Java object, so a second
			// Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass gets its Java object created from its own Java type, so calls
				// made in Java reach its overrides. For example, a class Foo derived from this
				// type gets a Foo Java peer, not a plain BitmapRenderer.
				if (GetType () != typeof (BitmapRenderer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up only on first use and is kept in the static
				// id_ctor for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to the wrapper, which then owns
				// its lifetime.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for setBitmap. It is kept in a static field so it
		/// stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_II;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetBitmap. It builds the delegate on the first
		/// request and returns the same delegate afterwards.
		/// </summary>
		static Delegate GetSetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_IIHandler ()
		{
			if (cb_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_II == null)
				cb_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_SetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_II);
			return cb_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_II;
		}

		/// <summary>
		/// Entry point for calls from Java. The handles arrive as references Java still owns, hence
		/// DoNotTransfer. The call goes through the virtual SetBitmap so that a managed override
		/// runs.
		/// </summary>
		static void n_SetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int width, int height)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.BitmapRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bitmap = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBitmap (bitmap, width, height);
		}
#pragma warning restore 0169

		static IntPtr id_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='BitmapRenderer']/method[@name='setBitmap' and count(parameter)=3 and parameter[1][@type='org.jalmerel.backend.canvas.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("setBitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;II)V", "GetSetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_IIHandler")]
		public virtual unsafe void SetBitmap (global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap, int width, int height)
		{
			// The method ID is resolved once against class_ref and reused by every instance.
			if (id_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_II == IntPtr.Zero)
				id_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_II = JNIEnv.GetMethodID (class_ref, "setBitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;II)V");
			try {
				// Three JValue slots in argument order (bitmap, width, height), matching the
				// (Bitmap;II)V signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (bitmap);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
				// Trace for a managed subclass calling SetBitmap: GetType() differs from
				// ThresholdType, so a virtual call would reach the subclass's Java peer and could
				// loop back into the managed override. The nonvirtual call instead runs this
				// class's Java setBitmap, and its ID is looked up again on every such call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBitmap_Lorg_jalmerel_backend_canvas_Bitmap_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;II)V"), __args);
			} finally {
				// Keeps the managed bitmap wrapper alive until the JNI call returns, so its Java
				// reference is not released while Java is still using it.
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Delegate for Java calls to setOffset, created once by GetSetOffset_FFHandler.
		/// </summary>
		static Delegate cb_setOffset_FF;
#pragma warning disable 0169
		static Delegate GetSetOffset_FFHandler ()
		{
			if (cb_setOffset_FF == null)
				cb_setOffset_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetOffset_FF);
			return cb_setOffset_FF;
		}

		/// <summary>
		/// The floats pass straight through; only the receiver has to be wrapped before the virtual
		/// SetOffset is called.
		/// </summary>
		static void n_SetOffset_FF (IntPtr jnienv, IntPtr native__this, float xOffset, float yOffset)
		{
			global::Org.Jalmerel.Renderer.BitmapRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.BitmapRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOffset (xOffset, yOffset);
		}
#pragma warning restore 0169

		static IntPtr id_setOffset_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='BitmapRenderer']/method[@name='setOffset' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setOffset", "(FF)V", "GetSetOffset_FFHandler")]
		public virtual unsafe void SetOffset (float xOffset, float yOffset)
		{
			if (id_setOffset_FF == IntPtr.Zero)
				id_setOffset_FF = JNIEnv.GetMethodID (class_ref, "setOffset", "(FF)V");
			try {
				// Two slots, xOffset then yOffset, matching (FF)V. Only primitives are passed, so
				// no argument needs GC.KeepAlive.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (xOffset);
				__args [1] = new JValue (yOffset);
				// This uses the same dispatch rule as SetBitmap: a plain call for this exact type,
				// and a nonvirtual call into this class's Java method for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOffset_FF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOffset", "(FF)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setPosition_Lorg_jalmerel_renderer_GLViewport_Position_;
#pragma warning disable 0169
		static Delegate GetSetPosition_Lorg_jalmerel_renderer_GLViewport_Position_Handler ()
		{
			if (cb_setPosition_Lorg_jalmerel_renderer_GLViewport_Position_ == null)
				cb_setPosition_Lorg_jalmerel_renderer_GLViewport_Position_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPosition_Lorg_jalmerel_renderer_GLViewport_Position_);
			return cb_setPosition_Lorg_jalmerel_renderer_GLViewport_Position_;
		}

		/// <summary>
		/// Java passes the receiver and the Position as references it still owns. Both are wrapped
		/// without taking ownership before the virtual SetPosition runs.
		/// </summary>
		static void n_SetPosition_Lorg_jalmerel_renderer_GLViewport_Position_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.BitmapRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var position = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport.Position> (native_position, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPosition (position);
		}
#pragma warning restore 0169

		static IntPtr id_setPosition_Lorg_jalmerel_renderer_GLViewport_Position_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='BitmapRenderer']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.GLViewport.Position']]"
		[global::Android.Runtime.Register ("setPosition", "(Lorg/jalmerel/renderer/GLViewport$Position;)V", "GetSetPosition_Lorg_jalmerel_renderer_GLViewport_Position_Handler")]
		public virtual unsafe void SetPosition (global::Org.Jalmerel.Renderer.GLViewport.Position position)
		{
			// The JNI signature uses GLViewport$Position because Position is a nested class of
			// GLViewport in Java.
			if (id_setPosition_Lorg_jalmerel_renderer_GLViewport_Position_ == IntPtr.Zero)
				id_setPosition_Lorg_jalmerel_renderer_GLViewport_Position_ = JNIEnv.GetMethodID (class_ref, "setPosition", "(Lorg/jalmerel/renderer/GLViewport$Position;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (position);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPosition_Lorg_jalmerel_renderer_GLViewport_Position_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPosition", "(Lorg/jalmerel/renderer/GLViewport$Position;)V"), __args);
			} finally {
				// Keeps the position wrapper, and so its Java reference, alive until the Java call
				// has finished.
				GC.KeepAlive (position);
			}
		}

		static Delegate cb_updateBitmap;
#pragma warning disable 0169
		static Delegate GetUpdateBitmapHandler ()
		{
			if (cb_updateBitmap == null)
				cb_updateBitmap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateBitmap);
			return cb_updateBitmap;
		}

		/// <summary>
		/// There are no arguments to convert, so Java calls here go straight to the virtual
		/// UpdateBitmap.
		/// </summary>
		static void n_UpdateBitmap (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.BitmapRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateBitmap ();
		}
#pragma warning restore 0169

		static IntPtr id_updateBitmap;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='BitmapRenderer']/method[@name='updateBitmap' and count(parameter)=0]"
		[global::Android.Runtime.Register ("updateBitmap", "()V", "GetUpdateBitmapHandler")]
		public virtual void UpdateBitmap ()
		{
			if (id_updateBitmap == IntPtr.Zero)
				id_updateBitmap = JNIEnv.GetMethodID (class_ref, "updateBitmap", "()V");
			try {
				// The Java method takes no arguments, so no JValue buffer is built and only the
				// dispatch choice remains.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateBitmap);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateBitmap", "()V"));
			} finally {
			}
		}

	}
}
