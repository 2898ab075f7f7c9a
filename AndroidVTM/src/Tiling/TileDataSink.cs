/*
 * Wraps a Java tile data sink that is constructed around another ITileDataSink, and forwards
 * Result, Completed, Process and SetTileImage to that Java object. Process carries a map element,
 * SetTileImage a bitmap and Completed a QueryResult to the Java side, and Result reads a
 * QueryResult back. Each forwarding method caches its method ID and makes a virtual call for the
 * exact type, or a nonvirtual call for a managed subclass. The n_ callbacks let Java reach a
 * managed subclass's overrides, and each Get...Handler builds and caches the delegate for one of
 * them.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Tiling {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileDataSink']"
	[global::Android.Runtime.Register ("org/jalmerel/tiling/TileDataSink", DoNotGenerateAcw=true)]
	public class TileDataSink : global::Java.Lang.Object, global::Org.Jalmerel.Tiling.ITileDataSink {
		/// <summary>
		/// Cached JNI class reference, filled on the first read of class_ref and used by every
		/// method ID lookup below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/TileDataSink", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TileDataSink); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected TileDataSink (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getResult;
		public virtual global::Org.Jalmerel.Tiling.QueryResult Result {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileDataSink']/method[@name='getResult' and count(parameter)=0]"
			[Register ("getResult", "()Lorg/jalmerel/tiling/QueryResult;", "GetGetResultHandler")]
			get {
				if (id_getResult == IntPtr.Zero)
					id_getResult = JNIEnv.GetMethodID (class_ref, "getResult", "()Lorg/jalmerel/tiling/QueryResult;");
				// The exact type calls getResult virtually. A managed subclass calls the Java
				// class's implementation nonvirtually, so its Java peer does not route the call
				// back into the managed override. The returned local reference is handed to the
				// wrapper, which releases it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.QueryResult> (JNIEnv.CallObjectMethod  (Handle, id_getResult), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.QueryResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResult", "()Lorg/jalmerel/tiling/QueryResult;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_ctor_Lorg_jalmerel_tiling_ITileDataSink_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileDataSink']/constructor[@name='TileDataSink' and count(parameter)=1 and parameter[1][@type='org.jalmerel.tiling.ITileDataSink']]"
		[Register (".ctor", "(Lorg/jalmerel/tiling/ITileDataSink;)V", "")]
		public unsafe TileDataSink (global::Org.Jalmerel.Tiling.ITileDataSink sink)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, so no
			// second one is built.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sink);
			// A subclass is created from its own managed type and the signature string, so its
			// Java object has the subclass's Java type. SetHandle runs before
			// FinishCreateInstance, so the handle is bound before the Java constructor runs.
			if (GetType () != typeof (TileDataSink)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/tiling/ITileDataSink;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/tiling/ITileDataSink;)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_tiling_ITileDataSink_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_tiling_ITileDataSink_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/tiling/ITileDataSink;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_tiling_ITileDataSink_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_tiling_ITileDataSink_, __args);
			// Keeps the inner sink's wrapper reachable until the constructor call has finished
			// with the handle copied into __args.
			GC.KeepAlive (sink);
		}

		/// <summary>
		/// Stored in a static field so the delegate is built once and stays referenced while native
		/// code may hold it; the Result getter's Register attribute names this handler.
		/// </summary>
		static Delegate cb_getResult;
#pragma warning disable 0169
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResult);
			return cb_getResult;
		}

		/// <summary>
		/// Java calls this on the peer of a managed subclass. The wrapper does not take the
		/// frame-owned reference, and the managed Result is returned as a new local reference for
		/// Java to receive.
		/// </summary>
		static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.TileDataSink __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileDataSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Result);
		}
#pragma warning restore 0169

		static Delegate cb_completed_Lorg_jalmerel_tiling_QueryResult_;
#pragma warning disable 0169
		static Delegate GetCompleted_Lorg_jalmerel_tiling_QueryResult_Handler ()
		{
			if (cb_completed_Lorg_jalmerel_tiling_QueryResult_ == null)
				cb_completed_Lorg_jalmerel_tiling_QueryResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Completed_Lorg_jalmerel_tiling_QueryResult_);
			return cb_completed_Lorg_jalmerel_tiling_QueryResult_;
		}

		/// <summary>
		/// Wraps the result without taking ownership and runs the managed Completed, which may be a
		/// subclass override.
		/// </summary>
		static void n_Completed_Lorg_jalmerel_tiling_QueryResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Org.Jalmerel.Tiling.TileDataSink __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileDataSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Tiling.QueryResult result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.QueryResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.Completed (result);
		}
#pragma warning restore 0169

		static IntPtr id_completed_Lorg_jalmerel_tiling_QueryResult_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileDataSink']/method[@name='completed' and count(parameter)=1 and parameter[1][@type='org.jalmerel.tiling.QueryResult']]"
		[Register ("completed", "(Lorg/jalmerel/tiling/QueryResult;)V", "GetCompleted_Lorg_jalmerel_tiling_QueryResult_Handler")]
		public virtual unsafe void Completed (global::Org.Jalmerel.Tiling.QueryResult result)
		{
			// The method ID is cached against class_ref on the first call; the subclass branch
			// looks it up again on each call through ThresholdClass.
			if (id_completed_Lorg_jalmerel_tiling_QueryResult_ == IntPtr.Zero)
				id_completed_Lorg_jalmerel_tiling_QueryResult_ = JNIEnv.GetMethodID (class_ref, "completed", "(Lorg/jalmerel/tiling/QueryResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_completed_Lorg_jalmerel_tiling_QueryResult_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "completed", "(Lorg/jalmerel/tiling/QueryResult;)V"), __args);
			// Keeps the result wrapper reachable until Java's completed returns, so the handle in
			// __args stays valid.
			GC.KeepAlive (result);
		}

		static Delegate cb_process_Lorg_jalmerel_core_MapElement_;
#pragma warning disable 0169
		static Delegate GetProcess_Lorg_jalmerel_core_MapElement_Handler ()
		{
			if (cb_process_Lorg_jalmerel_core_MapElement_ == null)
				cb_process_Lorg_jalmerel_core_MapElement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Process_Lorg_jalmerel_core_MapElement_);
			return cb_process_Lorg_jalmerel_core_MapElement_;
		}

		/// <summary>
		/// Same pattern as the completed callback: the managed instance is resolved, and the
		/// element wrapper is passed to Process without taking ownership.
		/// </summary>
		static void n_Process_Lorg_jalmerel_core_MapElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element)
		{
			global::Org.Jalmerel.Tiling.TileDataSink __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileDataSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapElement element = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapElement> (native_element, JniHandleOwnership.DoNotTransfer);
			__this.Process (element);
		}
#pragma warning restore 0169

		static IntPtr id_process_Lorg_jalmerel_core_MapElement_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileDataSink']/method[@name='process' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.MapElement']]"
		[Register ("process", "(Lorg/jalmerel/core/MapElement;)V", "GetProcess_Lorg_jalmerel_core_MapElement_Handler")]
		public virtual unsafe void Process (global::Org.Jalmerel.Core.MapElement element)
		{
			if (id_process_Lorg_jalmerel_core_MapElement_ == IntPtr.Zero)
				id_process_Lorg_jalmerel_core_MapElement_ = JNIEnv.GetMethodID (class_ref, "process", "(Lorg/jalmerel/core/MapElement;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (element);
			// Exact type uses virtual dispatch; a subclass calls the Java class's process
			// nonvirtually to avoid recursing into its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_process_Lorg_jalmerel_core_MapElement_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "process", "(Lorg/jalmerel/core/MapElement;)V"), __args);
			// Keeps the element wrapper reachable until the JNI call has returned.
			GC.KeepAlive (element);
		}

		static Delegate cb_setTileImage_Lorg_jalmerel_backend_canvas_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetTileImage_Lorg_jalmerel_backend_canvas_Bitmap_Handler ()
		{
			if (cb_setTileImage_Lorg_jalmerel_backend_canvas_Bitmap_ == null)
				cb_setTileImage_Lorg_jalmerel_backend_canvas_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTileImage_Lorg_jalmerel_backend_canvas_Bitmap_);
			return cb_setTileImage_Lorg_jalmerel_backend_canvas_Bitmap_;
		}

		/// <summary>
		/// The bitmap is resolved through the interface wrapper, since the Java parameter type is
		/// org.jalmerel.backend.canvas.Bitmap.
		/// </summary>
		static void n_SetTileImage_Lorg_jalmerel_backend_canvas_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			global::Org.Jalmerel.Tiling.TileDataSink __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileDataSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.SetTileImage (bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed parameter is the IBitmap interface, while the JNI signature still names the
		/// Java Bitmap type.
		/// </summary>
		static IntPtr id_setTileImage_Lorg_jalmerel_backend_canvas_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileDataSink']/method[@name='setTileImage' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.canvas.Bitmap']]"
		[Register ("setTileImage", "(Lorg/jalmerel/backend/canvas/Bitmap;)V", "GetSetTileImage_Lorg_jalmerel_backend_canvas_Bitmap_Handler")]
		public virtual unsafe void SetTileImage (global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap)
		{
			if (id_setTileImage_Lorg_jalmerel_backend_canvas_Bitmap_ == IntPtr.Zero)
				id_setTileImage_Lorg_jalmerel_backend_canvas_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setTileImage", "(Lorg/jalmerel/backend/canvas/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bitmap);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTileImage_Lorg_jalmerel_backend_canvas_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTileImage", "(Lorg/jalmerel/backend/canvas/Bitmap;)V"), __args);
			// Keeps the bitmap wrapper reachable until Java's setTileImage returns, so the handle
			// in __args stays valid.
			GC.KeepAlive (bitmap);
		}
	}
}
