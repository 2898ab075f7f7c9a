/*
 * Wraps a Java tile data source that is built from another ITileDataSource and an int, and
 * forwards DataSource, Query, Cancel and Dispose to that Java object through JNI. Each forwarding
 * member looks up its Java method ID once into a static field. It then makes a virtual call when
 * the managed type is exactly this class, or a nonvirtual call on the Java class when a managed
 * subclass is in use. The n_ methods run the other way: Java calls them on the peer of a managed
 * subclass, and they find the managed instance and call its override. Each Get...Handler builds
 * and caches the delegate for one of those callbacks, as named in the matching Register attribute.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Tiling {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='OverzoomTileDataSource']"
	[global::Android.Runtime.Register ("org/jalmerel/tiling/OverzoomTileDataSource", DoNotGenerateAcw=true)]
	public class OverzoomTileDataSource : global::Java.Lang.Object, global::Org.Jalmerel.Tiling.ITileDataSource {
		/// <summary>
		/// Cached JNI class reference, filled on the first read of class_ref and shared by every
		/// method ID lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/OverzoomTileDataSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this class ends and managed subclasses
		/// begin; the forwarding members compare GetType() with ThresholdType to choose virtual or
		/// nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OverzoomTileDataSource); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected OverzoomTileDataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getDataSource;
		public virtual global::Org.Jalmerel.Tiling.ITileDataSource DataSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='OverzoomTileDataSource']/method[@name='getDataSource' and count(parameter)=0]"
			[Register ("getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;", "GetGetDataSourceHandler")]
			get {
				if (id_getDataSource == IntPtr.Zero)
					id_getDataSource = JNIEnv.GetMethodID (class_ref, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;");
				// For the exact type this is a plain virtual call. A subclass instance calls the
				// Java class's own getDataSource nonvirtually, because its Java peer would send a
				// virtual call back into the managed override and recurse. TransferLocalRef lets
				// the returned wrapper take over and release the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallObjectMethod  (Handle, id_getDataSource), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_ctor_Lorg_jalmerel_tiling_ITileDataSource_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='OverzoomTileDataSource']/constructor[@name='OverzoomTileDataSource' and count(parameter)=2 and parameter[1][@type='org.jalmerel.tiling.ITileDataSource'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lorg/jalmerel/tiling/ITileDataSource;I)V", "")]
		public unsafe OverzoomTileDataSource (global::Org.Jalmerel.Tiling.ITileDataSource tileDataSource, int overZoom)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, so no
			// second one is built.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments sit in a stack array in the order of the constructor signature; for
			// example overZoom = 3 puts the int 3 in __args[1], after the source reference in
			// __args[0].
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (tileDataSource);
			__args [1] = new JValue (overZoom);
			// A managed subclass needs a Java object of its own Java type, so it is created from
			// GetType() and the signature string rather than from the cached constructor ID.
			// SetHandle runs between StartCreateInstance and FinishCreateInstance, so the handle
			// is bound before the Java constructor runs.
			if (GetType () != typeof (OverzoomTileDataSource)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/tiling/ITileDataSource;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/tiling/ITileDataSource;I)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_tiling_ITileDataSource_I == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_tiling_ITileDataSource_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/tiling/ITileDataSource;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_tiling_ITileDataSource_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_tiling_ITileDataSource_I, __args);
			// Keeps the source wrapper reachable until the constructor call has finished with the
			// handle copied into __args.
			GC.KeepAlive (tileDataSource);
		}

		/// <summary>
		/// The delegate is held in a static field so it is built once and stays referenced while
		/// native code may hold it; the DataSource getter's Register attribute names this handler.
		/// </summary>
		static Delegate cb_getDataSource;
#pragma warning disable 0169
		static Delegate GetGetDataSourceHandler ()
		{
			if (cb_getDataSource == null)
				cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
			return cb_getDataSource;
		}

		/// <summary>
		/// Java calls this on the peer of a managed subclass; DoNotTransfer because the references
		/// belong to the calling JNI frame. It returns a new local reference to the managed
		/// DataSource value for Java to receive.
		/// </summary>
		static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.OverzoomTileDataSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.OverzoomTileDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataSource);
		}
#pragma warning restore 0169

		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Resolves the managed instance and runs its Cancel, which may be a subclass override.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.OverzoomTileDataSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.OverzoomTileDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// __this.Dispose() binds to the Dispose declared below, which calls Java's dispose, or to
		/// a subclass override of it.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.OverzoomTileDataSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.OverzoomTileDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		static Delegate cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_;
#pragma warning disable 0169
		static Delegate GetQuery_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_Handler ()
		{
			if (cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ == null)
				cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_);
			return cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_;
		}

		/// <summary>
		/// Both arguments are wrapped without taking ownership and then passed to the managed
		/// Query.
		/// </summary>
		static void n_Query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile, IntPtr native_sink)
		{
			global::Org.Jalmerel.Tiling.OverzoomTileDataSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.OverzoomTileDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.MapTile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_tile, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Tiling.ITileDataSink sink = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSink> (native_sink, JniHandleOwnership.DoNotTransfer);
			__this.Query (tile, sink);
		}
#pragma warning restore 0169

		static IntPtr id_cancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='OverzoomTileDataSource']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			// The ID is cached against class_ref, while the subclass branch looks it up again on
			// each call through ThresholdClass.
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
		}

		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='OverzoomTileDataSource']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			// Same dispatch rule as Cancel; this acts on the Java object and does not release
			// Handle.
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

		static IntPtr id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='OverzoomTileDataSource']/method[@name='query' and count(parameter)=2 and parameter[1][@type='org.jalmerel.layers.tile.MapTile'] and parameter[2][@type='org.jalmerel.tiling.ITileDataSink']]"
		[Register ("query", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/ITileDataSink;)V", "GetQuery_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_Handler")]
		public virtual unsafe void Query (global::Org.Jalmerel.Layers.Tile.MapTile tile, global::Org.Jalmerel.Tiling.ITileDataSink sink)
		{
			if (id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ == IntPtr.Zero)
				id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ = JNIEnv.GetMethodID (class_ref, "query", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/ITileDataSink;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (tile);
			__args [1] = new JValue (sink);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "query", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/ITileDataSink;)V"), __args);
			// Both wrappers stay reachable past the JNI call, so the handles copied into __args
			// remain valid while Java runs query.
			GC.KeepAlive (tile);
			GC.KeepAlive (sink);
		}
	}
}
