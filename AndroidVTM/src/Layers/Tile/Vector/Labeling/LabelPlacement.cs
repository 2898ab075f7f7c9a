/*
 * Wraps a Java label-placement class through JNI. The constructor builds the Java object from a
 * map, a tile renderer and a zoom limiter. Cleanup forwards to the Java instance method, and
 * GetLabels calls a static Java method for a given tile. Method IDs are cached in static fields on
 * first use, and Cleanup reaches managed overrides through the n_Cleanup callback.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Tile.Vector.Labeling
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='LabelPlacement']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/tile/vector/labeling/LabelPlacement", DoNotGenerateAcw=true)]
	public class LabelPlacement : global::Java.Lang.Object {
		/// <summary>
		/// Per-class cache for the Java class handle, filled by the first class_ref access.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/tile/vector/labeling/LabelPlacement", ref java_class_handle);
			}
		}

		/// <summary>
		/// Cleanup uses this to choose between virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LabelPlacement); }
		}

		/// <summary>
		/// Binds a Java object that already exists; transfer decides who owns the JNI reference.
		/// </summary>
		protected LabelPlacement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='LabelPlacement']/constructor[@name='LabelPlacement' and count(parameter)=3 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.layers.tile.TileRenderer'] and parameter[3][@type='org.jalmerel.layers.tile.ZoomLimiter']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/TileRenderer;Lorg/jalmerel/layers/tile/ZoomLimiter;)V", "")]
		public unsafe LabelPlacement (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Layers.Tile.TileRenderer tileRenderer, global::Org.Jalmerel.Layers.Tile.ZoomLimiter zoomLimiter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (map);
			__args [1] = new JValue (tileRenderer);
			__args [2] = new JValue (zoomLimiter);
			// A managed subclass gets a Java object of its own Java type, chosen through GetType()
			// and the signature string, so Java can call its overrides.
			if (GetType () != typeof (LabelPlacement)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/TileRenderer;Lorg/jalmerel/layers/tile/ZoomLimiter;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/TileRenderer;Lorg/jalmerel/layers/tile/ZoomLimiter;)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_TileRenderer_Lorg_jalmerel_layers_tile_ZoomLimiter_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_TileRenderer_Lorg_jalmerel_layers_tile_ZoomLimiter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/TileRenderer;Lorg/jalmerel/layers/tile/ZoomLimiter;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_TileRenderer_Lorg_jalmerel_layers_tile_ZoomLimiter_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_TileRenderer_Lorg_jalmerel_layers_tile_ZoomLimiter_, __args);
			// Keeps the three argument wrappers alive until FinishCreateInstance has run the Java
			// constructor with their raw handles.
			GC.KeepAlive (map);
			GC.KeepAlive (tileRenderer);
			GC.KeepAlive (zoomLimiter);
		}

		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_TileRenderer_Lorg_jalmerel_layers_tile_ZoomLimiter_;

		static IntPtr id_cleanup;
		[Register ("cleanup", "()V", "GetCleanupHandler")]
		public virtual unsafe void Cleanup ()
		{
			if (id_cleanup == IntPtr.Zero)
				id_cleanup = JNIEnv.GetMethodID (class_ref, "cleanup", "()V");
			// Exact LabelPlacement instances use virtual Java dispatch. Subclasses call
			// LabelPlacement's Java cleanup directly, so a managed override that calls base does
			// not loop back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cleanup);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cleanup", "()V"));
		}

#pragma warning disable 0169
		static Delegate GetCleanupHandler ()
		{
			if (cb_cleanup == null)
				cb_cleanup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cleanup);
			return cb_cleanup;
		}

		/// <summary>
		/// Resolves the managed wrapper from the borrowed this reference and calls the virtual
		/// Cleanup.
		/// </summary>
		static void n_Cleanup (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelPlacement __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelPlacement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cleanup ();
		}
#pragma warning restore 0169

		static Delegate cb_cleanup;
		static IntPtr id_getLabels_Lorg_jalmerel_layers_tile_MapTile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='LabelPlacement']/method[@name='getLabels' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.tile.MapTile']]"
		[Register ("getLabels", "(Lorg/jalmerel/layers/tile/MapTile;)Lorg/jalmerel/layers/tile/vector/labeling/LabelTileData;", "")]
		public static unsafe global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelTileData GetLabels (global::Org.Jalmerel.Layers.Tile.MapTile tile)
		{
			// GetLabels is static, so its ID comes from GetStaticMethodID and the call needs
			// neither a Handle nor the subclass check.
			if (id_getLabels_Lorg_jalmerel_layers_tile_MapTile_ == IntPtr.Zero)
				id_getLabels_Lorg_jalmerel_layers_tile_MapTile_ = JNIEnv.GetStaticMethodID (class_ref, "getLabels", "(Lorg/jalmerel/layers/tile/MapTile;)Lorg/jalmerel/layers/tile/vector/labeling/LabelTileData;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tile);
			// TransferLocalRef hands the returned local reference to the new wrapper, which then
			// owns it; a null Java result comes back as null.
			global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelTileData __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelTileData> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLabels_Lorg_jalmerel_layers_tile_MapTile_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps tile alive until the static call has finished using its handle.
			GC.KeepAlive (tile);
			return __ret;
		}

	}
}
