/*
 * Lets C# create and drive a Java tile loader for bitmap tile layers. Construction, the static log
 * field, and the cancel, dispose and loadTile calls are forwarded through JNI to the Java class
 * registered under this name. The class handle and every field and method ID are looked up on
 * first use and kept in static fields. Each of the three overridable methods has a handler
 * delegate that Java can call; it finds the managed wrapper and runs the C# method. That C# method
 * calls Java virtually for this exact type and non-virtually for managed subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jalmerel.Layers.Tile.Bitmap {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.tile.bitmap']/class[@name='BitmapTileLoader']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/tile/bitmap/BitmapTileLoader", DoNotGenerateAcw=true)]
	public partial class BitmapTileLoader : global::Org.Jalmerel.Layers.Tile.TileLoader {
		/// <summary>
		/// The static field ID is resolved on the first read of Log and reused afterwards.
		/// </summary>
		static IntPtr log_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.bitmap']/class[@name='BitmapTileLoader']/field[@name='log']"
		[Register ("log")]
		protected static global::Org.Slf4j.ILogger Log {
			get {
				if (log_jfieldId == IntPtr.Zero)
					log_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "log", "Lorg/slf4j/Logger;");
				// Each read fetches the current static value and wraps it, taking over the
				// returned local reference. There is no setter, so C# code can only read the
				// logger.
				return global::Java.Lang.Object.GetObject<global::Org.Slf4j.ILogger> (JNIEnv.GetStaticObjectField (class_ref, log_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The class handle is filled by JNIEnv.FindClass on the first read of class_ref and reused
		/// for every ID lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/tile/bitmap/BitmapTileLoader", ref java_class_handle);
			}
		}

		/// <summary>
		/// Members compare GetType() with ThresholdType to choose virtual dispatch for an exact
		/// loader and non-virtual dispatch for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BitmapTileLoader); }
		}

		/// <summary>
		/// Wraps an existing Java reference without running any Java constructor.
		/// </summary>
		protected BitmapTileLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_Lorg_jalmerel_tiling_TileSource_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.bitmap']/class[@name='BitmapTileLoader']/constructor[@name='BitmapTileLoader' and count(parameter)=2 and parameter[1][@type='org.jalmerel.layers.tile.bitmap.BitmapTileLayer'] and parameter[2][@type='org.jalmerel.tiling.TileSource']]"
		[Register (".ctor", "(Lorg/jalmerel/layers/tile/bitmap/BitmapTileLayer;Lorg/jalmerel/tiling/TileSource;)V", "")]
		public unsafe BitmapTileLoader (global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer tileLayer, global::Org.Jalmerel.Tiling.TileSource tileSource) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java side already created the object and the runtime is only
			// binding a wrapper to it.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments follow the Java signature order: tile layer first, tile source second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (tileLayer);
			__args [1] = new JValue (tileSource);
			// A managed subclass gets an instance of its own Java class, created by runtime type
			// and signature instead of the cached constructor ID.
			if (GetType () != typeof (BitmapTileLoader)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/layers/tile/bitmap/BitmapTileLayer;Lorg/jalmerel/tiling/TileSource;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/layers/tile/bitmap/BitmapTileLayer;Lorg/jalmerel/tiling/TileSource;)V", __args);
				return;
			}

			// The constructor ID is looked up once; SetHandle then takes over the new local
			// reference before the Java constructor runs.
			if (id_ctor_Lorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_Lorg_jalmerel_tiling_TileSource_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_Lorg_jalmerel_tiling_TileSource_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/layers/tile/bitmap/BitmapTileLayer;Lorg/jalmerel/tiling/TileSource;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_Lorg_jalmerel_tiling_TileSource_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_Lorg_jalmerel_tiling_TileSource_, __args);
			// Keeps both argument wrappers alive until the Java constructor has finished with
			// their references.
			GC.KeepAlive (tileLayer);
			GC.KeepAlive (tileSource);
		}

		/// <summary>
		/// The handler delegate is created once and shared by every Java-side call to cancel.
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
		/// Java calls to cancel arrive here and run the managed Cancel, so a subclass override
		/// takes effect.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		static IntPtr id_cancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.bitmap']/class[@name='BitmapTileLoader']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public override void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			// The non-virtual path for subclasses lets an override that calls base.Cancel() reach
			// the Java code without bouncing back into itself through n_Cancel.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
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
		/// Java calls to dispose arrive here; the wrapper is looked up without taking over the
		/// reference, then the managed Dispose runs.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.bitmap']/class[@name='BitmapTileLoader']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public override void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			// Same dispatch rule as Cancel: virtual for an exact loader, non-virtual on this Java
			// class for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

		static Delegate cb_loadTile_Lorg_jalmerel_layers_tile_MapTile_;
#pragma warning disable 0169
		static Delegate GetLoadTile_Lorg_jalmerel_layers_tile_MapTile_Handler ()
		{
			if (cb_loadTile_Lorg_jalmerel_layers_tile_MapTile_ == null)
				cb_loadTile_Lorg_jalmerel_layers_tile_MapTile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_LoadTile_Lorg_jalmerel_layers_tile_MapTile_);
			return cb_loadTile_Lorg_jalmerel_layers_tile_MapTile_;
		}

		/// <summary>
		/// Wraps both the loader and the tile without taking over their references. It runs the
		/// managed LoadTile and returns its result to Java as the boolean result.
		/// </summary>
		static bool n_LoadTile_Lorg_jalmerel_layers_tile_MapTile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
		{
			global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.MapTile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_tile, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.LoadTile (tile);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_loadTile_Lorg_jalmerel_layers_tile_MapTile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.bitmap']/class[@name='BitmapTileLoader']/method[@name='loadTile' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.tile.MapTile']]"
		[Register ("loadTile", "(Lorg/jalmerel/layers/tile/MapTile;)Z", "GetLoadTile_Lorg_jalmerel_layers_tile_MapTile_Handler")]
		protected override unsafe bool LoadTile (global::Org.Jalmerel.Layers.Tile.MapTile tile)
		{
			if (id_loadTile_Lorg_jalmerel_layers_tile_MapTile_ == IntPtr.Zero)
				id_loadTile_Lorg_jalmerel_layers_tile_MapTile_ = JNIEnv.GetMethodID (class_ref, "loadTile", "(Lorg/jalmerel/layers/tile/MapTile;)Z");

			// The tile is the single argument that the (MapTile)Z signature expects.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tile);
			bool __rm;
			// Both paths return the Java boolean unchanged, so a true or false from Java reaches
			// the caller as is.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod (Handle, id_loadTile_Lorg_jalmerel_layers_tile_MapTile_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadTile", "(Lorg/jalmerel/layers/tile/MapTile;)Z"), __args);
			bool __retval = __rm;
			// Keeps the tile wrapper reachable until the Java call has returned, so its reference
			// stays valid during the load.
			GC.KeepAlive (tile);
			return __retval;
		}
		
	}
}
