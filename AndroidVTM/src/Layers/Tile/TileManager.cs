/*
 * Exposes a Java tile-manager class to managed code through JNI. Each property and method looks up
 * its Java field or method ID once, caches it in a static field, and forwards the call with its
 * arguments packed into a stack-allocated JValue array. Calls from Java go the other way through
 * the n_ static methods, which Java reaches through the handler getters named in each Register
 * attribute; they wrap the incoming handles and invoke the managed virtual member, so a managed
 * subclass can override the Java behaviour. Nested types do the same for a Runnable inner class
 * and for the Listener interface, whose invoker wraps Java implementations so managed code can
 * call them.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Tile
{
	/// <summary>
	/// DoNotGenerateAcw marks this type as a wrapper over an existing Java class. The runtime
	/// therefore creates no new Java class for it; only managed subclasses get their own Java peer
	/// classes.
	/// </summary>
	[Register ("org/jalmerel/layers/tile/TileManager", DoNotGenerateAcw=true)]
	public class TileManager : global::Java.Lang.Object
	{
		/// <summary>
		/// Read-only view of a static Java field. Each read fetches the current Java value rather
		/// than a cached managed copy, so a change on the Java side is seen on the next read.
		/// </summary>
		[Register ("TILE_LOADED")]
		public static global::Org.Jalmerel.Event.Event TileLoaded {
			get {
				// A zero ID means the field has not been looked up yet. The lookup by name and
				// type signature happens on first use only, and the ID stays valid for the life of
				// the class.
				if (TILE_LOADED_jfieldId == IntPtr.Zero)
					TILE_LOADED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TILE_LOADED", "Lorg/jalmerel/event/Event;");
				// JNI returns a new local reference. TransferLocalRef hands it to the wrapper,
				// which releases it, so repeated reads do not pile up local references in the
				// current JNI frame.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.Event> (JNIEnv.GetStaticObjectField (class_ref, TILE_LOADED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr TILE_LOADED_jfieldId;

		/// <summary>
		/// Same pattern as TileLoaded, bound to a second static Event field of the same Java class.
		/// </summary>
		[Register ("TILE_REMOVED")]
		public static global::Org.Jalmerel.Event.Event TileRemoved {
			get {
				if (TILE_REMOVED_jfieldId == IntPtr.Zero)
					TILE_REMOVED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TILE_REMOVED", "Lorg/jalmerel/event/Event;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.Event> (JNIEnv.GetStaticObjectField (class_ref, TILE_REMOVED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr TILE_REMOVED_jfieldId;

		/// <summary>
		/// Instance field accessor. Unlike the two static events, it reads and writes through this
		/// object's own Handle, so the value belongs to one manager.
		/// </summary>
		[Register ("events")]
		public global::Org.Jalmerel.Event.EventDispatcher Events {
			get {
				if (events_jfieldId == IntPtr.Zero)
					events_jfieldId = JNIEnv.GetFieldID (class_ref, "events", "Lorg/jalmerel/event/EventDispatcher;");
				// GetObjectField yields a fresh local reference. TransferLocalRef lets the
				// returned wrapper own and release it.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.EventDispatcher> (JNIEnv.GetObjectField (Handle, events_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (events_jfieldId == IntPtr.Zero)
					events_jfieldId = JNIEnv.GetFieldID (class_ref, "events", "Lorg/jalmerel/event/EventDispatcher;");
				// ToLocalJniHandle makes a temporary local reference for the value. For a null
				// value, SetField stores a Java null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, events_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr events_jfieldId;

		/// <summary>
		/// Holds the cached class handle. FindClass fills it on its first call through the ref
		/// parameter and reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup and non-virtual call in TileManager goes through this property. The
		/// class is therefore resolved by name only once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/tile/TileManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark the boundary between this Java class and
		/// managed subclasses. The method wrappers below compare GetType() with ThresholdType to
		/// choose how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TileManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. It does not create one. The
		/// transfer argument decides whether the wrapper takes over the reference it is given.
		/// </summary>
		protected TileManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the Java constructor ID for the (Map, int) signature. It is filled only on the
		/// path where the object is exactly a TileManager.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileManager']/constructor[@name='TileManager' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;I)V", "")]
		public unsafe TileManager (global::Org.Jalmerel.Map.Map map, int cacheLimit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object already exists and this managed peer is
			// being attached to it. Creating a second Java instance would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments are packed into a two-slot stack buffer. Slot order must match the
			// signature "(Lorg/jalmerel/map/Map;I)V": map first, then cacheLimit.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (map);
			__args [1] = new JValue (cacheLimit);
			// A managed subclass has its own Java peer class, so the instance is created from the
			// runtime type and the signature string, not from this class's cached constructor ID.
			if (GetType () != typeof (TileManager)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;I)V", __args),
				           JniHandleOwnership.TransferLocalRef);
				// Creation is split in two steps. StartCreateInstance allocates the Java object
				// and attaches the handle, so the managed peer is registered before
				// FinishCreateInstance runs the Java constructor; callbacks from that constructor
				// can then find it.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;I)V", __args);
				return;
			}

			// Reached only when the object is exactly a TileManager. The constructor ID is looked
			// up once under the special name "<init>".
			if (id_ctor_Lorg_jalmerel_map_Map_I == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;I)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_I, __args),
			           JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_I, __args);
			// Keeps the managed map wrapper reachable until the JNI call has used its handle.
			// Otherwise the collector could finalize it mid-call and release the reference.
			GC.KeepAlive (map);
		}

		/// <summary>
		/// Holds the delegate Java calls back into. Keeping it in a static field stops the
		/// collector from freeing it while native code still points at it.
		/// </summary>
		static Delegate cb_hasTileJobs;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on HasTileJobs. The runtime calls it when it binds a
		/// managed subclass that overrides the getter. The delegate is built once and reused.
		/// </summary>
		static Delegate GetHasTileJobsHandler ()
		{
			if (cb_hasTileJobs == null)
				cb_hasTileJobs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasTileJobs);
			return cb_hasTileJobs;
		}

		/// <summary>
		/// Entry point from Java. It turns the raw "this" handle back into its managed peer and
		/// returns whatever the managed HasTileJobs (possibly an override) yields.
		/// </summary>
		static bool n_HasTileJobs (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is needed because Java owns the "this" reference for the duration of
			// the call. The wrapper must not release it.
			TileManager __this = global::Java.Lang.Object.GetObject<TileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasTileJobs;
		}
#pragma warning restore 0169

		static IntPtr id_hasTileJobs;
		/// <summary>
		/// Maps to the Java method hasTileJobs(). Its result is whatever that method, or a managed
		/// override, returns.
		/// </summary>
		public virtual bool HasTileJobs {
			[Register ("hasTileJobs", "()Z", "GetHasTileJobsHandler")]
			get {
				if (id_hasTileJobs == IntPtr.Zero)
					id_hasTileJobs = JNIEnv.GetMethodID (class_ref, "hasTileJobs", "()Z");
				// For an exact TileManager, a normal virtual call lets Java pick the
				// implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasTileJobs);
				// For a managed subclass, a virtual call would come back through n_HasTileJobs
				// into the managed override. If that override calls base, this would loop forever.
				// The non-virtual call runs the Java class's own method instead. The ID is looked
				// up on each call on this path.
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasTileJobs", "()Z"));
			}
		}

		/// <summary>
		/// Cached callback delegate for the TileJob getter, kept alive as long as the class is
		/// loaded.
		/// </summary>
		static Delegate cb_getTileJob;
#pragma warning disable 0169
		static Delegate GetGetTileJobHandler ()
		{
			if (cb_getTileJob == null)
				cb_getTileJob = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTileJob);
			return cb_getTileJob;
		}

		/// <summary>
		/// Returns an object to Java. ToLocalJniHandle makes a local reference Java can take
		/// ownership of; a null managed result becomes a null handle.
		/// </summary>
		static IntPtr n_GetTileJob (IntPtr jnienv, IntPtr native__this)
		{
			TileManager __this = global::Java.Lang.Object.GetObject<TileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TileJob);
		}
#pragma warning restore 0169

		static IntPtr id_getTileJob;
		/// <summary>
		/// Wraps getTileJob(). Each call returns a wrapper around the MapTile the Java method
		/// returns.
		/// </summary>
		public virtual global::Org.Jalmerel.Layers.Tile.MapTile TileJob {
			[Register ("getTileJob", "()Lorg/jalmerel/layers/tile/MapTile;", "GetGetTileJobHandler")]
			get {
				if (id_getTileJob == IntPtr.Zero)
					id_getTileJob = JNIEnv.GetMethodID (class_ref, "getTileJob", "()Lorg/jalmerel/layers/tile/MapTile;");
				// Same split as HasTileJobs: a virtual call for the exact type, a non-virtual one
				// for subclasses. In both cases TransferLocalRef gives the returned reference to
				// the new wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (JNIEnv.CallObjectMethod (Handle, id_getTileJob), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTileJob", "()Lorg/jalmerel/layers/tile/MapTile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addZoomLimit_I;
#pragma warning disable 0169
		static Delegate GetAddZoomLimit_IHandler ()
		{
			if (cb_addZoomLimit_I == null)
				cb_addZoomLimit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddZoomLimit_I);
			return cb_addZoomLimit_I;
		}

		/// <summary>
		/// Callback path from Java for subclasses that override AddZoomLimit. The int argument
		/// arrives as a plain value and needs no reference handling.
		/// </summary>
		static void n_AddZoomLimit_I (IntPtr jnienv, IntPtr native__this, int zoomLimit)
		{
			TileManager __this = global::Java.Lang.Object.GetObject<TileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddZoomLimit (zoomLimit);
		}
#pragma warning restore 0169

		static IntPtr id_addZoomLimit_I;
		/// <summary>
		/// Forwards the int to Java addZoomLimit. Whatever the Java method does with it is decided
		/// there.
		/// </summary>
		[Register ("addZoomLimit", "(I)V", "GetAddZoomLimit_IHandler")]
		public virtual unsafe void AddZoomLimit (int zoomLimit)
		{
			if (id_addZoomLimit_I == IntPtr.Zero)
				id_addZoomLimit_I = JNIEnv.GetMethodID (class_ref, "addZoomLimit", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (zoomLimit);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_addZoomLimit_I, __args);
				return;
			}
			// Base-call path for managed subclasses. A non-virtual call keeps an overriding
			// AddZoomLimit that calls base from re-entering itself.
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addZoomLimit", "(I)V"), __args);
		}

		static Delegate cb_clearJobs;
#pragma warning disable 0169
		static Delegate GetClearJobsHandler ()
		{
			if (cb_clearJobs == null)
				cb_clearJobs = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearJobs);
			return cb_clearJobs;
		}

		static void n_ClearJobs (IntPtr jnienv, IntPtr native__this)
		{
			TileManager __this = global::Java.Lang.Object.GetObject<TileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearJobs ();
		}
#pragma warning restore 0169

		static IntPtr id_clearJobs;
		/// <summary>
		/// Calls Java clearJobs() with no arguments. No argument buffer is needed, so none is
		/// allocated.
		/// </summary>
		[Register ("clearJobs", "()V", "GetClearJobsHandler")]
		public virtual void ClearJobs ()
		{
			if (id_clearJobs == IntPtr.Zero)
				id_clearJobs = JNIEnv.GetMethodID (class_ref, "clearJobs", "()V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_clearJobs);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearJobs", "()V"));
		}

		static Delegate cb_getActiveTiles_Lorg_jalmerel_layers_tile_TileSet_;
#pragma warning disable 0169
		static Delegate GetGetActiveTiles_Lorg_jalmerel_layers_tile_TileSet_Handler ()
		{
			if (cb_getActiveTiles_Lorg_jalmerel_layers_tile_TileSet_ == null)
				cb_getActiveTiles_Lorg_jalmerel_layers_tile_TileSet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetActiveTiles_Lorg_jalmerel_layers_tile_TileSet_);
			return cb_getActiveTiles_Lorg_jalmerel_layers_tile_TileSet_;
		}

		/// <summary>
		/// Java passes the TileSet as a borrowed reference. The wrapper is built with DoNotTransfer
		/// so the reference stays Java's to release.
		/// </summary>
		static bool n_GetActiveTiles_Lorg_jalmerel_layers_tile_TileSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tileSet)
		{
			TileManager __this = global::Java.Lang.Object.GetObject<TileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.TileSet tileSet = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileSet> (native_tileSet, JniHandleOwnership.DoNotTransfer);
			return __this.GetActiveTiles (tileSet);
		}
#pragma warning restore 0169

		static IntPtr id_getActiveTiles_Lorg_jalmerel_layers_tile_TileSet_;
		/// <summary>
		/// Passes the caller's TileSet to Java getActiveTiles and returns its boolean result
		/// unchanged.
		/// </summary>
		[Register ("getActiveTiles", "(Lorg/jalmerel/layers/tile/TileSet;)Z", "GetGetActiveTiles_Lorg_jalmerel_layers_tile_TileSet_Handler")]
		public virtual unsafe bool GetActiveTiles (global::Org.Jalmerel.Layers.Tile.TileSet tileSet)
		{
			if (id_getActiveTiles_Lorg_jalmerel_layers_tile_TileSet_ == IntPtr.Zero)
				id_getActiveTiles_Lorg_jalmerel_layers_tile_TileSet_ = JNIEnv.GetMethodID (class_ref, "getActiveTiles", "(Lorg/jalmerel/layers/tile/TileSet;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tileSet);
			// The result goes into a local instead of being returned at once, so the KeepAlive
			// below runs on both dispatch paths before the method returns.
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_getActiveTiles_Lorg_jalmerel_layers_tile_TileSet_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActiveTiles", "(Lorg/jalmerel/layers/tile/TileSet;)Z"), __args);
			// Keeps tileSet reachable until the Java call that used its handle has returned.
			GC.KeepAlive (tileSet);
			return __ret;
		}

		static Delegate cb_getTile_IIB;
#pragma warning disable 0169
		static Delegate GetGetTile_IIBHandler ()
		{
			if (cb_getTile_IIB == null)
				cb_getTile_IIB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, sbyte, IntPtr>) n_GetTile_IIB);
			return cb_getTile_IIB;
		}

		/// <summary>
		/// Callback for the (int, int, byte) overload. A Java byte arrives as sbyte, so the call
		/// goes to the sbyte GetTile, not the int one.
		/// </summary>
		static IntPtr n_GetTile_IIB (IntPtr jnienv, IntPtr native__this, int tileX, int tileY, sbyte zoomLevel)
		{
			TileManager __this = global::Java.Lang.Object.GetObject<TileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTile (tileX, tileY, zoomLevel));
		}
#pragma warning restore 0169

		static IntPtr id_getTile_IIB;
		/// <summary>
		/// Overload chosen by the sbyte third argument. For example, GetTile(3, 5, (sbyte)4) picks
		/// the "(IIB)" signature, while GetTile(3, 5, 4) picks "(III)". Java byte is signed, so
		/// zoomLevel runs from -128 to 127.
		/// </summary>
		[Register ("getTile", "(IIB)Lorg/jalmerel/layers/tile/MapTile;", "GetGetTile_IIBHandler")]
		public virtual unsafe global::Org.Jalmerel.Layers.Tile.MapTile GetTile (int tileX, int tileY, sbyte zoomLevel)
		{
			if (id_getTile_IIB == IntPtr.Zero)
				id_getTile_IIB = JNIEnv.GetMethodID (class_ref, "getTile", "(IIB)Lorg/jalmerel/layers/tile/MapTile;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (tileX);
			__args [1] = new JValue (tileY);
			// JValue built from an sbyte fills the byte slot the B in the signature expects.
			__args [2] = new JValue (zoomLevel);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (JNIEnv.CallObjectMethod (Handle, id_getTile_IIB, __args), JniHandleOwnership.TransferLocalRef);
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTile", "(IIB)Lorg/jalmerel/layers/tile/MapTile;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getTile_III;
#pragma warning disable 0169
		static Delegate GetGetTile_IIIHandler ()
		{
			if (cb_getTile_III == null)
				cb_getTile_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_GetTile_III);
			return cb_getTile_III;
		}

		static IntPtr n_GetTile_III (IntPtr jnienv, IntPtr native__this, int x, int y, int z)
		{
			TileManager __this = global::Java.Lang.Object.GetObject<TileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTile (x, y, z));
		}
#pragma warning restore 0169

		static IntPtr id_getTile_III;
		/// <summary>
		/// Overload taking three ints, bound to a separate Java method ID. A cached ID for one
		/// overload cannot be used for the other.
		/// </summary>
		[Register ("getTile", "(III)Lorg/jalmerel/layers/tile/MapTile;", "GetGetTile_IIIHandler")]
		public virtual unsafe global::Org.Jalmerel.Layers.Tile.MapTile GetTile (int x, int y, int z)
		{
			if (id_getTile_III == IntPtr.Zero)
				id_getTile_III = JNIEnv.GetMethodID (class_ref, "getTile", "(III)Lorg/jalmerel/layers/tile/MapTile;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			__args [2] = new JValue (z);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (JNIEnv.CallObjectMethod (Handle, id_getTile_III, __args), JniHandleOwnership.TransferLocalRef);
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTile", "(III)Lorg/jalmerel/layers/tile/MapTile;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			TileManager __this = global::Java.Lang.Object.GetObject<TileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		static IntPtr id_init;
		/// <summary>
		/// Forwards to Java init(). Any ordering this call requires relative to the others is
		/// decided by the Java class.
		/// </summary>
		[Register ("init", "()V", "GetInitHandler")]
		public virtual void Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_init);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
		}

		static Delegate cb_jobCompleted_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_;
#pragma warning disable 0169
		static Delegate GetJobCompleted_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_Handler ()
		{
			if (cb_jobCompleted_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_ == null)
				cb_jobCompleted_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_JobCompleted_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_);
			return cb_jobCompleted_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_;
		}

		/// <summary>
		/// Both the tile and the result are borrowed from Java, so each wrapper is made with
		/// DoNotTransfer.
		/// </summary>
		static void n_JobCompleted_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile, IntPtr native_result)
		{
			TileManager __this = global::Java.Lang.Object.GetObject<TileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.MapTile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_tile, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Tiling.QueryResult result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.QueryResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.JobCompleted (tile, result);
		}
#pragma warning restore 0169

		static IntPtr id_jobCompleted_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_;
		/// <summary>
		/// Passes a tile and its query result to Java jobCompleted. The two slots follow the order
		/// of the signature.
		/// </summary>
		[Register ("jobCompleted", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/QueryResult;)V", "GetJobCompleted_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_Handler")]
		public virtual unsafe void JobCompleted (global::Org.Jalmerel.Layers.Tile.MapTile tile, global::Org.Jalmerel.Tiling.QueryResult result)
		{
			if (id_jobCompleted_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_ == IntPtr.Zero)
				id_jobCompleted_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_ = JNIEnv.GetMethodID (class_ref, "jobCompleted", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/QueryResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (tile);
			__args [1] = new JValue (result);
			// On the exact-type path the method returns here, right after the virtual call.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_jobCompleted_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jobCompleted", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/QueryResult;)V"), __args);
			// Keeps the tile and result wrappers alive until the non-virtual call has used their
			// handles.
			GC.KeepAlive (tile);
			GC.KeepAlive (result);
		}

		static Delegate cb_removeZoomLimit_I;
#pragma warning disable 0169
		static Delegate GetRemoveZoomLimit_IHandler ()
		{
			if (cb_removeZoomLimit_I == null)
				cb_removeZoomLimit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RemoveZoomLimit_I);
			return cb_removeZoomLimit_I;
		}

		static void n_RemoveZoomLimit_I (IntPtr jnienv, IntPtr native__this, int zoomLimit)
		{
			TileManager __this = global::Java.Lang.Object.GetObject<TileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveZoomLimit (zoomLimit);
		}
#pragma warning restore 0169

		static IntPtr id_removeZoomLimit_I;
		/// <summary>
		/// Mirror of AddZoomLimit, bound to removeZoomLimit. It has the same dispatch rules and a
		/// single int argument.
		/// </summary>
		[Register ("removeZoomLimit", "(I)V", "GetRemoveZoomLimit_IHandler")]
		public virtual unsafe void RemoveZoomLimit (int zoomLimit)
		{
			if (id_removeZoomLimit_I == IntPtr.Zero)
				id_removeZoomLimit_I = JNIEnv.GetMethodID (class_ref, "removeZoomLimit", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (zoomLimit);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_removeZoomLimit_I, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeZoomLimit", "(I)V"), __args);
		}

		static Delegate cb_setZoomLevel_II;
#pragma warning disable 0169
		static Delegate GetSetZoomLevel_IIHandler ()
		{
			if (cb_setZoomLevel_II == null)
				cb_setZoomLevel_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetZoomLevel_II);
			return cb_setZoomLevel_II;
		}

		static void n_SetZoomLevel_II (IntPtr jnienv, IntPtr native__this, int zoomLevelMin, int zoomLevelMax)
		{
			TileManager __this = global::Java.Lang.Object.GetObject<TileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomLevel (zoomLevelMin, zoomLevelMax);
		}
#pragma warning restore 0169

		static IntPtr id_setZoomLevel_II;
		/// <summary>
		/// Forwards two ints in order, minimum then maximum. Any range check belongs to the Java
		/// method.
		/// </summary>
		[Register ("setZoomLevel", "(II)V", "GetSetZoomLevel_IIHandler")]
		public virtual unsafe void SetZoomLevel (int zoomLevelMin, int zoomLevelMax)
		{
			if (id_setZoomLevel_II == IntPtr.Zero)
				id_setZoomLevel_II = JNIEnv.GetMethodID (class_ref, "setZoomLevel", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (zoomLevelMin);
			__args [1] = new JValue (zoomLevelMax);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setZoomLevel_II, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomLevel", "(II)V"), __args);
		}

		static Delegate cb_setZoomTable_arrayI;
#pragma warning disable 0169
		static Delegate GetSetZoomTable_arrayIHandler ()
		{
			if (cb_setZoomTable_arrayI == null)
				cb_setZoomTable_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetZoomTable_arrayI);
			return cb_setZoomTable_arrayI;
		}

		/// <summary>
		/// Java arrays are not shared with managed memory. The callback copies in, runs the managed
		/// method, then copies back.
		/// </summary>
		static void n_SetZoomTable_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_zoomTable)
		{
			TileManager __this = global::Java.Lang.Object.GetObject<TileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java int[] into a new managed array. For example, a Java {2, 4}
			// becomes a separate managed {2, 4}.
			int[] zoomTable = (int[]) JNIEnv.GetArray (native_zoomTable, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetZoomTable (zoomTable);
			// Copies any changes made by the managed override back into the Java array, so the
			// Java caller sees them. If the override set zoomTable[0] = 3, Java then holds {3, 4}.
			// A null Java array gives a null managed array and nothing is copied.
			if (zoomTable != null)
				JNIEnv.CopyArray (zoomTable, native_zoomTable);
		}
#pragma warning restore 0169

		static IntPtr id_setZoomTable_arrayI;
		/// <summary>
		/// The managed array is marshalled by copy, and any Java-side writes are copied back into
		/// the same managed array after the call.
		/// </summary>
		[Register ("setZoomTable", "([I)V", "GetSetZoomTable_arrayIHandler")]
		public virtual unsafe void SetZoomTable (int[] zoomTable)
		{
			if (id_setZoomTable_arrayI == IntPtr.Zero)
				id_setZoomTable_arrayI = JNIEnv.GetMethodID (class_ref, "setZoomTable", "([I)V");
			// NewArray allocates a Java int[] and copies the managed values into it. The Java
			// method only ever sees this copy.
			IntPtr native_zoomTable = JNIEnv.NewArray (zoomTable);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_zoomTable);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setZoomTable_arrayI, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomTable", "([I)V"), __args);
			} finally {
				// The copy-back runs in finally, so it happens after the early return on the
				// exact-type path as well as on the non-virtual path. It also runs if the Java
				// call throws.
				if (zoomTable != null) {
					// Copies Java's possibly modified values into the caller's array before the
					// local reference is deleted. After deletion the Java array can no longer be
					// read.
					JNIEnv.CopyArray (native_zoomTable, zoomTable);
					JNIEnv.DeleteLocalRef (native_zoomTable);
					GC.KeepAlive (zoomTable);
				}
			}
		}

		static Delegate cb_setZoomThresholds_FF;
#pragma warning disable 0169
		static Delegate GetSetZoomThresholds_FFHandler ()
		{
			if (cb_setZoomThresholds_FF == null)
				cb_setZoomThresholds_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetZoomThresholds_FF);
			return cb_setZoomThresholds_FF;
		}

		static void n_SetZoomThresholds_FF (IntPtr jnienv, IntPtr native__this, float down, float up)
		{
			TileManager __this = global::Java.Lang.Object.GetObject<TileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomThresholds (down, up);
		}
#pragma warning restore 0169

		static IntPtr id_setZoomThresholds_FF;
		/// <summary>
		/// Forwards two floats, down then up, as the two F slots in "(FF)V".
		/// </summary>
		[Register ("setZoomThresholds", "(FF)V", "GetSetZoomThresholds_FFHandler")]
		public virtual unsafe void SetZoomThresholds (float down, float up)
		{
			if (id_setZoomThresholds_FF == IntPtr.Zero)
				id_setZoomThresholds_FF = JNIEnv.GetMethodID (class_ref, "setZoomThresholds", "(FF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (down);
			__args [1] = new JValue (up);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setZoomThresholds_FF, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomThresholds", "(FF)V"), __args);
		}

		static Delegate cb_update_Lorg_jalmerel_core_MapPosition_;
#pragma warning disable 0169
		static Delegate GetUpdate_Lorg_jalmerel_core_MapPosition_Handler ()
		{
			if (cb_update_Lorg_jalmerel_core_MapPosition_ == null)
				cb_update_Lorg_jalmerel_core_MapPosition_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Update_Lorg_jalmerel_core_MapPosition_);
			return cb_update_Lorg_jalmerel_core_MapPosition_;
		}

		/// <summary>
		/// Returns the managed Update result to Java as a JNI boolean. The position argument is
		/// borrowed, so it is wrapped with DoNotTransfer.
		/// </summary>
		static bool n_Update_Lorg_jalmerel_core_MapPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pos)
		{
			TileManager __this = global::Java.Lang.Object.GetObject<TileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapPosition pos = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_pos, JniHandleOwnership.DoNotTransfer);
			return __this.Update (pos);
		}
#pragma warning restore 0169

		static IntPtr id_update_Lorg_jalmerel_core_MapPosition_;
		/// <summary>
		/// Hands a MapPosition to Java update and returns its boolean.
		/// </summary>
		[Register ("update", "(Lorg/jalmerel/core/MapPosition;)Z", "GetUpdate_Lorg_jalmerel_core_MapPosition_Handler")]
		public virtual unsafe bool Update (global::Org.Jalmerel.Core.MapPosition pos)
		{
			if (id_update_Lorg_jalmerel_core_MapPosition_ == IntPtr.Zero)
				id_update_Lorg_jalmerel_core_MapPosition_ = JNIEnv.GetMethodID (class_ref, "update", "(Lorg/jalmerel/core/MapPosition;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (pos);
			// Kept in a local so that pos stays reachable through the KeepAlive call on either
			// dispatch path.
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_update_Lorg_jalmerel_core_MapPosition_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lorg/jalmerel/core/MapPosition;)Z"), __args);
			GC.KeepAlive (pos);
			return __ret;
		}

		/// <summary>
		/// Binds a Java inner class of TileManager that implements Runnable. It has its own class
		/// cache and threshold pair, separate from the outer type's.
		/// </summary>
		[Register ("org/jalmerel/layers/tile/TileManager$JobCompletedEvent", DoNotGenerateAcw=true)]
		public class JobCompletedEvent : global::Java.Lang.Object, global::Java.Lang.IRunnable
		{
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/layers/tile/TileManager$JobCompletedEvent", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TileManager.JobCompletedEvent); }
			}

			protected JobCompletedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the three-argument constructor. Its first parameter is the outer
			/// TileManager, which a Java inner class takes as its enclosing instance.
			/// </summary>
			static IntPtr id_ctor_Lorg_jalmerel_layers_tile_TileManager_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileManager.JobCompletedEvent']/constructor[@name='TileManager.JobCompletedEvent' and count(parameter)=3 and parameter[1][@type='org.jalmerel.layers.tile.TileManager'] and parameter[2][@type='org.jalmerel.layers.tile.MapTile'] and parameter[3][@type='org.jalmerel.tiling.QueryResult']]"
			[Register (".ctor", "(Lorg/jalmerel/layers/tile/TileManager;Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/QueryResult;)V", "")]
			public unsafe JobCompletedEvent (global::Org.Jalmerel.Layers.Tile.TileManager __self, global::Org.Jalmerel.Layers.Tile.MapTile tile, global::Org.Jalmerel.Tiling.QueryResult result) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructor, an existing handle means the Java object was
				// already created and this peer is only being attached.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (tile);
				__args [2] = new JValue (result);
				// Subclasses need their own Java class. The signature's first parameter type comes
				// from the JNI name of the runtime type's declaring class, not from a fixed
				// string.
				if (GetType () != typeof (TileManager.JobCompletedEvent)) {
					// For example, if the declaring type maps to
					// "org/jalmerel/layers/tile/TileManager", the built signature is
					// "(Lorg/jalmerel/layers/tile/TileManager;Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/QueryResult;)V",
					// the same as the fixed one below.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/QueryResult;)V", __args),
					           JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/QueryResult;)V", __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_layers_tile_TileManager_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_layers_tile_TileManager_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/layers/tile/TileManager;Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/QueryResult;)V");
				// Exact-type path: the object is created through the cached "<init>" ID with the
				// outer manager, tile and result, in that order.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_layers_tile_TileManager_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_, __args),
				           JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_layers_tile_TileManager_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_QueryResult_, __args);
				// All three wrappers are kept alive until the constructor call that used their
				// handles has finished.
				GC.KeepAlive (__self);
				GC.KeepAlive (tile);
				GC.KeepAlive (result);
			}

			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Java calls run() on this object, often from whatever thread executes the Runnable.
			/// This entry point finds the managed peer and runs its Run, which may be an override.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				TileManager.JobCompletedEvent __this = global::Java.Lang.Object.GetObject<TileManager.JobCompletedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			static IntPtr id_run;
			/// <summary>
			/// Runs the Java run() of the inner class. The non-virtual branch below serves
			/// subclasses that call base.
			/// </summary>
			[Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_run);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the Listener interface, so managed code can call it
		/// through IListener. The interface's Register attribute names this type as its invoker.
		/// </summary>
		[Register ("org/jalmerel/layers/tile/TileManager$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener
		{
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TileManager.IListenerInvoker); }
			}

			/// <summary>
			/// Returns the managed peer for a handle, reusing an existing wrapper or building an
			/// invoker as needed.
			/// </summary>
			public static TileManager.IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<TileManager.IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A handle of the wrong Java type
			/// is rejected with InvalidCastException before any wrapper is made.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// java_class_ref is the interface class, so any Java class that implements
				// Listener passes this check.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.layers.tile.TileManager.Listener"));
				return handle;
			}

			/// <summary>
			/// Releases the per-instance global class reference taken in the constructor, then lets
			/// the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing after delete makes a second Dispose skip the delete rather than free the
				// same global reference twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate is called in the base-constructor argument, so the type check happens
			/// before Handle is set.
			/// </summary>
			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Takes the object's concrete class, not the interface. Method IDs looked up on it
				// then resolve to that class's implementation.
				IntPtr class_ref = JNIEnv.GetObjectClass (Handle);
				// A local reference is valid only until the current native frame returns. The
				// class is kept as a global reference for the invoker's lifetime, and the local
				// one is freed at once.
				this.class_ref = JNIEnv.NewGlobalRef (class_ref);
				JNIEnv.DeleteLocalRef (class_ref);
			}

			/// <summary>
			/// Instance field holding the concrete class of the wrapped object. It hides the outer
			/// TileManager.class_ref inside this type.
			/// </summary>
			private IntPtr class_ref;

			/// <summary>
			/// Looked up once when the type is initialised. It is used only by Validate for the
			/// instance-of test.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/jalmerel/layers/tile/TileManager$Listener");

			/// <summary>
			/// Cached per instance rather than statically, because it is looked up on that
			/// instance's own class.
			/// </summary>
			private IntPtr id_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_;
			static Delegate cb_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_;
#pragma warning disable 0169
			static Delegate GetOnTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_Handler ()
			{
				if (cb_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_ == null)
					cb_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_);
				return cb_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_;
			}

			/// <summary>
			/// Reverse path, used when a managed class implements IListener and Java calls
			/// onTileManagerEvent on its peer. The event and tile wrappers borrow Java's
			/// references.
			/// </summary>
			static void n_OnTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.Jalmerel.Layers.Tile.TileManager.IListener __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileManager.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jalmerel.Event.Event p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.Event> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Jalmerel.Layers.Tile.MapTile p1 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnTileManagerEvent (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards to the wrapped Java listener. The method ID is looked up on first use
			/// against the instance's concrete class.
			/// </summary>
			public unsafe void OnTileManagerEvent (global::Org.Jalmerel.Event.Event p0, global::Org.Jalmerel.Layers.Tile.MapTile p1)
			{
				if (id_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_ == IntPtr.Zero)
					id_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_ = JNIEnv.GetMethodID (class_ref, "onTileManagerEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/layers/tile/MapTile;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Always a plain virtual call. A Java object behind an interface has no managed
				// base implementation to bypass, so no threshold check is needed.
				JNIEnv.CallVoidMethod  (Handle, id_onTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_, __args);
			}

		}

		/// <summary>
		/// Register names IListenerInvoker as the invoker, so a Java Listener handed to managed
		/// code is wrapped in that type. It extends IEventListener, so a listener can be used where
		/// that wider interface is expected.
		/// </summary>
		[Register ("org/jalmerel/layers/tile/TileManager$Listener", "", "Org.Jalmerel.Layers.Tile.TileManager/IListenerInvoker")]
		public interface IListener : global::Org.Jalmerel.Event.IEventListener
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileManager.Listener']/method[@name='onTileManagerEvent' and count(parameter)=2 and parameter[1][@type='org.jalmerel.event.Event'] and parameter[2][@type='org.jalmerel.layers.tile.MapTile']]"
			[Register ("onTileManagerEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/layers/tile/MapTile;)V", "GetOnTileManagerEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_layers_tile_MapTile_Handler:Org.Jalmerel.Layers.Tile.TileManager/IListenerInvoker, AndroidVTM")]
			void OnTileManagerEvent (global::Org.Jalmerel.Event.Event p0, global::Org.Jalmerel.Layers.Tile.MapTile p1);

		}
	}
}
