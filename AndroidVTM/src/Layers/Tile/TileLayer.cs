/*
 * Wraps the abstract Java TileLayer so managed code can create it, subclass it and call it. Each
 * member looks up its Java field or method ID once, caches it in a static field and forwards the
 * call through JNI on Handle. Overridable methods also have a Get...Handler that caches a delegate
 * to an n_ callback; the callback maps incoming JNI handles to managed objects and calls the
 * managed member, so Java can reach a managed override. Virtual members compare GetType() with
 * ThresholdType to choose a virtual Java call or a nonvirtual call to the Java implementation.
 * TileLayerInvoker gives the abstract class a concrete type whose CreateLoader forwards to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;



namespace Org.Jalmerel.Layers.Tile
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileLayer']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/tile/TileLayer", DoNotGenerateAcw=true)]
	public abstract class TileLayer : global::Org.Jalmerel.Layers.Layer, global::Org.Jalmerel.Map.Map.IUpdateListener, global::Org.Jalmerel.Event.IEventListener {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileLayer']/field[@name='mTileLoader']"
		[Register ("mTileLoader")]
		protected IList<global::Org.Jalmerel.Layers.Tile.TileLoader> MTileLoader {
			// Each read goes through JNI and builds a new list over the current Java array.
			// TransferLocalRef hands the local reference from GetObjectField to that wrapper.
			get {
				// The field ID is resolved on the first access by either accessor and kept in the
				// shared static below for all instances.
				if (mTileLoader_jfieldId == IntPtr.Zero)
					mTileLoader_jfieldId = JNIEnv.GetFieldID (class_ref, "mTileLoader", "[Lorg/jalmerel/layers/tile/TileLoader;");
				return global::Android.Runtime.JavaArray<global::Org.Jalmerel.Layers.Tile.TileLoader>.FromJniHandle (JNIEnv.GetObjectField (Handle, mTileLoader_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mTileLoader_jfieldId == IntPtr.Zero)
					mTileLoader_jfieldId = JNIEnv.GetFieldID (class_ref, "mTileLoader", "[Lorg/jalmerel/layers/tile/TileLoader;");
				// The list becomes a temporary Java array local reference. The finally block
				// deletes it even when SetField fails, so repeated writes do not exhaust the JNI
				// local reference table.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Jalmerel.Layers.Tile.TileLoader>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mTileLoader_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mTileLoader_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileLayer']/field[@name='mTileManager']"
		[Register ("mTileManager")]
		protected TileManager MTileManager {
			get {
				if (mTileManager_jfieldId == IntPtr.Zero)
					mTileManager_jfieldId = JNIEnv.GetFieldID (class_ref, "mTileManager", "Lorg/jalmerel/layers/tile/TileManager;");
				// Returns the managed peer of the Java TileManager stored in the field and takes
				// ownership of the local reference read from it.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileManager> (JNIEnv.GetObjectField (Handle, mTileManager_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mTileManager_jfieldId == IntPtr.Zero)
					mTileManager_jfieldId = JNIEnv.GetFieldID (class_ref, "mTileManager", "Lorg/jalmerel/layers/tile/TileManager;");
				// As in the MTileLoader setter, the temporary local reference made for the store
				// is released in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mTileManager_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mTileManager_jfieldId;
		/// <summary>
		/// new hides Layer's class handle, so lookups in this class resolve against the Java
		/// TileLayer class, not its parent.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/tile/TileLayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// When the runtime type is a managed subclass, virtual members call nonvirtually on
		/// ThresholdClass. The Java TileLayer implementation then runs instead of being dispatched
		/// back into the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TileLayer); }
		}

		/// <summary>
		/// Wraps an existing Java object: the handle is adopted according to transfer and no Java
		/// constructor runs.
		/// </summary>
		protected TileLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_TileManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileLayer']/constructor[@name='TileLayer' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.layers.tile.TileManager']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/TileManager;)V", "")]
		public unsafe TileLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Layers.Tile.TileManager tileManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so the
			// constructor returns without creating another.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments are packed on the stack in the Java constructor's order. They only need to
			// live until FinishCreateInstance returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (map);
			__args [1] = new JValue (tileManager);
			// A managed subclass needs a Java instance of its own peer class so that Java can call
			// its overrides. The constructor is therefore found by signature on GetType() rather
			// than through the cached TileLayer ID.
			if (GetType () != typeof (TileLayer)) {
				// SetHandle with TransferLocalRef makes the peer owner of the local reference that
				// StartCreateInstance returns. FinishCreateInstance then completes construction
				// with the same arguments.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/TileManager;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/TileManager;)V", __args);
				return;
			}

			// The exact-type path resolves the TileLayer constructor ID once and caches it in a
			// static that later constructions share.
			if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_TileManager_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_TileManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/TileManager;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_TileManager_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_TileManager_, __args);
		}

		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_TileManager_Lorg_jalmerel_layers_tile_TileRenderer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileLayer']/constructor[@name='TileLayer' and count(parameter)=3 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.layers.tile.TileManager'] and parameter[3][@type='org.jalmerel.layers.tile.TileRenderer']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/TileManager;Lorg/jalmerel/layers/tile/TileRenderer;)V", "")]
		public unsafe TileLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Layers.Tile.TileManager tileManager, global::Org.Jalmerel.Layers.Tile.TileRenderer renderer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same flow as the two-argument constructor, with the renderer as a third argument
			// matching the longer signature.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (map);
			__args [1] = new JValue (tileManager);
			__args [2] = new JValue (renderer);
			if (GetType () != typeof (TileLayer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/TileManager;Lorg/jalmerel/layers/tile/TileRenderer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/TileManager;Lorg/jalmerel/layers/tile/TileRenderer;)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_TileManager_Lorg_jalmerel_layers_tile_TileRenderer_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_TileManager_Lorg_jalmerel_layers_tile_TileRenderer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/TileManager;Lorg/jalmerel/layers/tile/TileRenderer;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_TileManager_Lorg_jalmerel_layers_tile_TileRenderer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_TileManager_Lorg_jalmerel_layers_tile_TileRenderer_, __args);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getManager, created on first request and reused.
		/// The Register attribute on the Manager getter names GetGetManagerHandler as its
		/// connector.
		/// </summary>
		static Delegate cb_getManager;
#pragma warning disable 0169
		static Delegate GetGetManagerHandler ()
		{
			if (cb_getManager == null)
				cb_getManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetManager);
			return cb_getManager;
		}

		/// <summary>
		/// Runs when Java calls getManager on an object with a managed peer. DoNotTransfer leaves
		/// the borrowed this reference with Java, and the result goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Tile.TileLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Manager);
		}
#pragma warning restore 0169

		static IntPtr id_getManager;
		/// <summary>
		/// Manager is public virtual, so a managed subclass may override it; Java callers then
		/// reach that override through n_GetManager.
		/// </summary>
		public virtual unsafe global::Org.Jalmerel.Layers.Tile.TileManager Manager {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileLayer']/method[@name='getManager' and count(parameter)=0]"
			[Register ("getManager", "()Lorg/jalmerel/layers/tile/TileManager;", "GetGetManagerHandler")]
			get {
				if (id_getManager == IntPtr.Zero)
					id_getManager = JNIEnv.GetMethodID (class_ref, "getManager", "()Lorg/jalmerel/layers/tile/TileManager;");
				// An exact ThresholdType means a plain wrapper, so a virtual Java call is right.
				// For a managed subclass that call could come back through n_GetManager into the
				// override, so the Java implementation is called nonvirtually instead, with its
				// method ID looked up on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileManager> (JNIEnv.CallObjectMethod  (Handle, id_getManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileManager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getManager", "()Lorg/jalmerel/layers/tile/TileManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNumLoaders;
#pragma warning disable 0169
		static Delegate GetGetNumLoadersHandler ()
		{
			if (cb_getNumLoaders == null)
				cb_getNumLoaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumLoaders);
			return cb_getNumLoaders;
		}

		/// <summary>
		/// Primitive results pass straight back to Java, so unlike the object callbacks no handle
		/// conversion is made.
		/// </summary>
		static int n_GetNumLoaders (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Tile.TileLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumLoaders;
		}
#pragma warning restore 0169

		static IntPtr id_getNumLoaders;
		/// <summary>
		/// NumLoaders is protected, so only subclasses read it from managed code, while Java
		/// reaches an override through n_GetNumLoaders.
		/// </summary>
		protected virtual unsafe int NumLoaders {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileLayer']/method[@name='getNumLoaders' and count(parameter)=0]"
			[Register ("getNumLoaders", "()I", "GetGetNumLoadersHandler")]
			get {
				if (id_getNumLoaders == IntPtr.Zero)
					id_getNumLoaders = JNIEnv.GetMethodID (class_ref, "getNumLoaders", "()I");
				// Same dispatch rule as Manager: virtual for a plain wrapper, nonvirtual to the
				// Java implementation for a managed subclass. This lets a managed override call
				// base without recursion.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getNumLoaders);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumLoaders", "()I"));
			}
		}

		static Delegate cb_createLoader;
#pragma warning disable 0169
		static Delegate GetCreateLoaderHandler ()
		{
			if (cb_createLoader == null)
				cb_createLoader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateLoader);
			return cb_createLoader;
		}

		/// <summary>
		/// Java's calls to createLoader reach the managed CreateLoader here. Because CreateLoader
		/// is abstract, each managed subclass must supply the loader, and the returned loader goes
		/// back to Java as a local reference.
		/// </summary>
		static IntPtr n_CreateLoader (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Tile.TileLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateLoader ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileLayer']/method[@name='createLoader' and count(parameter)=0]"
		[Register ("createLoader", "()Lorg/jalmerel/layers/tile/TileLoader;", "GetCreateLoaderHandler")]
		protected abstract global::Org.Jalmerel.Layers.Tile.TileLoader CreateLoader ();

		static Delegate cb_initLoader_I;
#pragma warning disable 0169
		static Delegate GetInitLoader_IHandler ()
		{
			if (cb_initLoader_I == null)
				cb_initLoader_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_InitLoader_I);
			return cb_initLoader_I;
		}

		static void n_InitLoader_I (IntPtr jnienv, IntPtr native__this, int numLoaders)
		{
			// Maps the borrowed this reference to its managed peer and forwards the loader count
			// unchanged.
			global::Org.Jalmerel.Layers.Tile.TileLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitLoader (numLoaders);
		}
#pragma warning restore 0169

		static IntPtr id_initLoader_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileLayer']/method[@name='initLoader' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("initLoader", "(I)V", "GetInitLoader_IHandler")]
		protected virtual unsafe void InitLoader (int numLoaders)
		{
			// initLoader's method ID is cached on first use. The subclass branch below looks it up
			// again on ThresholdClass on each call.
			if (id_initLoader_I == IntPtr.Zero)
				id_initLoader_I = JNIEnv.GetMethodID (class_ref, "initLoader", "(I)V");
			// The count is passed as a single int JValue with no range check here, so any value
			// reaches the Java method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (numLoaders);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_initLoader_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initLoader", "(I)V"), __args);
		}

		static Delegate cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_;
#pragma warning disable 0169
		static Delegate GetOnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_Handler ()
		{
			if (cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ == null)
				cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_);
			return cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_;
		}

		/// <summary>
		/// Both argument handles are borrowed from Java, so they are wrapped with DoNotTransfer and
		/// stay owned by the caller.
		/// </summary>
		static void n_OnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_mapPosition)
		{
			global::Org.Jalmerel.Layers.Tile.TileLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Event.Event e = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.Event> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapPosition mapPosition = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_mapPosition, JniHandleOwnership.DoNotTransfer);
			__this.OnMapEvent (e, mapPosition);
		}
#pragma warning restore 0169

		static IntPtr id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileLayer']/method[@name='onMapEvent' and count(parameter)=2 and parameter[1][@type='org.jalmerel.event.Event'] and parameter[2][@type='org.jalmerel.core.MapPosition']]"
		[Register ("onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V", "GetOnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_Handler")]
		public virtual unsafe void OnMapEvent (global::Org.Jalmerel.Event.Event e, global::Org.Jalmerel.Core.MapPosition mapPosition)
		{
			// The onMapEvent method ID is resolved once. The event and position are passed as
			// object JValues in the Java signature's order.
			if (id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ == IntPtr.Zero)
				id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ = JNIEnv.GetMethodID (class_ref, "onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (e);
			__args [1] = new JValue (mapPosition);
			// A managed subclass overriding OnMapEvent reaches this code through base. The
			// nonvirtual branch then runs the Java TileLayer handling rather than looping back
			// through the connector.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V"), __args);
		}

		static Delegate cb_pauseLoaders_Z;
#pragma warning disable 0169
		static Delegate GetPauseLoaders_ZHandler ()
		{
			if (cb_pauseLoaders_Z == null)
				cb_pauseLoaders_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_PauseLoaders_Z);
			return cb_pauseLoaders_Z;
		}

		/// <summary>
		/// The Java boolean arrives already marshalled to bool and is forwarded as the wait flag.
		/// </summary>
		static void n_PauseLoaders_Z (IntPtr jnienv, IntPtr native__this, bool wait)
		{
			global::Org.Jalmerel.Layers.Tile.TileLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseLoaders (wait);
		}
#pragma warning restore 0169

		static IntPtr id_pauseLoaders_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileLayer']/method[@name='pauseLoaders' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("pauseLoaders", "(Z)V", "GetPauseLoaders_ZHandler")]
		protected virtual unsafe void PauseLoaders (bool wait)
		{
			if (id_pauseLoaders_Z == IntPtr.Zero)
				id_pauseLoaders_Z = JNIEnv.GetMethodID (class_ref, "pauseLoaders", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// wait is forwarded unchanged; the Java pauseLoaders decides what waiting means.
			__args [0] = new JValue (wait);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_pauseLoaders_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pauseLoaders", "(Z)V"), __args);
		}

		static Delegate cb_resumeLoaders;
#pragma warning disable 0169
		static Delegate GetResumeLoadersHandler ()
		{
			if (cb_resumeLoaders == null)
				cb_resumeLoaders = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeLoaders);
			return cb_resumeLoaders;
		}

		/// <summary>
		/// Connector for resumeLoaders, which takes no arguments beyond the borrowed this
		/// reference.
		/// </summary>
		static void n_ResumeLoaders (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Tile.TileLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResumeLoaders ();
		}
#pragma warning restore 0169

		static IntPtr id_resumeLoaders;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileLayer']/method[@name='resumeLoaders' and count(parameter)=0]"
		[Register ("resumeLoaders", "()V", "GetResumeLoadersHandler")]
		protected virtual unsafe void ResumeLoaders ()
		{
			if (id_resumeLoaders == IntPtr.Zero)
				id_resumeLoaders = JNIEnv.GetMethodID (class_ref, "resumeLoaders", "()V");
			// No argument array is needed because the Java method takes no parameters.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resumeLoaders);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resumeLoaders", "()V"));
		}

		static Delegate cb_setNumLoaders_I;
#pragma warning disable 0169
		static Delegate GetSetNumLoaders_IHandler ()
		{
			if (cb_setNumLoaders_I == null)
				cb_setNumLoaders_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNumLoaders_I);
			return cb_setNumLoaders_I;
		}

		static void n_SetNumLoaders_I (IntPtr jnienv, IntPtr native__this, int num)
		{
			global::Org.Jalmerel.Layers.Tile.TileLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards num to the managed SetNumLoaders, so a subclass override sees each change
			// requested from Java.
			__this.SetNumLoaders (num);
		}
#pragma warning restore 0169

		static IntPtr id_setNumLoaders_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileLayer']/method[@name='setNumLoaders' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setNumLoaders", "(I)V", "GetSetNumLoaders_IHandler")]
		public virtual unsafe void SetNumLoaders (int num)
		{
			if (id_setNumLoaders_I == IntPtr.Zero)
				id_setNumLoaders_I = JNIEnv.GetMethodID (class_ref, "setNumLoaders", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (num);
			// SetNumLoaders is public virtual, so the same threshold check chooses between a
			// normal Java call and a nonvirtual call that bypasses managed overrides.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setNumLoaders_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNumLoaders", "(I)V"), __args);
		}

		static Delegate cb_setRenderer_Lorg_jalmerel_layers_tile_TileRenderer_;
#pragma warning disable 0169
		static Delegate GetSetRenderer_Lorg_jalmerel_layers_tile_TileRenderer_Handler ()
		{
			if (cb_setRenderer_Lorg_jalmerel_layers_tile_TileRenderer_ == null)
				cb_setRenderer_Lorg_jalmerel_layers_tile_TileRenderer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRenderer_Lorg_jalmerel_layers_tile_TileRenderer_);
			return cb_setRenderer_Lorg_jalmerel_layers_tile_TileRenderer_;
		}

		static void n_SetRenderer_Lorg_jalmerel_layers_tile_TileRenderer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderer)
		{
			global::Org.Jalmerel.Layers.Tile.TileLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The renderer handle is borrowed, so DoNotTransfer keeps ownership with Java while
			// the managed peer is looked up or created.
			global::Org.Jalmerel.Layers.Tile.TileRenderer renderer = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileRenderer> (native_renderer, JniHandleOwnership.DoNotTransfer);
			__this.SetRenderer (renderer);
		}
#pragma warning restore 0169

		static IntPtr id_setRenderer_Lorg_jalmerel_layers_tile_TileRenderer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileLayer']/method[@name='setRenderer' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.tile.TileRenderer']]"
		[Register ("setRenderer", "(Lorg/jalmerel/layers/tile/TileRenderer;)V", "GetSetRenderer_Lorg_jalmerel_layers_tile_TileRenderer_Handler")]
		protected virtual unsafe void SetRenderer (global::Org.Jalmerel.Layers.Tile.TileRenderer renderer)
		{
			// setRenderer is protected virtual. A managed override reaches the Java implementation
			// via base through the nonvirtual branch.
			if (id_setRenderer_Lorg_jalmerel_layers_tile_TileRenderer_ == IntPtr.Zero)
				id_setRenderer_Lorg_jalmerel_layers_tile_TileRenderer_ = JNIEnv.GetMethodID (class_ref, "setRenderer", "(Lorg/jalmerel/layers/tile/TileRenderer;)V");
			JValue* __args = stackalloc JValue [1];
			// Only the renderer's Java handle goes into the argument; this method keeps no managed
			// reference to it.
			__args [0] = new JValue (renderer);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRenderer_Lorg_jalmerel_layers_tile_TileRenderer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRenderer", "(Lorg/jalmerel/layers/tile/TileRenderer;)V"), __args);
		}

		static Delegate cb_tileRenderer;
#pragma warning disable 0169
		static Delegate GetTileRendererHandler ()
		{
			if (cb_tileRenderer == null)
				cb_tileRenderer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TileRenderer);
			return cb_tileRenderer;
		}

		static IntPtr n_TileRenderer (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Tile.TileLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed TileRenderer and hands the result to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.TileRenderer ());
		}
#pragma warning restore 0169

		static IntPtr id_tileRenderer;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileLayer']/method[@name='tileRenderer' and count(parameter)=0]"
		[Register ("tileRenderer", "()Lorg/jalmerel/layers/tile/TileRenderer;", "GetTileRendererHandler")]
		public virtual unsafe global::Org.Jalmerel.Layers.Tile.TileRenderer TileRenderer ()
		{
			if (id_tileRenderer == IntPtr.Zero)
				id_tileRenderer = JNIEnv.GetMethodID (class_ref, "tileRenderer", "()Lorg/jalmerel/layers/tile/TileRenderer;");
			// The returned renderer is wrapped with TransferLocalRef, so the managed peer owns the
			// local reference from the call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileRenderer> (JNIEnv.CallObjectMethod  (Handle, id_tileRenderer), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileRenderer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tileRenderer", "()Lorg/jalmerel/layers/tile/TileRenderer;")), JniHandleOwnership.TransferLocalRef);
		}

	}

	/// <summary>
	/// Registered to the same Java class as TileLayer, so a Java TileLayer with no known managed
	/// subclass can still be wrapped in a concrete managed type.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/layers/tile/TileLayer", DoNotGenerateAcw=true)]
	internal class TileLayerInvoker : global::Org.Jalmerel.Layers.Tile.TileLayer {

		/// <summary>
		/// Built from an existing handle only; the invoker declares no constructor that creates a
		/// new Java TileLayer.
		/// </summary>
		public TileLayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning its own type makes GetType() equal ThresholdType. Every inherited virtual
		/// member then takes the plain virtual Java call, and Java dispatch picks the real
		/// implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TileLayerInvoker); }
		}

		static IntPtr id_createLoader;
		[Register ("createLoader", "()Lorg/jalmerel/layers/tile/TileLoader;", "GetCreateLoaderHandler")]
		protected override unsafe global::Org.Jalmerel.Layers.Tile.TileLoader CreateLoader ()
		{
			// CreateLoader is abstract in TileLayer, so the invoker supplies it by calling the
			// Java method virtually without a threshold check. The Java object's own class then
			// provides the loader.
			if (id_createLoader == IntPtr.Zero)
				id_createLoader = JNIEnv.GetMethodID (class_ref, "createLoader", "()Lorg/jalmerel/layers/tile/TileLoader;");
			// The local reference from the call is transferred to the returned TileLoader peer.
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileLoader> (JNIEnv.CallObjectMethod (Handle, id_createLoader), JniHandleOwnership.TransferLocalRef);
		}

	}

}
