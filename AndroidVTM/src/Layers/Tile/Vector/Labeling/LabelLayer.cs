/*
 * Exposes a Java map-layer class to managed code through JNI. Each public constructor creates the
 * matching Java object and binds its handle to this wrapper. Each public method forwards to the
 * Java method with the same signature. Java method IDs and callback delegates are looked up on
 * first use and cached in static fields shared by all instances. Calls use normal Java virtual
 * dispatch or go straight to this class's Java implementation, depending on whether the object is
 * a managed subclass. The n_ callbacks let Java reach managed overrides in the other direction.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Tile.Vector.Labeling
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='LabelLayer']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/tile/vector/labeling/LabelLayer", DoNotGenerateAcw=true)]
	public class LabelLayer : global::Org.Jalmerel.Layers.Layer, global::Org.Jalmerel.Layers.Tile.TileManager.IListener, global::Org.Jalmerel.Event.IEventListener, global::Org.Jalmerel.Layers.Tile.ZoomLimiter.IZoomLimiter, global::Org.Jalmerel.Map.Map.IUpdateListener {
		/// <summary>
		/// Holds the cached Java class reference, which stays IntPtr.Zero until class_ref first
		/// looks the class up. The new modifier hides the base layer's field of the same name, so
		/// each wrapper class keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class once by its JNI name and reuses the cached handle afterwards, so
		/// every method ID lookup below runs against the same class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/tile/vector/labeling/LabelLayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the method wrappers where this binding's own Java
		/// implementation sits. When GetType() differs from ThresholdType, the instance is a
		/// managed subclass and calls are routed non-virtually to this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LabelLayer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		protected LabelLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='LabelLayer']/constructor[@name='LabelLayer' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.layers.tile.vector.VectorTileLayer']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V", "")]
		public unsafe LabelLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLayer l) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so the
			// constructor stops here without creating another one.
			if (Handle != IntPtr.Zero)
				return;

			// Packs the arguments as JNI values on the stack; these hold only the raw Java handles
			// of map and l, not managed references.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (map);
			__args [1] = new JValue (l);
			// For a managed subclass, the Java object is created from the subclass's own Java
			// type, found through GetType(), so Java can reach its overrides. The constructor is
			// picked by its signature string instead of the cached ID.
			if (GetType () != typeof (LabelLayer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps: StartCreateInstance allocates the object and
				// SetHandle binds this wrapper, then FinishCreateInstance runs the Java
				// constructor with the packed arguments.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V", __args);
				return;
			}

			// Looks up the constructor method ID once and keeps it in a static field, where
			// IntPtr.Zero marks it as not yet resolved.
			if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_, __args);
			// Keeps map and l reachable until the Java constructor has returned. The JValue array
			// holds only their handles, so a collection before then could release the Java objects
			// they wrap.
			GC.KeepAlive (map);
			GC.KeepAlive (l);
		}

		/// <summary>
		/// Cached JNI method ID of the two-argument Java constructor, shared by all instances.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='LabelLayer']/constructor[@name='LabelLayer' and count(parameter)=3 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.layers.tile.vector.VectorTileLayer'] and parameter[3][@type='org.jalmerel.layers.tile.vector.VectorTileLayer.TileLoaderThemeHook']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;Lorg/jalmerel/layers/tile/vector/VectorTileLayer$TileLoaderThemeHook;)V", "")]
		public unsafe LabelLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLayer l, global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLayer.ITileLoaderThemeHook h) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same creation sequence as the two-argument constructor, with h added as
			// a third Java argument.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (map);
			__args [1] = new JValue (l);
			__args [2] = new JValue (h);
			if (GetType () != typeof (LabelLayer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;Lorg/jalmerel/layers/tile/vector/VectorTileLayer$TileLoaderThemeHook;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;Lorg/jalmerel/layers/tile/vector/VectorTileLayer$TileLoaderThemeHook;)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_TileLoaderThemeHook_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_TileLoaderThemeHook_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;Lorg/jalmerel/layers/tile/vector/VectorTileLayer$TileLoaderThemeHook;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_TileLoaderThemeHook_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_TileLoaderThemeHook_, __args);
			GC.KeepAlive (map);
			GC.KeepAlive (l);
			GC.KeepAlive (h);
		}

		/// <summary>
		/// Method ID cache for the three-argument constructor, filled on its first use.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_TileLoaderThemeHook_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='LabelLayer']/constructor[@name='LabelLayer' and count(parameter)=4 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.layers.tile.vector.VectorTileLayer'] and parameter[3][@type='org.jalmerel.layers.tile.vector.VectorTileLayer.TileLoaderThemeHook'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;Lorg/jalmerel/layers/tile/vector/VectorTileLayer$TileLoaderThemeHook;I)V", "")]
		public unsafe LabelLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLayer l, global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLayer.ITileLoaderThemeHook h, int zoomLimit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (map);
			__args [1] = new JValue (l);
			__args [2] = new JValue (h);
			// zoomLimit is passed by value as a JNI int, so unlike the object arguments it needs
			// no GC.KeepAlive below.
			__args [3] = new JValue (zoomLimit);
			if (GetType () != typeof (LabelLayer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;Lorg/jalmerel/layers/tile/vector/VectorTileLayer$TileLoaderThemeHook;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;Lorg/jalmerel/layers/tile/vector/VectorTileLayer$TileLoaderThemeHook;I)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_TileLoaderThemeHook_I == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_TileLoaderThemeHook_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;Lorg/jalmerel/layers/tile/vector/VectorTileLayer$TileLoaderThemeHook;I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_TileLoaderThemeHook_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_TileLoaderThemeHook_I, __args);
			GC.KeepAlive (map);
			GC.KeepAlive (l);
			GC.KeepAlive (h);
		}

		/// <summary>
		/// Method ID cache for the four-argument constructor.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_TileLoaderThemeHook_I;

		/// <summary>
		/// Method ID for the Java addZoomLimit, resolved on the first call and reused afterwards.
		/// </summary>
		static IntPtr id_addZoomLimit;
		[Register ("addZoomLimit", "()V", "GetAddZoomLimitHandler")]
		public virtual unsafe void AddZoomLimit ()
		{
			if (id_addZoomLimit == IntPtr.Zero)
				id_addZoomLimit = JNIEnv.GetMethodID (class_ref, "addZoomLimit", "()V");
			// When the runtime type is exactly LabelLayer, a normal virtual call lets Java pick
			// the implementation. For a managed subclass, the call targets LabelLayer's Java
			// method directly, so a managed override that calls base.AddZoomLimit() does not
			// re-enter itself through Java dispatch. That branch resolves its method ID on every
			// call instead of caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addZoomLimit);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addZoomLimit", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate named in the Register attribute above. Java reaches n_AddZoomLimit
		/// through it when addZoomLimit is called on a Java object backing a managed subclass. The
		/// delegate is built once and kept in cb_addZoomLimit.
		/// </summary>
		static Delegate GetAddZoomLimitHandler ()
		{
			if (cb_addZoomLimit == null)
				cb_addZoomLimit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddZoomLimit);
			return cb_addZoomLimit;
		}

		/// <summary>
		/// Entry point for calls from Java; jnienv is the JNI environment and native__this the Java
		/// object the call was made on.
		/// </summary>
		static void n_AddZoomLimit (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for native__this without taking ownership of the
			// reference, then calls the virtual AddZoomLimit so a managed override runs.
			global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddZoomLimit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate; as a static field it stays reachable for as long as Java may
		/// call through it.
		/// </summary>
		static Delegate cb_addZoomLimit;
		static IntPtr id_clearLabels;
		[Register ("clearLabels", "()V", "GetClearLabelsHandler")]
		public virtual unsafe void ClearLabels ()
		{
			if (id_clearLabels == IntPtr.Zero)
				id_clearLabels = JNIEnv.GetMethodID (class_ref, "clearLabels", "()V");
			// Follows the same exact-type test as AddZoomLimit: a virtual Java call for LabelLayer
			// itself, a non-virtual one for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearLabels);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearLabels", "()V"));
		}

#pragma warning disable 0169
		static Delegate GetClearLabelsHandler ()
		{
			// Builds the clearLabels callback delegate on the first request and returns the cached
			// one after that.
			if (cb_clearLabels == null)
				cb_clearLabels = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearLabels);
			return cb_clearLabels;
		}

		static void n_ClearLabels (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the wrapper from the borrowed Java reference and calls the virtual
			// ClearLabels.
			global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearLabels ();
		}
#pragma warning restore 0169

		static Delegate cb_clearLabels;
		static IntPtr id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='LabelLayer']/method[@name='onMapEvent' and count(parameter)=2 and parameter[1][@type='org.jalmerel.event.Event'] and parameter[2][@type='org.jalmerel.core.MapPosition']]"
		[Register ("onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V", "GetOnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_Handler")]
		public virtual unsafe void OnMapEvent (global::Org.Jalmerel.Event.Event e, global::Org.Jalmerel.Core.MapPosition mapPosition)
		{
			if (id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ == IntPtr.Zero)
				id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ = JNIEnv.GetMethodID (class_ref, "onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V");
			// Passes the event and the position to Java as their handles; the GC.KeepAlive calls
			// after the call keep both wrappers alive until Java is done with them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (e);
			__args [1] = new JValue (mapPosition);
			// Uses the same dispatch rule as AddZoomLimit, this time passing the two-slot argument
			// array.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V"), __args);
			GC.KeepAlive (e);
			GC.KeepAlive (mapPosition);
		}

#pragma warning disable 0169
		static Delegate GetOnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_Handler ()
		{
			if (cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ == null)
				cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_);
			return cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_;
		}

		static void n_OnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_mapPosition)
		{
			// All three references are borrowed from the Java caller (DoNotTransfer), so the
			// wrappers found here do not release them. e and mapPosition are turned into their
			// managed wrapper types before the virtual OnMapEvent is called.
			global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Event.Event e = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.Event> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapPosition mapPosition = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_mapPosition, JniHandleOwnership.DoNotTransfer);
			__this.OnMapEvent (e, mapPosition);
		}
#pragma warning restore 0169

		static Delegate cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_;
		static IntPtr id_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='LabelLayer']/method[@name='onTileManagerEvent' and count(parameter)=2 and parameter[1][@type='org.jalmerel.event.Event'] and parameter[2][@type='org.jalmerel.layers.tile.MapTile']]"
		[Register ("onTileManagerEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/layers/tile/MapTile;)V", "GetOnTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_Handler")]
		public virtual unsafe void OnTileManagerEvent (global::Org.Jalmerel.Event.Event e, global::Org.Jalmerel.Layers.Tile.MapTile tile)
		{
			if (id_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_ == IntPtr.Zero)
				id_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_ = JNIEnv.GetMethodID (class_ref, "onTileManagerEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/layers/tile/MapTile;)V");
			// Forwards a tile manager event and its tile to Java, putting the tile handle in the
			// second slot. Both arguments are kept alive until the call returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (e);
			__args [1] = new JValue (tile);
			// Picks virtual or non-virtual dispatch as in the other methods, based on whether the
			// instance is exactly LabelLayer.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTileManagerEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/layers/tile/MapTile;)V"), __args);
			GC.KeepAlive (e);
			GC.KeepAlive (tile);
		}

#pragma warning disable 0169
		static Delegate GetOnTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_Handler ()
		{
			if (cb_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_ == null)
				cb_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_);
			return cb_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_;
		}

		static void n_OnTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_tile)
		{
			// Resolves this, the event and the tile from borrowed Java references before
			// dispatching to the managed override.
			global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Event.Event e = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.Event> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.MapTile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_tile, JniHandleOwnership.DoNotTransfer);
			__this.OnTileManagerEvent (e, tile);
		}
#pragma warning restore 0169

		static Delegate cb_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_;
		static IntPtr id_removeZoomLimit;
		[Register ("removeZoomLimit", "()V", "GetRemoveZoomLimitHandler")]
		public virtual unsafe void RemoveZoomLimit ()
		{
			// Counterpart of AddZoomLimit, with the same lazy ID lookup and the same dispatch
			// choice.
			if (id_removeZoomLimit == IntPtr.Zero)
				id_removeZoomLimit = JNIEnv.GetMethodID (class_ref, "removeZoomLimit", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeZoomLimit);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeZoomLimit", "()V"));
		}

#pragma warning disable 0169
		static Delegate GetRemoveZoomLimitHandler ()
		{
			// Creates the removeZoomLimit callback once and reuses it afterwards.
			if (cb_removeZoomLimit == null)
				cb_removeZoomLimit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveZoomLimit);
			return cb_removeZoomLimit;
		}

		static void n_RemoveZoomLimit (IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java removeZoomLimit call on a managed subclass to the virtual
			// RemoveZoomLimit.
			global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveZoomLimit ();
		}
#pragma warning restore 0169

		static Delegate cb_removeZoomLimit;
		static IntPtr id_update;
		[Register ("update", "()V", "GetUpdateHandler")]
		public virtual unsafe void Update ()
		{
			if (id_update == IntPtr.Zero)
				id_update = JNIEnv.GetMethodID (class_ref, "update", "()V");
			// update takes no arguments, so no KeepAlive is needed; dispatch follows the same
			// exact-type test as the other methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_update);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "()V"));
		}

#pragma warning disable 0169
		static Delegate GetUpdateHandler ()
		{
			// Builds the update callback delegate lazily, as for the other handlers.
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java-side update calls on a managed subclass to the virtual Update.
			global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the update callback once it has been created.
		/// </summary>
		static Delegate cb_update;
	}
}
