/*
 * Exposes a Java building-extrusion map layer to .NET through JNI. The constructors create the
 * Java peer object. Each instance wrapper looks up a Java method ID, caches it, and invokes that
 * method on the peer. Each virtual method also has a static n_* callback that Java can enter to
 * reach a .NET override. All shared state is static and filled lazily on first use: the class
 * handle, the method and field IDs, and the callback delegates. Properties read and write the Java
 * class's fields directly, and a nested class wraps a Java inner class with only the handle
 * plumbing.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Tile.Buildings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.tile.buildings']/class[@name='BuildingLayer']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/tile/buildings/BuildingLayer", DoNotGenerateAcw=true)]
	public partial class BuildingLayer : global::Org.Jalmerel.Layers.Layer, global::Org.Jalmerel.Layers.Tile.ZoomLimiter.IZoomLimiter, global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLayer.ITileLoaderThemeHook {
		/// <summary>
		/// Holds the Java class reference that JNIEnv.FindClass stores through its ref parameter;
		/// it stays zero until class_ref is first read.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first read and returns the cached handle afterwards. Every
		/// method-ID and field-ID lookup in this class depends on it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass fill the cache once, so later
				// reads skip the class lookup.
				return JNIEnv.FindClass ("org/jalmerel/layers/tile/buildings/BuildingLayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class the non-virtual call path binds to when a .NET subclass runs a
		/// member of this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper method compares this with GetType(). Equality means the object is exactly
		/// BuildingLayer, so a normal virtual Java call is used. Otherwise the call goes
		/// non-virtually to this class, so a .NET override that calls base does not re-enter itself
		/// through the Java callback.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BuildingLayer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one Java hands back. The transfer
		/// argument decides whether this wrapper takes over the incoming reference.
		/// </summary>
		protected BuildingLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI constructor ID for the (Map, VectorTileLayer) overload, looked up only on the
		/// first direct construction.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.buildings']/class[@name='BuildingLayer']/constructor[@name='BuildingLayer' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.layers.tile.vector.VectorTileLayer']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V", "")]
		public unsafe BuildingLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLayer tileLayer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this wrapper, for example
			// when construction started on the Java side. Returning early avoids creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack for this call only. Its order must match the
			// JNI signature string exactly: map first, tileLayer second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (map);
			__args [1] = new JValue (tileLayer);
			// For a .NET subclass, the Java object is created from the subclass's own Java type,
			// resolved from GetType(). That way the Java side dispatches to the subclass's
			// overrides rather than to plain BuildingLayer.
			if (GetType () != typeof (BuildingLayer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two phases. StartCreateInstance yields the new object's
				// reference, SetHandle binds it to this wrapper, and only then does
				// FinishCreateInstance run the constructor. So a callback made during construction
				// already finds this wrapper.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V", __args);
				return;
			}

			// The method ID is looked up by name and signature only when the cache is still zero;
			// later constructions reuse it.
			if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_, __args);
			// Keeps the managed argument wrappers reachable until the Java constructor has
			// returned, so the handles copied into __args stay valid for the whole call.
			GC.KeepAlive (map);
			GC.KeepAlive (tileLayer);
		}

		/// <summary>
		/// Cached constructor ID for the overload that adds a boolean mesh flag (JNI type Z).
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.buildings']/class[@name='BuildingLayer']/constructor[@name='BuildingLayer' and count(parameter)=3 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.layers.tile.vector.VectorTileLayer'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;Z)V", "")]
		public unsafe BuildingLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLayer tileLayer, bool mesh) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the two-argument overload, an existing peer ends construction at once.
			if (Handle != IntPtr.Zero)
				return;

			// Three slots are used: map, tileLayer and mesh, in signature order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (map);
			__args [1] = new JValue (tileLayer);
			// The bool goes to Java as a JNI boolean, matching the Z in the signature.
			__args [2] = new JValue (mesh);
			// A subclass instance again gets its Java object from its own Java type, using the
			// same signature string.
			if (GetType () != typeof (BuildingLayer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;Z)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;Z)V", __args);
				return;
			}

			// The ID is keyed by the full signature, so it cannot clash with the two-argument
			// constructor's cached ID.
			if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_Z == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;Z)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_Z, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_Z, __args);
			// Only the object arguments need keeping alive; mesh is a value copied into the
			// JValue.
			GC.KeepAlive (map);
			GC.KeepAlive (tileLayer);
		}

		/// <summary>
		/// Cached constructor ID for the five-argument overload: map, layer, zoomMin, zoomMax, mesh
		/// (signature IIZ).
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_IIZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.buildings']/class[@name='BuildingLayer']/constructor[@name='BuildingLayer' and count(parameter)=5 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.layers.tile.vector.VectorTileLayer'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;IIZ)V", "")]
		public unsafe BuildingLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLayer tileLayer, int zoomMin, int zoomMax, bool mesh) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that is already bound stops construction here, like the other overloads.
			if (Handle != IntPtr.Zero)
				return;

			// Five slots, filled in exactly the order of the (Map, VectorTileLayer, int, int,
			// boolean) signature.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (map);
			__args [1] = new JValue (tileLayer);
			// zoomMin and zoomMax are passed to Java unchanged. This side makes no range or
			// ordering check between them.
			__args [2] = new JValue (zoomMin);
			__args [3] = new JValue (zoomMax);
			__args [4] = new JValue (mesh);
			// Subclass path: the Java object is built from the runtime type so that overrides stay
			// reachable from Java.
			if (GetType () != typeof (BuildingLayer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;IIZ)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;IIZ)V", __args);
				return;
			}

			// Looked up once per process and then reused for every direct BuildingLayer
			// construction with zoom bounds.
			if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_IIZ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_IIZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;IIZ)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_IIZ, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_IIZ, __args);
			// The two object arguments are held alive past the JNI call; the int and bool
			// arguments were copied by value.
			GC.KeepAlive (map);
			GC.KeepAlive (tileLayer);
		}

		/// <summary>
		/// Keeps the JNI callback delegate in a static field, so it is built once and stays
		/// reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_addZoomLimit;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AddZoomLimit names this handler. The runtime calls it to
		/// obtain the native entry point when a .NET subclass overrides the method.
		/// </summary>
		static Delegate GetAddZoomLimitHandler ()
		{
			if (cb_addZoomLimit == null)
				cb_addZoomLimit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddZoomLimit);
			return cb_addZoomLimit;
		}

		/// <summary>
		/// Java enters here. The Java this is mapped to its .NET wrapper without taking ownership
		/// of the reference, and the call is dispatched virtually, so a subclass override runs.
		/// </summary>
		static void n_AddZoomLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddZoomLimit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for addZoomLimit, used only on the virtual-call path.
		/// </summary>
		static IntPtr id_addZoomLimit;
		/// <summary>
		/// Forwards to the Java addZoomLimit. A .NET override is reached from Java through
		/// n_AddZoomLimit.
		/// </summary>
		[Register ("addZoomLimit", "()V", "GetAddZoomLimitHandler")]
		public virtual unsafe void AddZoomLimit ()
		{
			if (id_addZoomLimit == IntPtr.Zero)
				id_addZoomLimit = JNIEnv.GetMethodID (class_ref, "addZoomLimit", "()V");
			try {

				// Exact BuildingLayer instances use the cached ID with a virtual call. Subclass
				// instances resolve the ID against ThresholdClass on each call and invoke it
				// non-virtually, which runs the Java implementation even though the subclass
				// overrides it.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addZoomLimit);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addZoomLimit", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the complete callback, created on first request and kept afterwards.
		/// </summary>
		static Delegate cb_complete_Lorg_jalmerel_layers_tile_MapTile_Z;
#pragma warning disable 0169
		static Delegate GetComplete_Lorg_jalmerel_layers_tile_MapTile_ZHandler ()
		{
			if (cb_complete_Lorg_jalmerel_layers_tile_MapTile_Z == null)
				cb_complete_Lorg_jalmerel_layers_tile_MapTile_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Complete_Lorg_jalmerel_layers_tile_MapTile_Z);
			return cb_complete_Lorg_jalmerel_layers_tile_MapTile_Z;
		}

		/// <summary>
		/// Converts the Java tile reference into its .NET wrapper without taking ownership. The
		/// success flag arrives as a plain bool and is passed through unchanged.
		/// </summary>
		static void n_Complete_Lorg_jalmerel_layers_tile_MapTile_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tile, bool success)
		{
			global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.MapTile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_tile, JniHandleOwnership.DoNotTransfer);
			__this.Complete (tile, success);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for complete(MapTile, boolean).
		/// </summary>
		static IntPtr id_complete_Lorg_jalmerel_layers_tile_MapTile_Z;
		/// <summary>
		/// Calls the Java complete method with a tile and a success flag; a .NET override receives
		/// Java's calls through n_Complete.
		/// </summary>
		[Register ("complete", "(Lorg/jalmerel/layers/tile/MapTile;Z)V", "GetComplete_Lorg_jalmerel_layers_tile_MapTile_ZHandler")]
		public virtual unsafe void Complete (global::Org.Jalmerel.Layers.Tile.MapTile tile, bool success)
		{
			if (id_complete_Lorg_jalmerel_layers_tile_MapTile_Z == IntPtr.Zero)
				id_complete_Lorg_jalmerel_layers_tile_MapTile_Z = JNIEnv.GetMethodID (class_ref, "complete", "(Lorg/jalmerel/layers/tile/MapTile;Z)V");
			try {
				// Two slots: the tile reference first, then the boolean, in signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (tile);
				__args [1] = new JValue (success);


				// The same exact-type test as the other wrappers selects the virtual or the
				// non-virtual Java call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_complete_Lorg_jalmerel_layers_tile_MapTile_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "complete", "(Lorg/jalmerel/layers/tile/MapTile;Z)V"), __args);
			} finally {
				// Runs whether the Java call returns or throws, so the tile wrapper cannot be
				// collected while Java still uses its handle.
				GC.KeepAlive (tile);
			}
		}

		/// <summary>
		/// Cached static method ID for get. There is no callback pair for it because static methods
		/// cannot be overridden.
		/// </summary>
		static IntPtr id_get_Lorg_jalmerel_layers_tile_MapTile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.buildings']/class[@name='BuildingLayer']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.tile.MapTile']]"
		[Register ("get", "(Lorg/jalmerel/layers/tile/MapTile;)Lorg/jalmerel/renderer/bucket/ExtrusionBuckets;", "")]
		public static unsafe global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets Get (global::Org.Jalmerel.Layers.Tile.MapTile tile)
		{
			// Static methods need GetStaticMethodID rather than GetMethodID; the lookup happens
			// once against the Java class.
			if (id_get_Lorg_jalmerel_layers_tile_MapTile_ == IntPtr.Zero)
				id_get_Lorg_jalmerel_layers_tile_MapTile_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Lorg/jalmerel/layers/tile/MapTile;)Lorg/jalmerel/renderer/bucket/ExtrusionBuckets;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tile);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is
				// released by the runtime rather than leaked. The result type is the Java
				// ExtrusionBuckets bound for the given tile.
				global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_Lorg_jalmerel_layers_tile_MapTile_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the tile argument alive until the static call has finished.
				GC.KeepAlive (tile);
			}
		}

		/// <summary>
		/// Cached delegate for the getKeyOrDefault callback.
		/// </summary>
		static Delegate cb_getKeyOrDefault_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetKeyOrDefault names this handler so a .NET override can be
		/// registered with Java.
		/// </summary>
		static Delegate GetGetKeyOrDefault_Ljava_lang_String_Handler ()
		{
			if (cb_getKeyOrDefault_Ljava_lang_String_ == null)
				cb_getKeyOrDefault_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetKeyOrDefault_Ljava_lang_String_);
			return cb_getKeyOrDefault_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here with a Java string. It is converted to a .NET string and passed to the
		/// possibly overridden method, and the result is converted back into a new Java string.
		/// </summary>
		static IntPtr n_GetKeyOrDefault_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the incoming string reference belongs to the caller's
			// JNI frame and must not be freed here.
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// NewString allocates a fresh Java string local reference, which becomes the value
			// Java receives from the call.
			IntPtr __ret = JNIEnv.NewString (__this.GetKeyOrDefault (key));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getKeyOrDefault(String).
		/// </summary>
		static IntPtr id_getKeyOrDefault_Ljava_lang_String_;
		[Register ("getKeyOrDefault", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetKeyOrDefault_Ljava_lang_String_Handler")]
		protected virtual unsafe string GetKeyOrDefault (string key)
		{
			if (id_getKeyOrDefault_Ljava_lang_String_ == IntPtr.Zero)
				id_getKeyOrDefault_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getKeyOrDefault", "(Ljava/lang/String;)Ljava/lang/String;");
			// The .NET key is copied into a new Java string local reference, because JNI cannot
			// take a managed string directly.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);
				string __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKeyOrDefault_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeyOrDefault", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the key's local reference on every exit path, so repeated calls do not
				// accumulate local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached delegate for the getValue callback.
		/// </summary>
		static Delegate cb_getValue_Lorg_jalmerel_core_MapElement_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetValue names this handler for registration when a subclass
		/// overrides it.
		/// </summary>
		static Delegate GetGetValue_Lorg_jalmerel_core_MapElement_Ljava_lang_String_Handler ()
		{
			if (cb_getValue_Lorg_jalmerel_core_MapElement_Ljava_lang_String_ == null)
				cb_getValue_Lorg_jalmerel_core_MapElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Lorg_jalmerel_core_MapElement_Ljava_lang_String_);
			return cb_getValue_Lorg_jalmerel_core_MapElement_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here with an element and a key. Both are converted to .NET form without
		/// ownership, the possibly overridden GetValue runs, and its string result is returned as a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetValue_Lorg_jalmerel_core_MapElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_key)
		{
			global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapElement element = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapElement> (native_element, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetValue (element, key));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getValue(MapElement, String).
		/// </summary>
		static IntPtr id_getValue_Lorg_jalmerel_core_MapElement_Ljava_lang_String_;
		[Register ("getValue", "(Lorg/jalmerel/core/MapElement;Ljava/lang/String;)Ljava/lang/String;", "GetGetValue_Lorg_jalmerel_core_MapElement_Ljava_lang_String_Handler")]
		protected virtual unsafe string GetValue (global::Org.Jalmerel.Core.MapElement element, string key)
		{
			if (id_getValue_Lorg_jalmerel_core_MapElement_Ljava_lang_String_ == IntPtr.Zero)
				id_getValue_Lorg_jalmerel_core_MapElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getValue", "(Lorg/jalmerel/core/MapElement;Ljava/lang/String;)Ljava/lang/String;");
			// The key must become a Java string before the call. The element is passed as the
			// handle of its wrapper.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (element);
				__args [1] = new JValue (native_key);
				string __ret;
				// The same exact-type test picks the virtual or non-virtual call, and the result
				// is converted to a .NET string either way.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue_Lorg_jalmerel_core_MapElement_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "(Lorg/jalmerel/core/MapElement;Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The key's local reference is freed and the element wrapper is kept alive, both
				// on every exit path.
				JNIEnv.DeleteLocalRef (native_key);
				GC.KeepAlive (element);
			}
		}

		/// <summary>
		/// Cached delegate for the process callback, whose signature takes four objects and an int
		/// and returns a boolean.
		/// </summary>
		static Delegate cb_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I;
#pragma warning disable 0169
		static Delegate GetProcess_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_IHandler ()
		{
			if (cb_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I == null)
				cb_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_Process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I);
			return cb_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I;
		}

		/// <summary>
		/// Java enters here. Each of the four object references is mapped to its .NET wrapper
		/// without ownership, and level passes through unchanged. The bool from the override is
		/// returned to Java as the method's result.
		/// </summary>
		static bool n_Process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I (IntPtr jnienv, IntPtr native__this, IntPtr native_tile, IntPtr native_buckets, IntPtr native_element, IntPtr native_style, int level)
		{
			global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.MapTile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_tile, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets buckets = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (native_buckets, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapElement element = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapElement> (native_element, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Styles.RenderStyle style = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Process (tile, buckets, element, style, level);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for process(MapTile, RenderBuckets, MapElement, RenderStyle, int),
		/// which returns a boolean.
		/// </summary>
		static IntPtr id_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I;
		[Register ("process", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/renderer/bucket/RenderBuckets;Lorg/jalmerel/core/MapElement;Lorg/jalmerel/theme/styles/RenderStyle;I)Z", "GetProcess_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_IHandler")]
		public virtual unsafe bool Process (global::Org.Jalmerel.Layers.Tile.MapTile tile, global::Org.Jalmerel.Renderer.Bucket.RenderBuckets buckets, global::Org.Jalmerel.Core.MapElement element, global::Org.Jalmerel.Theme.Styles.RenderStyle style, int level)
		{
			if (id_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I == IntPtr.Zero)
				id_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I = JNIEnv.GetMethodID (class_ref, "process", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/renderer/bucket/RenderBuckets;Lorg/jalmerel/core/MapElement;Lorg/jalmerel/theme/styles/RenderStyle;I)Z");
			try {
				// Five slots in signature order: tile, buckets, element, style, then level.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (tile);
				__args [1] = new JValue (buckets);
				__args [2] = new JValue (element);
				__args [3] = new JValue (style);
				__args [4] = new JValue (level);

				bool __ret;
				// Exact BuildingLayer instances call through the cached ID. Subclasses bind to the
				// Java implementation non-virtually, so a base call from an override does not loop
				// back into itself.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "process", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/renderer/bucket/RenderBuckets;Lorg/jalmerel/core/MapElement;Lorg/jalmerel/theme/styles/RenderStyle;I)Z"), __args);
				return __ret;
			} finally {
				// All four object arguments are held alive until the call ends, including when it
				// throws.
				GC.KeepAlive (tile);
				GC.KeepAlive (buckets);
				GC.KeepAlive (element);
				GC.KeepAlive (style);
			}
		}

		/// <summary>
		/// Cached delegate for the processElement callback.
		/// </summary>
		static Delegate cb_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_;
#pragma warning disable 0169
		static Delegate GetProcessElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_Handler ()
		{
			if (cb_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_ == null)
				cb_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_);
			return cb_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_;
		}

		/// <summary>
		/// Java enters here with an element, an extrusion style and a tile. They are mapped to .NET
		/// wrappers without ownership and handed to the possibly overridden ProcessElement.
		/// </summary>
		static void n_ProcessElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_extrusion, IntPtr native_tile)
		{
			global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapElement element = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapElement> (native_element, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Styles.ExtrusionStyle extrusion = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle> (native_extrusion, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.MapTile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_tile, JniHandleOwnership.DoNotTransfer);
			__this.ProcessElement (element, extrusion, tile);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for processElement(MapElement, ExtrusionStyle, MapTile).
		/// </summary>
		static IntPtr id_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_;
		[Register ("processElement", "(Lorg/jalmerel/core/MapElement;Lorg/jalmerel/theme/styles/ExtrusionStyle;Lorg/jalmerel/layers/tile/MapTile;)V", "GetProcessElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_Handler")]
		protected virtual unsafe void ProcessElement (global::Org.Jalmerel.Core.MapElement element, global::Org.Jalmerel.Theme.Styles.ExtrusionStyle extrusion, global::Org.Jalmerel.Layers.Tile.MapTile tile)
		{
			if (id_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_ == IntPtr.Zero)
				id_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_ = JNIEnv.GetMethodID (class_ref, "processElement", "(Lorg/jalmerel/core/MapElement;Lorg/jalmerel/theme/styles/ExtrusionStyle;Lorg/jalmerel/layers/tile/MapTile;)V");
			try {
				// Note the argument order differs from Process: the element comes first and the
				// tile last, as the signature requires.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (element);
				__args [1] = new JValue (extrusion);
				__args [2] = new JValue (tile);


				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processElement", "(Lorg/jalmerel/core/MapElement;Lorg/jalmerel/theme/styles/ExtrusionStyle;Lorg/jalmerel/layers/tile/MapTile;)V"), __args);
			} finally {
				// Keeps the three arguments alive through the Java call.
				GC.KeepAlive (element);
				GC.KeepAlive (extrusion);
				GC.KeepAlive (tile);
			}
		}

		/// <summary>
		/// Cached delegate for the processElements callback.
		/// </summary>
		static Delegate cb_processElements_Lorg_jalmerel_layers_tile_MapTile_;
#pragma warning disable 0169
		static Delegate GetProcessElements_Lorg_jalmerel_layers_tile_MapTile_Handler ()
		{
			if (cb_processElements_Lorg_jalmerel_layers_tile_MapTile_ == null)
				cb_processElements_Lorg_jalmerel_layers_tile_MapTile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProcessElements_Lorg_jalmerel_layers_tile_MapTile_);
			return cb_processElements_Lorg_jalmerel_layers_tile_MapTile_;
		}

		/// <summary>
		/// Java enters here with a tile, which is mapped to its wrapper and passed to the possibly
		/// overridden ProcessElements.
		/// </summary>
		static void n_ProcessElements_Lorg_jalmerel_layers_tile_MapTile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
		{
			global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.MapTile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_tile, JniHandleOwnership.DoNotTransfer);
			__this.ProcessElements (tile);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for processElements(MapTile).
		/// </summary>
		static IntPtr id_processElements_Lorg_jalmerel_layers_tile_MapTile_;
		[Register ("processElements", "(Lorg/jalmerel/layers/tile/MapTile;)V", "GetProcessElements_Lorg_jalmerel_layers_tile_MapTile_Handler")]
		protected virtual unsafe void ProcessElements (global::Org.Jalmerel.Layers.Tile.MapTile tile)
		{
			if (id_processElements_Lorg_jalmerel_layers_tile_MapTile_ == IntPtr.Zero)
				id_processElements_Lorg_jalmerel_layers_tile_MapTile_ = JNIEnv.GetMethodID (class_ref, "processElements", "(Lorg/jalmerel/layers/tile/MapTile;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tile);


				// Virtual call for exact instances and non-virtual call for subclasses, as in
				// every wrapper here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_processElements_Lorg_jalmerel_layers_tile_MapTile_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processElements", "(Lorg/jalmerel/layers/tile/MapTile;)V"), __args);
			} finally {
				// Keeps the tile wrapper reachable until the Java call returns.
				GC.KeepAlive (tile);
			}
		}

		/// <summary>
		/// Cached delegate for the removeZoomLimit callback.
		/// </summary>
		static Delegate cb_removeZoomLimit;
#pragma warning disable 0169
		static Delegate GetRemoveZoomLimitHandler ()
		{
			if (cb_removeZoomLimit == null)
				cb_removeZoomLimit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveZoomLimit);
			return cb_removeZoomLimit;
		}

		/// <summary>
		/// Java enters here. It finds this object's .NET wrapper and calls the possibly overridden
		/// RemoveZoomLimit.
		/// </summary>
		static void n_RemoveZoomLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveZoomLimit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for removeZoomLimit.
		/// </summary>
		static IntPtr id_removeZoomLimit;
		[Register ("removeZoomLimit", "()V", "GetRemoveZoomLimitHandler")]
		public virtual unsafe void RemoveZoomLimit ()
		{
			if (id_removeZoomLimit == IntPtr.Zero)
				id_removeZoomLimit = JNIEnv.GetMethodID (class_ref, "removeZoomLimit", "()V");
			try {

				// Subclasses resolve the method ID against ThresholdClass on each call; only the
				// exact-type path uses the cache.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeZoomLimit);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeZoomLimit", "()V"));
			} finally {
			}
		}

		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.buildings']/class[@name='BuildingLayer']/field[@name='POST_AA']"
		[Register ("POST_AA")]
		public static bool PostAa {
			// Each read fetches the Java static boolean POST_AA directly, so a change made from
			// Java is visible at once; no .NET copy is kept.
			get {
				if (POST_AA_jfieldId == IntPtr.Zero)
					POST_AA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POST_AA", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, POST_AA_jfieldId);
			}
			// Writes straight into the Java static field. Being static, the new value is shared by
			// every BuildingLayer in the process.
			set {
				if (POST_AA_jfieldId == IntPtr.Zero)
					POST_AA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POST_AA", "Z");
				JNIEnv.SetStaticField (class_ref, POST_AA_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for POST_AA, shared by the getter and setter; whichever runs first fills
		/// it.
		/// </summary>
		static IntPtr POST_AA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.buildings']/class[@name='BuildingLayer']/field[@name='TRANSLUCENT']"
		[Register ("TRANSLUCENT")]
		public static bool Translucent {
			// Reads the Java static boolean TRANSLUCENT on every access, with the field ID looked
			// up only once.
			get {
				if (TRANSLUCENT_jfieldId == IntPtr.Zero)
					TRANSLUCENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSLUCENT", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, TRANSLUCENT_jfieldId);
			}
			// Sets TRANSLUCENT for the whole Java class, not for one instance.
			set {
				if (TRANSLUCENT_jfieldId == IntPtr.Zero)
					TRANSLUCENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSLUCENT", "Z");
				JNIEnv.SetStaticField (class_ref, TRANSLUCENT_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for TRANSLUCENT, filled by whichever accessor runs first.
		/// </summary>
		static IntPtr TRANSLUCENT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.buildings']/class[@name='BuildingLayer']/field[@name='mBuildings']"
		[Register ("mBuildings")]
		protected global::System.Collections.IDictionary MBuildings {
			// Reads the instance field mBuildings, a java.util.Map, and converts it to an
			// IDictionary. That conversion takes ownership of the local reference GetObjectField
			// returns.
			get {
				if (mBuildings_jfieldId == IntPtr.Zero)
					mBuildings_jfieldId = JNIEnv.GetFieldID (class_ref, "mBuildings", "Ljava/util/Map;");
				return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetObjectField (Handle, mBuildings_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mBuildings_jfieldId == IntPtr.Zero)
					mBuildings_jfieldId = JNIEnv.GetFieldID (class_ref, "mBuildings", "Ljava/util/Map;");
				// The dictionary is turned into a Java local reference for the store. The local
				// reference is deleted afterwards because the Java field now holds the object on
				// its own.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mBuildings_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mBuildings, looked up once by name and by the Map type signature.
		/// </summary>
		static IntPtr mBuildings_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.buildings']/class[@name='BuildingLayer']/field[@name='mRenderTheme']"
		[Register ("mRenderTheme")]
		protected global::Org.Jalmerel.Theme.IRenderTheme MRenderTheme {
			// Reads the instance field mRenderTheme and wraps the returned local reference as an
			// IRenderTheme, which takes ownership of that reference.
			get {
				if (mRenderTheme_jfieldId == IntPtr.Zero)
					mRenderTheme_jfieldId = JNIEnv.GetFieldID (class_ref, "mRenderTheme", "Lorg/jalmerel/theme/IRenderTheme;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (JNIEnv.GetObjectField (Handle, mRenderTheme_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mRenderTheme_jfieldId == IntPtr.Zero)
					mRenderTheme_jfieldId = JNIEnv.GetFieldID (class_ref, "mRenderTheme", "Lorg/jalmerel/theme/IRenderTheme;");
				// Converts the theme wrapper to a local reference for the field store; the finally
				// block then frees that temporary reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mRenderTheme_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mRenderTheme, shared by both accessors.
		/// </summary>
		static IntPtr mRenderTheme_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.buildings']/class[@name='BuildingLayer']/field[@name='BUILDING_LEVEL_HEIGHT']"
		[Register ("BUILDING_LEVEL_HEIGHT")]
			protected const int BuildingLevelHeight = (int) 280;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.buildings']/class[@name='BuildingLayer']/field[@name='MIN_ZOOM']"
		[Register ("MIN_ZOOM")]
			public const int MinZoom = (int) 17;
	}
	
	public partial class BuildingLayer {
		
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.tile.buildings']/class[@name='BuildingLayer.BuildingElement']"
		[global::Android.Runtime.Register ("org/jalmerel/layers/tile/buildings/BuildingLayer$BuildingElement", DoNotGenerateAcw=true)]
		public class BuildingElement : global::Java.Lang.Object {
			
			/// <summary>
			/// Class-handle cache for the inner Java class; it is separate from the outer class's
			/// cache because it names a different Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the Java inner class, named with a $ separator in JNI form, on first use
			/// and caches it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/layers/tile/buildings/BuildingLayer$BuildingElement", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java class used as the non-virtual call target for this nested wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Matched against GetType() to tell exact BuildingElement instances from .NET
			/// subclasses.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (BuildingElement); }
			}

			/// <summary>
			/// The only constructor: it wraps an existing Java BuildingElement reference, so
			/// instances come from Java rather than from .NET.
			/// </summary>
			protected BuildingElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			
		}
	}
}
