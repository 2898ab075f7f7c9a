/*
 * Exposes a Java UrlTileDataSource object to managed code and lets managed subclasses take part in
 * its Java calls. Four protected properties read and write the Java object's fields. They use
 * field ids that are looked up on first use and then cached in static fields, all resolved against
 * the class reference held in java_class_handle. The constructor either adopts an existing handle
 * or creates the Java object, and Cancel, Dispose and Query forward to the Java methods of the
 * same names. Each of those three methods has a static handler getter and an n_ callback through
 * which Java reaches a managed override.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Jalmerel.Tiling.Source
{

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='UrlTileDataSource']"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "CA1416:This call site is reachable on all platforms", Justification = "Suppressing 'unsupported on android' warnings for generated code")]
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/UrlTileDataSource", DoNotGenerateAcw=true)]
	public class UrlTileDataSource : global::Java.Lang.Object, global::Org.Jalmerel.Tiling.ITileDataSource {
		/// <summary>
		/// Zero until MConn is first read or written. Both accessors fill it the same way, so
		/// either may run first.
		/// </summary>
		static IntPtr mConn_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='UrlTileDataSource']/field[@name='mConn']"
		[Register ("mConn")]
		protected global::Org.Jalmerel.Tiling.Source.IHttpEngine MConn {
			// The Java field is declared as HttpEngine while this property is typed by the managed
			// interface, so the field signature must stay "Lorg/jalmerel/tiling/source/HttpEngine;"
			// or GetFieldID fails.
			get {
				if (mConn_jfieldId == IntPtr.Zero)
					mConn_jfieldId = JNIEnv.GetFieldID (class_ref, "mConn", "Lorg/jalmerel/tiling/source/HttpEngine;");
				// GetObjectField returns a new local reference, and TransferLocalRef hands it to
				// the wrapper so it is released there rather than here.
				global::Org.Jalmerel.Tiling.Source.IHttpEngine __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.IHttpEngine> (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mConn_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				if (mConn_jfieldId == IntPtr.Zero)
					mConn_jfieldId = JNIEnv.GetFieldID (class_ref, "mConn", "Lorg/jalmerel/tiling/source/HttpEngine;");
				// The setter owns the local reference made from value and deletes it in the
				// finally block even when SetField throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mConn_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field id for mTileDecoder, filled lazily by whichever accessor runs first, like the
		/// other field ids.
		/// </summary>
		static IntPtr mTileDecoder_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='UrlTileDataSource']/field[@name='mTileDecoder']"
		[Register ("mTileDecoder")]
		protected global::Org.Jalmerel.Tiling.Source.ITileDecoder MTileDecoder {
			get {
				if (mTileDecoder_jfieldId == IntPtr.Zero)
					mTileDecoder_jfieldId = JNIEnv.GetFieldID (class_ref, "mTileDecoder", "Lorg/jalmerel/tiling/source/ITileDecoder;");
				global::Org.Jalmerel.Tiling.Source.ITileDecoder __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.ITileDecoder> (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mTileDecoder_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				if (mTileDecoder_jfieldId == IntPtr.Zero)
					mTileDecoder_jfieldId = JNIEnv.GetFieldID (class_ref, "mTileDecoder", "Lorg/jalmerel/tiling/source/ITileDecoder;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mTileDecoder_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr mTileSource_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='UrlTileDataSource']/field[@name='mTileSource']"
		[Register ("mTileSource")]
		protected global::Org.Jalmerel.Tiling.Source.UrlTileSource MTileSource {
			get {
				if (mTileSource_jfieldId == IntPtr.Zero)
					mTileSource_jfieldId = JNIEnv.GetFieldID (class_ref, "mTileSource", "Lorg/jalmerel/tiling/source/UrlTileSource;");
				global::Org.Jalmerel.Tiling.Source.UrlTileSource __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.UrlTileSource> (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mTileSource_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				if (mTileSource_jfieldId == IntPtr.Zero)
					mTileSource_jfieldId = JNIEnv.GetFieldID (class_ref, "mTileSource", "Lorg/jalmerel/tiling/source/UrlTileSource;");
				// The UrlTileSource value becomes a local JNI reference that exists only for the
				// SetField call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mTileSource_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr mUseCache_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='UrlTileDataSource']/field[@name='mUseCache']"
		[Register ("mUseCache")]
		protected bool MUseCache {
			get {
				if (mUseCache_jfieldId == IntPtr.Zero)
					mUseCache_jfieldId = JNIEnv.GetFieldID (class_ref, "mUseCache", "Z");
				// mUseCache is a Java boolean (signature Z), so it is read and written as a
				// primitive with no reference to create or delete.
				bool __ret = JNIEnv.GetBooleanField (((global::Java.Lang.Object) this).Handle, mUseCache_jfieldId);
				return __ret;
			}
			set {
				if (mUseCache_jfieldId == IntPtr.Zero)
					mUseCache_jfieldId = JNIEnv.GetFieldID (class_ref, "mUseCache", "Z");
				JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mUseCache_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass gets the ref so it can store the class handle in java_class_handle on the
		/// first lookup and return it on later ones. Every method and field id in this class is
		/// resolved against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/UrlTileDataSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the binding's own class. The virtual methods
		/// compare GetType() with ThresholdType to choose between a normal and a nonvirtual Java
		/// call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UrlTileDataSource); }
		}

		/// <summary>
		/// Used when a Java object already exists: it wraps that handle with the given ownership
		/// instead of creating a new Java object.
		/// </summary>
		protected UrlTileDataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_jalmerel_tiling_source_UrlTileSource_Lorg_jalmerel_tiling_source_ITileDecoder_Lorg_jalmerel_tiling_source_HttpEngine_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='UrlTileDataSource']/constructor[@name='UrlTileDataSource' and count(parameter)=3 and parameter[1][@type='org.jalmerel.tiling.source.UrlTileSource'] and parameter[2][@type='org.jalmerel.tiling.source.ITileDecoder'] and parameter[3][@type='org.jalmerel.tiling.source.HttpEngine']]"
		[Register (".ctor", "(Lorg/jalmerel/tiling/source/UrlTileSource;Lorg/jalmerel/tiling/source/ITileDecoder;Lorg/jalmerel/tiling/source/HttpEngine;)V", "")]
		public unsafe UrlTileDataSource (global::Org.Jalmerel.Tiling.Source.UrlTileSource tileSource, global::Org.Jalmerel.Tiling.Source.ITileDecoder tileDecoder, global::Org.Jalmerel.Tiling.Source.IHttpEngine conn) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the object is already bound to a Java instance, so no
			// second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// The arguments are built before the branch because both creation paths pass the same
			// three values to the Java constructor.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (tileSource);
			__args [1] = new JValue (tileDecoder);
			__args [2] = new JValue (conn);
			// For a managed subclass, the Java object is created from the subclass's own type with
			// the same constructor signature, so Java calls to overridden methods can reach the
			// managed overrides. The method then returns without the constructor lookup below.
			if (GetType () != typeof (UrlTileDataSource)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/tiling/source/UrlTileSource;Lorg/jalmerel/tiling/source/ITileDecoder;Lorg/jalmerel/tiling/source/HttpEngine;)V", __args), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lorg/jalmerel/tiling/source/UrlTileSource;Lorg/jalmerel/tiling/source/ITileDecoder;Lorg/jalmerel/tiling/source/HttpEngine;)V", __args);
				return;
			}

			// The plain case looks up the Java constructor once, creates the object, takes
			// ownership of the returned local reference, then runs the constructor body.
			if (id_ctor_Lorg_jalmerel_tiling_source_UrlTileSource_Lorg_jalmerel_tiling_source_ITileDecoder_Lorg_jalmerel_tiling_source_HttpEngine_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_tiling_source_UrlTileSource_Lorg_jalmerel_tiling_source_ITileDecoder_Lorg_jalmerel_tiling_source_HttpEngine_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/tiling/source/UrlTileSource;Lorg/jalmerel/tiling/source/ITileDecoder;Lorg/jalmerel/tiling/source/HttpEngine;)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_tiling_source_UrlTileSource_Lorg_jalmerel_tiling_source_ITileDecoder_Lorg_jalmerel_tiling_source_HttpEngine_, __args), JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lorg_jalmerel_tiling_source_UrlTileSource_Lorg_jalmerel_tiling_source_ITileDecoder_Lorg_jalmerel_tiling_source_HttpEngine_, __args);
			// Keeps the three arguments reachable until the Java constructor has taken their
			// handles.
			GC.KeepAlive (tileSource);
			GC.KeepAlive (tileDecoder);
			GC.KeepAlive (conn);
		}

		/// <summary>
		/// Delegate built once by GetCancelHandler and reused afterwards. The name in Cancel's
		/// Register attribute points the runtime at that getter.
		/// </summary>
		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Called from Java when cancel runs on an object whose managed type overrides Cancel.
		/// DoNotTransfer leaves the JNI reference with the caller, and the call is then dispatched
		/// to the managed override.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.UrlTileDataSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.UrlTileDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		static IntPtr id_cancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='UrlTileDataSource']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			// When the instance is exactly this type, a virtual Java call is enough. For a
			// subclass, the nonvirtual call runs the Java class's own cancel, since a virtual call
			// would reach n_Cancel and come back to the managed override in a loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancel);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
		}

		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Works like n_Cancel, but for dispose: it wraps the caller's reference without taking
		/// ownership and calls the managed Dispose.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.UrlTileDataSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.UrlTileDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='UrlTileDataSource']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			// Same dispatch rule as Cancel, applied to the Java dispose method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

		static Delegate cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the Query callback delegate, created once through JNINativeWrapper on first
		/// request and cached in the static field above.
		/// </summary>
		static Delegate GetQuery_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_Handler ()
		{
			if (cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ == null)
				cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_);
			return cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_;
		}

		/// <summary>
		/// The tile and sink references belong to the Java caller, so they are wrapped with
		/// DoNotTransfer before the managed Query runs.
		/// </summary>
		static void n_Query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile, IntPtr native_sink)
		{
			global::Org.Jalmerel.Tiling.Source.UrlTileDataSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.UrlTileDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.MapTile p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_tile, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Tiling.ITileDataSink p1 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSink> (native_sink, JniHandleOwnership.DoNotTransfer);
			__this.Query (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='UrlTileDataSource']/method[@name='query' and count(parameter)=2 and parameter[1][@type='org.jalmerel.layers.tile.MapTile'] and parameter[2][@type='org.jalmerel.tiling.ITileDataSink']]"
		[Register ("query", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/ITileDataSink;)V", "GetQuery_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_Handler")]
		public virtual unsafe void Query (global::Org.Jalmerel.Layers.Tile.MapTile tile, global::Org.Jalmerel.Tiling.ITileDataSink sink)
		{
			if (id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ == IntPtr.Zero)
				id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ = JNIEnv.GetMethodID (class_ref, "query", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/ITileDataSink;)V");
			// The two arguments are packed into a stack array of JValue in Java parameter order:
			// tile first, then sink.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (tile);
			__args [1] = new JValue (sink);
			// A subclass does not use the cached id. It gets a method id looked up on
			// ThresholdClass on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "query", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/ITileDataSink;)V"), __args);
			// Keeps tile and sink alive until the Java call has returned, so their handles stay
			// valid for its whole duration.
			GC.KeepAlive (tile);
			GC.KeepAlive (sink);
		}

	}
}
