/*
 * Wraps a Java renderer class so C# code can use it, sending calls, field accesses and
 * construction across JNI to the Java object behind Handle. Outbound calls go through the public
 * virtual wrappers, which resolve JNI method IDs and cache them. Java calls on managed subclasses
 * come back in through the static n_ callbacks, whose delegates the runtime gets from the handler
 * methods named in each Register attribute. The field properties read and write Java fields
 * directly and share static field IDs that are resolved on first use. TileRendererInvoker gives
 * Java objects of this abstract class a concrete managed type to be wrapped in.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Tile {

	/// <summary>
	/// Binds this managed type to the named Java class, and DoNotGenerateAcw stops a Java callable
	/// wrapper from being emitted for the binding type itself.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/layers/tile/TileRenderer", DoNotGenerateAcw=true)]
	public abstract class TileRenderer : global::Org.Jalmerel.Renderer.LayerRenderer {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/field[@name='FADE_TIME']"
		[Register ("FADE_TIME")]
		protected const  float FadeTime = 500f;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/field[@name='MAX_TILE_LOAD']"
		[Register ("MAX_TILE_LOAD")]
		protected const  int MaxTileLoad = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/field[@name='mDrawTiles']"
		static IntPtr mDrawTiles_jfieldId;

		/// <summary>
		/// Each get or set is a live JNI access to the Java field, with no managed copy kept, so
		/// values written from Java are seen at once and two reads may differ.
		/// </summary>
		[Register ("mDrawTiles")]
		protected global::Org.Jalmerel.Layers.Tile.TileSet MDrawTiles {
			get {
				// The field ID is resolved once and then shared by all instances, because it
				// belongs to the class and not to the object; IntPtr.Zero marks it as not yet
				// resolved.
				if (mDrawTiles_jfieldId == IntPtr.Zero)
					mDrawTiles_jfieldId = JNIEnv.GetFieldID (class_ref, "mDrawTiles", "Lorg/jalmerel/layers/tile/TileSet;");
				// GetObjectField returns a new local reference, and TransferLocalRef gives it to
				// the wrapper lookup, which takes ownership and releases it, so no local reference
				// is left behind.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileSet>(JNIEnv.GetObjectField (Handle, mDrawTiles_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mDrawTiles_jfieldId == IntPtr.Zero)
					mDrawTiles_jfieldId = JNIEnv.GetFieldID (class_ref, "mDrawTiles", "Lorg/jalmerel/layers/tile/TileSet;");
				// Turns the managed wrapper into a fresh local JNI reference that SetField can
				// store in the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mDrawTiles_jfieldId, native_value);
				} finally {
					// The local reference is deleted in finally, so it is released even when
					// SetField throws; the Java field keeps its own reference to the object, so
					// deleting this one does not clear the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/field[@name='mLayerAlpha']"
		static IntPtr mLayerAlpha_jfieldId;

		/// <summary>
		/// Reads and writes the Java float field, whose JNI type signature is "F", directly on each
		/// access.
		/// </summary>
		[Register ("mLayerAlpha")]
		protected float MLayerAlpha {
			get {
				if (mLayerAlpha_jfieldId == IntPtr.Zero)
					mLayerAlpha_jfieldId = JNIEnv.GetFieldID (class_ref, "mLayerAlpha", "F");
				// GetFloatField returns a primitive by value, so unlike MDrawTiles there is no
				// reference to own or release.
				return JNIEnv.GetFloatField (Handle, mLayerAlpha_jfieldId);
			}
			set {
				if (mLayerAlpha_jfieldId == IntPtr.Zero)
					mLayerAlpha_jfieldId = JNIEnv.GetFieldID (class_ref, "mLayerAlpha", "F");
				JNIEnv.SetField (Handle, mLayerAlpha_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/field[@name='mOverdrawColor']"
		static IntPtr mOverdrawColor_jfieldId;

		/// <summary>
		/// The Java int field is exposed as is, with the "I" signature; the property itself does no
		/// range check or conversion.
		/// </summary>
		[Register ("mOverdrawColor")]
		protected int MOverdrawColor {
			get {
				if (mOverdrawColor_jfieldId == IntPtr.Zero)
					mOverdrawColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mOverdrawColor", "I");
				return JNIEnv.GetIntField (Handle, mOverdrawColor_jfieldId);
			}
			set {
				if (mOverdrawColor_jfieldId == IntPtr.Zero)
					mOverdrawColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mOverdrawColor", "I");
				JNIEnv.SetField (Handle, mOverdrawColor_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/field[@name='mProxyTileCnt']"
		static IntPtr mProxyTileCnt_jfieldId;

		/// <summary>
		/// Same pattern as MOverdrawColor: a cached field ID and a direct int read or write on
		/// every access.
		/// </summary>
		[Register ("mProxyTileCnt")]
		protected int MProxyTileCnt {
			get {
				if (mProxyTileCnt_jfieldId == IntPtr.Zero)
					mProxyTileCnt_jfieldId = JNIEnv.GetFieldID (class_ref, "mProxyTileCnt", "I");
				return JNIEnv.GetIntField (Handle, mProxyTileCnt_jfieldId);
			}
			set {
				if (mProxyTileCnt_jfieldId == IntPtr.Zero)
					mProxyTileCnt_jfieldId = JNIEnv.GetFieldID (class_ref, "mProxyTileCnt", "I");
				JNIEnv.SetField (Handle, mProxyTileCnt_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the Java class reference after the first lookup; it is internal so that
		/// TileRendererInvoker, which binds the same Java class, can share it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached
				// handle on later calls, so the class is looked up once per process.
				return JNIEnv.FindClass ("org/jalmerel/layers/tile/TileRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementations are called nonvirtually when the managed
		/// runtime type differs from ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Virtual wrappers compare GetType() with this type: a match means a plain virtual Java
		/// call, and anything else means a managed subclass, which gets a nonvirtual call into the
		/// Java implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TileRenderer); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or leaves it to the caller.
		/// </summary>
		protected TileRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, resolved only on the path that creates an
		/// instance of this exact class.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/constructor[@name='TileRenderer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TileRenderer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, for example when the
			// wrapper is being created for an object made on the Java side, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from the subclass's own Java type,
			// so that Java calls to overridden methods reach the managed overrides through the n_
			// callbacks.
			if (GetType () != typeof (TileRenderer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into a start and a finish step around SetHandle, so the
				// managed wrapper is attached to the Java object before its constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Path for an instance of exactly TileRenderer: resolves the Java constructor once,
			// then creates and initializes the object in the same two steps.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		/// <summary>
		/// Cached delegate for the clearTiles callback, built once so that the same delegate is
		/// reused and stays referenced.
		/// </summary>
		static Delegate cb_clearTiles;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of ClearTiles; the runtime calls it to get the function
		/// that Java calls when a managed subclass overrides ClearTiles.
		/// </summary>
		static Delegate GetClearTilesHandler ()
		{
			if (cb_clearTiles == null)
				cb_clearTiles = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearTiles);
			return cb_clearTiles;
		}

		/// <summary>
		/// Runs when Java calls clearTiles on an object backed by a managed subclass, and sends the
		/// call on to the managed virtual method.
		/// </summary>
		static void n_ClearTiles (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller owns the this reference; the wrapper
			// must not free it.
			global::Org.Jalmerel.Layers.Tile.TileRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearTiles ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached virtual method ID used by the direct-dispatch path of ClearTiles.
		/// </summary>
		static IntPtr id_clearTiles;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/method[@name='clearTiles' and count(parameter)=0]"
		[Register ("clearTiles", "()V", "GetClearTilesHandler")]
		public virtual unsafe void ClearTiles ()
		{
			if (id_clearTiles == IntPtr.Zero)
				id_clearTiles = JNIEnv.GetMethodID (class_ref, "clearTiles", "()V");
			// The nonvirtual branch runs the Java class's own clearTiles and skips virtual
			// dispatch; otherwise a managed override that calls base would go to Java, be sent
			// back to the override and loop. That branch looks up its method ID on every call
			// instead of caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearTiles);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearTiles", "()V"));
		}

		/// <summary>
		/// Cached ID of the static Java method; static calls use class_ref alone and need no
		/// instance or threshold check.
		/// </summary>
		static IntPtr id_getMinFade_Lorg_jalmerel_layers_tile_MapTile_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/method[@name='getMinFade' and count(parameter)=2 and parameter[1][@type='org.jalmerel.layers.tile.MapTile'] and parameter[2][@type='int']]"
		[Register ("getMinFade", "(Lorg/jalmerel/layers/tile/MapTile;I)J", "")]
		public static unsafe long GetMinFade (global::Org.Jalmerel.Layers.Tile.MapTile tile, int proxyLevel)
		{
			if (id_getMinFade_Lorg_jalmerel_layers_tile_MapTile_I == IntPtr.Zero)
				id_getMinFade_Lorg_jalmerel_layers_tile_MapTile_I = JNIEnv.GetStaticMethodID (class_ref, "getMinFade", "(Lorg/jalmerel/layers/tile/MapTile;I)J");
			// Arguments go in a JValue array on the stack in the order of the Java signature: tile
			// first, then proxyLevel.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (tile);
			__args [1] = new JValue (proxyLevel);
			// The J in the signature is a Java long, which comes back as a C# long with no
			// conversion.
			var __rm = JNIEnv.CallStaticLongMethod  (class_ref, id_getMinFade_Lorg_jalmerel_layers_tile_MapTile_I, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the one-argument getVisibleTiles callback; the two-argument overload
		/// has its own cache and handler because its JNI signature differs.
		/// </summary>
		static Delegate cb_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_;
#pragma warning disable 0169
		static Delegate GetGetVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_Handler ()
		{
			if (cb_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_ == null)
				cb_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_);
			return cb_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_;
		}

		/// <summary>
		/// Incoming Java call for the one-argument overload; the Java boolean result maps directly
		/// to the C# bool return.
		/// </summary>
		static bool n_GetVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tileSet)
		{
			global::Org.Jalmerel.Layers.Tile.TileRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The tileSet argument is wrapped without taking ownership, because the JNI call frame
			// owns its local reference.
			global::Org.Jalmerel.Layers.Tile.TileSet tileSet = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileSet> (native_tileSet, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetVisibleTiles (tileSet);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the getVisibleTiles overload whose signature takes a TileSet and returns
		/// Z, a boolean.
		/// </summary>
		static IntPtr id_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/method[@name='getVisibleTiles' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.tile.TileSet']]"
		[Register ("getVisibleTiles", "(Lorg/jalmerel/layers/tile/TileSet;)Z", "GetGetVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_Handler")]
		public virtual unsafe bool GetVisibleTiles (global::Org.Jalmerel.Layers.Tile.TileSet tileSet)
		{
			if (id_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_ == IntPtr.Zero)
				id_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_ = JNIEnv.GetMethodID (class_ref, "getVisibleTiles", "(Lorg/jalmerel/layers/tile/TileSet;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tileSet);
			bool __rm;
			// The Java boolean result is the same whichever branch runs; the branch only chooses
			// virtual or nonvirtual dispatch for the reason given in ClearTiles.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVisibleTiles", "(Lorg/jalmerel/layers/tile/TileSet;)Z"), __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the overload that takes a boolean and returns a Java Integer.
		/// </summary>
		static Delegate cb_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_Z;
#pragma warning disable 0169
		static Delegate GetGetVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_ZHandler ()
		{
			if (cb_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_Z == null)
				cb_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_Z);
			return cb_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_Z;
		}

		/// <summary>
		/// The return type is IntPtr because Java expects an object reference, not a managed
		/// object.
		/// </summary>
		static IntPtr n_GetVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tileSet, bool replace)
		{
			global::Org.Jalmerel.Layers.Tile.TileRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.TileSet tileSet = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileSet> (native_tileSet, JniHandleOwnership.DoNotTransfer);
			// The managed Integer returned by the override becomes a new local JNI reference that
			// is passed back to the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetVisibleTiles (tileSet, replace));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the overload with signature (TileSet, boolean) returning
		/// java.lang.Integer.
		/// </summary>
		static IntPtr id_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/method[@name='getVisibleTiles' and count(parameter)=2 and parameter[1][@type='org.jalmerel.layers.tile.TileSet'] and parameter[2][@type='boolean']]"
		[Register ("getVisibleTiles", "(Lorg/jalmerel/layers/tile/TileSet;Z)Ljava/lang/Integer;", "GetGetVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_ZHandler")]
		public virtual unsafe global::Java.Lang.Integer GetVisibleTiles (global::Org.Jalmerel.Layers.Tile.TileSet tileSet, bool replace)
		{
			if (id_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_Z == IntPtr.Zero)
				id_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_Z = JNIEnv.GetMethodID (class_ref, "getVisibleTiles", "(Lorg/jalmerel/layers/tile/TileSet;Z)Ljava/lang/Integer;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (tileSet);
			__args [1] = new JValue (replace);
			global::Java.Lang.Integer __rm;
			// The returned local reference is handed over with TransferLocalRef, so the Integer
			// wrapper owns it and releases it; the result is a boxed Java Integer, not a C# int.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(JNIEnv.CallObjectMethod  (Handle, id_getVisibleTiles_Lorg_jalmerel_layers_tile_TileSet_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVisibleTiles", "(Lorg/jalmerel/layers/tile/TileSet;Z)Ljava/lang/Integer;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the releaseTiles callback, built on first request.
		/// </summary>
		static Delegate cb_releaseTiles_Lorg_jalmerel_layers_tile_TileSet_;
#pragma warning disable 0169
		static Delegate GetReleaseTiles_Lorg_jalmerel_layers_tile_TileSet_Handler ()
		{
			if (cb_releaseTiles_Lorg_jalmerel_layers_tile_TileSet_ == null)
				cb_releaseTiles_Lorg_jalmerel_layers_tile_TileSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReleaseTiles_Lorg_jalmerel_layers_tile_TileSet_);
			return cb_releaseTiles_Lorg_jalmerel_layers_tile_TileSet_;
		}

		/// <summary>
		/// Sends a Java call of releaseTiles on a managed subclass to the managed override,
		/// wrapping the tileSet argument without taking ownership.
		/// </summary>
		static void n_ReleaseTiles_Lorg_jalmerel_layers_tile_TileSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tileSet)
		{
			global::Org.Jalmerel.Layers.Tile.TileRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.TileSet tileSet = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileSet> (native_tileSet, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseTiles (tileSet);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID; the dispatch pattern matches ClearTiles, with one object argument.
		/// </summary>
		static IntPtr id_releaseTiles_Lorg_jalmerel_layers_tile_TileSet_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/method[@name='releaseTiles' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.tile.TileSet']]"
		[Register ("releaseTiles", "(Lorg/jalmerel/layers/tile/TileSet;)V", "GetReleaseTiles_Lorg_jalmerel_layers_tile_TileSet_Handler")]
		public virtual unsafe void ReleaseTiles (global::Org.Jalmerel.Layers.Tile.TileSet tileSet)
		{
			if (id_releaseTiles_Lorg_jalmerel_layers_tile_TileSet_ == IntPtr.Zero)
				id_releaseTiles_Lorg_jalmerel_layers_tile_TileSet_ = JNIEnv.GetMethodID (class_ref, "releaseTiles", "(Lorg/jalmerel/layers/tile/TileSet;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tileSet);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_releaseTiles_Lorg_jalmerel_layers_tile_TileSet_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "releaseTiles", "(Lorg/jalmerel/layers/tile/TileSet;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setBitmapAlpha callback, whose float argument crosses JNI as a
		/// primitive.
		/// </summary>
		static Delegate cb_setBitmapAlpha_F;
#pragma warning disable 0169
		static Delegate GetSetBitmapAlpha_FHandler ()
		{
			if (cb_setBitmapAlpha_F == null)
				cb_setBitmapAlpha_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetBitmapAlpha_F);
			return cb_setBitmapAlpha_F;
		}

		/// <summary>
		/// Primitive arguments such as alpha arrive by value, so only the this reference needs
		/// wrapping.
		/// </summary>
		static void n_SetBitmapAlpha_F (IntPtr jnienv, IntPtr native__this, float alpha)
		{
			global::Org.Jalmerel.Layers.Tile.TileRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBitmapAlpha (alpha);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setBitmapAlpha with signature (F)V; the wrapper passes alpha on with no
		/// clamping.
		/// </summary>
		static IntPtr id_setBitmapAlpha_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/method[@name='setBitmapAlpha' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setBitmapAlpha", "(F)V", "GetSetBitmapAlpha_FHandler")]
		public virtual unsafe void SetBitmapAlpha (float alpha)
		{
			if (id_setBitmapAlpha_F == IntPtr.Zero)
				id_setBitmapAlpha_F = JNIEnv.GetMethodID (class_ref, "setBitmapAlpha", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (alpha);
			// Virtual or nonvirtual dispatch is chosen the same way as in ClearTiles.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBitmapAlpha_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitmapAlpha", "(F)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setOverdrawColor callback, which takes an int.
		/// </summary>
		static Delegate cb_setOverdrawColor_I;
#pragma warning disable 0169
		static Delegate GetSetOverdrawColor_IHandler ()
		{
			if (cb_setOverdrawColor_I == null)
				cb_setOverdrawColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOverdrawColor_I);
			return cb_setOverdrawColor_I;
		}

		static void n_SetOverdrawColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Org.Jalmerel.Layers.Tile.TileRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOverdrawColor (color);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes color to Java unchanged; the MOverdrawColor property can also read or write the
		/// Java field directly, without this method.
		/// </summary>
		static IntPtr id_setOverdrawColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/method[@name='setOverdrawColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setOverdrawColor", "(I)V", "GetSetOverdrawColor_IHandler")]
		public virtual unsafe void SetOverdrawColor (int color)
		{
			if (id_setOverdrawColor_I == IntPtr.Zero)
				id_setOverdrawColor_I = JNIEnv.GetMethodID (class_ref, "setOverdrawColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOverdrawColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverdrawColor", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setTileManager callback.
		/// </summary>
		static Delegate cb_setTileManager_Lorg_jalmerel_layers_tile_TileManager_;
#pragma warning disable 0169
		static Delegate GetSetTileManager_Lorg_jalmerel_layers_tile_TileManager_Handler ()
		{
			if (cb_setTileManager_Lorg_jalmerel_layers_tile_TileManager_ == null)
				cb_setTileManager_Lorg_jalmerel_layers_tile_TileManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTileManager_Lorg_jalmerel_layers_tile_TileManager_);
			return cb_setTileManager_Lorg_jalmerel_layers_tile_TileManager_;
		}

		/// <summary>
		/// Incoming call that wraps the TileManager argument without ownership and passes it to the
		/// managed override.
		/// </summary>
		static void n_SetTileManager_Lorg_jalmerel_layers_tile_TileManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tileManager)
		{
			global::Org.Jalmerel.Layers.Tile.TileRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.TileManager tileManager = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileManager> (native_tileManager, JniHandleOwnership.DoNotTransfer);
			__this.SetTileManager (tileManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// The wrapper is protected, matching the Register entry, so only subclasses can call it,
		/// while the Java side can still reach overrides through the callback.
		/// </summary>
		static IntPtr id_setTileManager_Lorg_jalmerel_layers_tile_TileManager_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/method[@name='setTileManager' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.tile.TileManager']]"
		[Register ("setTileManager", "(Lorg/jalmerel/layers/tile/TileManager;)V", "GetSetTileManager_Lorg_jalmerel_layers_tile_TileManager_Handler")]
		protected virtual unsafe void SetTileManager (global::Org.Jalmerel.Layers.Tile.TileManager tileManager)
		{
			if (id_setTileManager_Lorg_jalmerel_layers_tile_TileManager_ == IntPtr.Zero)
				id_setTileManager_Lorg_jalmerel_layers_tile_TileManager_ = JNIEnv.GetMethodID (class_ref, "setTileManager", "(Lorg/jalmerel/layers/tile/TileManager;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tileManager);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTileManager_Lorg_jalmerel_layers_tile_TileManager_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTileManager", "(Lorg/jalmerel/layers/tile/TileManager;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the update callback, which takes a GLViewport.
		/// </summary>
		static Delegate cb_update_Lorg_jalmerel_renderer_GLViewport_;
#pragma warning disable 0169
		static Delegate GetUpdate_Lorg_jalmerel_renderer_GLViewport_Handler ()
		{
			if (cb_update_Lorg_jalmerel_renderer_GLViewport_ == null)
				cb_update_Lorg_jalmerel_renderer_GLViewport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lorg_jalmerel_renderer_GLViewport_);
			return cb_update_Lorg_jalmerel_renderer_GLViewport_;
		}

		/// <summary>
		/// Sends a Java call of update on a managed subclass to the managed override.
		/// </summary>
		static void n_Update_Lorg_jalmerel_renderer_GLViewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Org.Jalmerel.Layers.Tile.TileRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Update (v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for update; this wrapper overrides the LayerRenderer member and registers its
		/// own handler for this class's Java method.
		/// </summary>
		static IntPtr id_update_Lorg_jalmerel_renderer_GLViewport_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileRenderer']/method[@name='update' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.GLViewport']]"
		[Register ("update", "(Lorg/jalmerel/renderer/GLViewport;)V", "GetUpdate_Lorg_jalmerel_renderer_GLViewport_Handler")]
		public override unsafe void Update (global::Org.Jalmerel.Renderer.GLViewport v)
		{
			if (id_update_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
				id_update_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (class_ref, "update", "(Lorg/jalmerel/renderer/GLViewport;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (v);
			// Dispatch uses the same threshold check, so a subclass override of Update that calls
			// base reaches the Java implementation once.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_update_Lorg_jalmerel_renderer_GLViewport_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lorg/jalmerel/renderer/GLViewport;)V"), __args);
		}

	}

	/// <summary>
	/// Registered under the same Java class name as TileRenderer, so Java objects of that class can
	/// be wrapped in this concrete type.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/layers/tile/TileRenderer", DoNotGenerateAcw=true)]
	internal class TileRendererInvoker : global::Org.Jalmerel.Layers.Tile.TileRenderer {

		/// <summary>
		/// Only builds a wrapper around an existing Java reference; it never creates a Java object.
		/// </summary>
		public TileRendererInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports its own type as the threshold, so GetType() matches and every inherited wrapper
		/// uses plain virtual dispatch on the Java object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TileRendererInvoker); }
		}

		/// <summary>
		/// Cached ID for render, shared by all invoker instances.
		/// </summary>
		static IntPtr id_render_Lorg_jalmerel_renderer_GLViewport_;
		/// <summary>
		/// The handler named here belongs to the registration data; this type only makes outbound
		/// calls to Java render.
		/// </summary>
		[Register ("render", "(Lorg/jalmerel/renderer/GLViewport;)V", "GetRender_Lorg_jalmerel_renderer_GLViewport_Handler")]
		public override unsafe void Render (global::Org.Jalmerel.Renderer.GLViewport p0)
		{
			if (id_render_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
				id_render_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (class_ref, "render", "(Lorg/jalmerel/renderer/GLViewport;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Always a virtual call, so the Java object's own render implementation runs whatever
			// its concrete Java class is.
			JNIEnv.CallVoidMethod  (Handle, id_render_Lorg_jalmerel_renderer_GLViewport_, __args);
			// Keeps the p0 wrapper reachable until the JNI call returns, so the garbage collector
			// cannot finalize it and free its handle while Java still uses it.
			GC.KeepAlive (p0);
		}

	}
}
