/*
 * Lets C# code call and subclass a Java tile-source class, its generic builder, its open-result
 * type and its options map through JNI. Each Java method gets a cached method ID for outgoing
 * calls, plus a lazily built delegate and a static n_ method that Java invokes when a managed
 * subclass overrides it. Outgoing calls use virtual dispatch for plain wrapper instances and
 * non-virtual dispatch for managed subclasses, so a base call from an override reaches the Java
 * body instead of looping back. Protected properties read and write the Java fields directly, and
 * constructors bind each managed object to a newly created Java object before the Java constructor
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Org.Jalmerel.Layers.Tile.Bitmap;

namespace Org.Jalmerel.Tiling
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']"
	[global::Android.Runtime.Register("org/jalmerel/tiling/TileSource", DoNotGenerateAcw = true)]
	public abstract class TileSource : global::Java.Lang.Object
	{
		/// <summary>
		/// Java calls to open() arrive through GetOpenHandler and n_Open, which run this override
		/// and hand the returned OpenResult back to Java as a new local reference; the method has
		/// no body here, so every concrete managed subclass must supply one.
		/// </summary>
		[global::Android.Runtime.Register("open", "()Lorg/jalmerel/tiling/TileSource$OpenResult;", "GetOpenHandler")]
		public abstract global::Org.Jalmerel.Tiling.TileSource.OpenResult Open ();

		/// <summary>
		/// Reached from Java through GetCloseHandler and n_Close; like Open it has no body in this
		/// class and must be overridden by any concrete managed subclass.
		/// </summary>
		[global::Android.Runtime.Register("close", "()V", "GetCloseHandler")]
		public abstract void Close ();

		/// <summary>
		/// Only the incoming path exists for this getter: n_GetDataSource asks the managed override
		/// for its data source and passes it to Java as a local handle, and there is no outgoing
		/// method ID for getDataSource.
		/// </summary>
		public abstract global::Org.Jalmerel.Tiling.ITileDataSource DataSource {
			// The third Register argument must match the connector method's name below; if either
			// is renamed, an override cannot be registered with Java.
			[global::Android.Runtime.Register("getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;", "GetGetDataSourceHandler")]
			get;
		}

		/// <summary>
		/// Kept in a static field so the delegate stays reachable for as long as Java may call
		/// through it, and so it is built only once however many subclasses register.
		/// </summary>
		static Delegate cb_getAlpha;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Alpha names this connector; the runtime calls it while
		/// registering native methods for a managed subclass, and CreateDelegate wraps n_GetAlpha
		/// so that managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetAlphaHandler ()
		{
			// The first registration builds the wrapper and every later one returns the same
			// delegate.
			if (cb_getAlpha == null)
				cb_getAlpha = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetAlpha);
			return cb_getAlpha;
		}

		/// <summary>
		/// Java calls this for getAlpha when the object's class comes from a managed subclass; it
		/// finds the managed peer of the Java this and returns its Alpha, which may be an override.
		/// </summary>
		static float n_GetAlpha (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller's frame, so the
			// lookup must not delete it.
			global::Org.Jalmerel.Tiling.TileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Alpha;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getAlpha on TileSource's class, resolved on first use and then reused;
		/// IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getAlpha;
		/// <summary>
		/// Returns whatever Java getAlpha reports; MAlpha reads the backing field instead and can
		/// differ when a subclass overrides this getter.
		/// </summary>
		public virtual unsafe float Alpha {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/method[@name='getAlpha' and count(parameter)=0]"
			[Register ("getAlpha", "()F", "GetGetAlphaHandler")]
			get {
				// The lookup uses class_ref, so the ID refers to TileSource's declaration and also
				// works on instances of Java subclasses.
				if (id_getAlpha == IntPtr.Zero)
					id_getAlpha = JNIEnv.GetMethodID (class_ref, "getAlpha", "()F");
				// A plain wrapper has a runtime type equal to ThresholdType and gets a virtual
				// call, letting Java pick the real implementation. A managed subclass gets a
				// non-virtual call on TileSource's class, so base.Alpha inside an override reaches
				// the Java body rather than coming back through n_GetAlpha and recursing; for
				// example, an override returning base.Alpha * 0.5f yields 0.4f when the Java
				// getter gives 0.8f.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getAlpha);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlpha", "()F"));
			}
		}

		/// <summary>
		/// Connector cache for getDataSource; since DataSource is abstract this delegate is the
		/// only piece of its binding besides the property itself.
		/// </summary>
		static Delegate cb_getDataSource;
#pragma warning disable 0169
		/// <summary>
		/// Called during registration of a managed subclass; builds the wrapper around
		/// n_GetDataSource once.
		/// </summary>
		static Delegate GetGetDataSourceHandler ()
		{
			if (cb_getDataSource == null)
				cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
			return cb_getDataSource;
		}

		/// <summary>
		/// Java's entry point for getDataSource on a managed subclass; it runs the managed
		/// override.
		/// </summary>
		static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.TileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference to the result's Java object, which
			// Java then owns as the return value.
			return JNIEnv.ToLocalJniHandle (__this.DataSource);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for getName overrides, built once by GetGetNameHandler and kept alive in this
		/// field.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java's entry point for getName on a managed subclass.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.TileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed Name and returns it as the Java
			// method's result.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getName, used only on the virtual path; the non-virtual branch looks its ID
		/// up on every call.
		/// </summary>
		static IntPtr id_getName;
		/// <summary>
		/// Asks Java for the name; MName reads the mName field directly and skips this getter and
		/// any override.
		/// </summary>
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Resolved once against TileSource's class and reused by every later read.
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and frees its
				// local reference, so repeated reads do not pile up references in the current JNI
				// frame.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for getOverZoom overrides, created once on registration.
		/// </summary>
		static Delegate cb_getOverZoom;
#pragma warning disable 0169
		static Delegate GetGetOverZoomHandler ()
		{
			if (cb_getOverZoom == null)
				cb_getOverZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOverZoom);
			return cb_getOverZoom;
		}

		/// <summary>
		/// Java's entry point for getOverZoom on a managed subclass; returns the managed OverZoom
		/// value unchanged as a Java int.
		/// </summary>
		static int n_GetOverZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.TileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OverZoom;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getOverZoom method ID for the virtual path.
		/// </summary>
		static IntPtr id_getOverZoom;
		/// <summary>
		/// Returns Java getOverZoom; MOverZoom reads the field directly and differs from this only
		/// when the getter is overridden.
		/// </summary>
		public virtual unsafe int OverZoom {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/method[@name='getOverZoom' and count(parameter)=0]"
			[Register ("getOverZoom", "()I", "GetGetOverZoomHandler")]
			get {
				if (id_getOverZoom == IntPtr.Zero)
					id_getOverZoom = JNIEnv.GetMethodID (class_ref, "getOverZoom", "()I");
				// Same dispatch choice as Alpha: virtual for plain wrappers, non-virtual for
				// managed subclasses so base calls end in Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getOverZoom);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOverZoom", "()I"));
			}
		}

		/// <summary>
		/// Delegate for getTileSize overrides, built on first registration.
		/// </summary>
		static Delegate cb_getTileSize;
#pragma warning disable 0169
		static Delegate GetGetTileSizeHandler ()
		{
			if (cb_getTileSize == null)
				cb_getTileSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTileSize);
			return cb_getTileSize;
		}

		/// <summary>
		/// Java's entry point for getTileSize on a managed subclass; forwards to the managed
		/// TileSize.
		/// </summary>
		static int n_GetTileSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.TileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TileSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getTileSize method ID.
		/// </summary>
		static IntPtr id_getTileSize;
		/// <summary>
		/// Java getTileSize through JNI; MTileSize reads the field without dispatch.
		/// </summary>
		public virtual unsafe int TileSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/method[@name='getTileSize' and count(parameter)=0]"
			[Register ("getTileSize", "()I", "GetGetTileSizeHandler")]
			get {
				if (id_getTileSize == IntPtr.Zero)
					id_getTileSize = JNIEnv.GetMethodID (class_ref, "getTileSize", "()I");
				// Non-virtual for managed subclasses, so an override that calls base.TileSize gets
				// the Java value instead of calling itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTileSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTileSize", "()I"));
			}
		}

		/// <summary>
		/// Delegate for getZoomLevelMax overrides.
		/// </summary>
		static Delegate cb_getZoomLevelMax;
#pragma warning disable 0169
		static Delegate GetGetZoomLevelMaxHandler ()
		{
			if (cb_getZoomLevelMax == null)
				cb_getZoomLevelMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetZoomLevelMax);
			return cb_getZoomLevelMax;
		}

		/// <summary>
		/// Java's entry point for getZoomLevelMax on a managed subclass.
		/// </summary>
		static int n_GetZoomLevelMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.TileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevelMax;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getZoomLevelMax method ID.
		/// </summary>
		static IntPtr id_getZoomLevelMax;
		/// <summary>
		/// Calls Java getZoomLevelMax; the field behind it is reachable directly as MZoomMax.
		/// </summary>
		public virtual unsafe int ZoomLevelMax {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/method[@name='getZoomLevelMax' and count(parameter)=0]"
			[Register ("getZoomLevelMax", "()I", "GetGetZoomLevelMaxHandler")]
			get {
				if (id_getZoomLevelMax == IntPtr.Zero)
					id_getZoomLevelMax = JNIEnv.GetMethodID (class_ref, "getZoomLevelMax", "()I");
				// Virtual call for plain wrappers, non-virtual for managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getZoomLevelMax);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomLevelMax", "()I"));
			}
		}

		/// <summary>
		/// Delegate for getZoomLevelMin overrides.
		/// </summary>
		static Delegate cb_getZoomLevelMin;
#pragma warning disable 0169
		static Delegate GetGetZoomLevelMinHandler ()
		{
			if (cb_getZoomLevelMin == null)
				cb_getZoomLevelMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetZoomLevelMin);
			return cb_getZoomLevelMin;
		}

		/// <summary>
		/// Java's entry point for getZoomLevelMin on a managed subclass.
		/// </summary>
		static int n_GetZoomLevelMin (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.TileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevelMin;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getZoomLevelMin method ID.
		/// </summary>
		static IntPtr id_getZoomLevelMin;
		/// <summary>
		/// Calls Java getZoomLevelMin; MZoomMin reads the field directly.
		/// </summary>
		public virtual unsafe int ZoomLevelMin {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/method[@name='getZoomLevelMin' and count(parameter)=0]"
			[Register ("getZoomLevelMin", "()I", "GetGetZoomLevelMinHandler")]
			get {
				if (id_getZoomLevelMin == IntPtr.Zero)
					id_getZoomLevelMin = JNIEnv.GetMethodID (class_ref, "getZoomLevelMin", "()I");
				// Same virtual versus non-virtual choice as the other getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getZoomLevelMin);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomLevelMin", "()I"));
			}
		}

		/// <summary>
		/// Delegate for close overrides; Close is abstract, so this is its only JNI link.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java's entry point for close; runs the managed override and returns nothing to Java.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.TileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for getFadeSteps overrides, created once during registration.
		/// </summary>
		static Delegate cb_getFadeSteps;
#pragma warning disable 0169
		static Delegate GetGetFadeStepsHandler ()
		{
			if (cb_getFadeSteps == null)
				cb_getFadeSteps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFadeSteps);
			return cb_getFadeSteps;
		}

		/// <summary>
		/// Java's entry point for getFadeSteps on a managed subclass.
		/// </summary>
		static IntPtr n_GetFadeSteps (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.TileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray allocates a fresh Java array and fills it from the managed result, so Java
			// receives a copy rather than the managed array itself.
			return JNIEnv.NewArray (__this.GetFadeSteps ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getFadeSteps method ID, resolved on first call.
		/// </summary>
		static IntPtr id_getFadeSteps;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/method[@name='getFadeSteps' and count(parameter)=0]"
		[Register ("getFadeSteps", "()[Lorg/jalmerel/layers/tile/bitmap/BitmapTileLayer$FadeStep;", "GetGetFadeStepsHandler")]
		public virtual unsafe global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep[] GetFadeSteps ()
		{
			// Looked up against TileSource's class with the full array signature; a mismatched
			// signature would leave the lookup without a method.
			if (id_getFadeSteps == IntPtr.Zero)
				id_getFadeSteps = JNIEnv.GetMethodID (class_ref, "getFadeSteps", "()[Lorg/jalmerel/layers/tile/bitmap/BitmapTileLayer$FadeStep;");
			// GetArray builds a managed FadeStep[] from the returned Java array and frees its
			// local reference; editing the returned array changes only the managed copy unless it
			// is passed back through SetFadeSteps.
			if (GetType () == ThresholdType)
				return (global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getFadeSteps), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep));
			else
				return (global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFadeSteps", "()[Lorg/jalmerel/layers/tile/bitmap/BitmapTileLayer$FadeStep;")), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep));
		}

		/// <summary>
		/// Delegate for getOption overrides, built once.
		/// </summary>
		static Delegate cb_getOption_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetOption_Ljava_lang_String_Handler ()
		{
			if (cb_getOption_Ljava_lang_String_ == null)
				cb_getOption_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOption_Ljava_lang_String_);
			return cb_getOption_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's entry point for getOption(String) on a managed subclass.
		/// </summary>
		static IntPtr n_GetOption_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Org.Jalmerel.Tiling.TileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java key without taking ownership, since the caller's frame still owns
			// it.
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// The managed result travels back to Java as a new Java string.
			return JNIEnv.NewString (__this.GetOption (key));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getOption method ID.
		/// </summary>
		static IntPtr id_getOption_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/method[@name='getOption' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getOption", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetOption_Ljava_lang_String_Handler")]
		public virtual unsafe string GetOption (string key)
		{
			// Resolved once on first call, then shared by all instances.
			if (id_getOption_Ljava_lang_String_ == IntPtr.Zero)
				id_getOption_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getOption", "(Ljava/lang/String;)Ljava/lang/String;");
			// Creates a local Java string for the key before the call; the finally block deletes
			// it whether or not the call throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// A one-element argument block on the stack; it only has to live for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);
				// Same dispatch rule as the getters, with the returned Java string converted and
				// its local reference freed by TransferLocalRef.
				var __rm = GetType () == ThresholdType ?
					JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOption_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef) :
					JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOption", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Frees the key's local reference on every exit, so repeated option lookups do not
				// exhaust the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Delegate for open overrides.
		/// </summary>
		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Java's entry point for open; runs the abstract Open's managed override.
		/// </summary>
		static IntPtr n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.TileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the OpenResult's Java object back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Open ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setCache overrides.
		/// </summary>
		static Delegate cb_setCache_Lorg_jalmerel_tiling_ITileCache_;
#pragma warning disable 0169
		static Delegate GetSetCache_Lorg_jalmerel_tiling_ITileCache_Handler ()
		{
			if (cb_setCache_Lorg_jalmerel_tiling_ITileCache_ == null)
				cb_setCache_Lorg_jalmerel_tiling_ITileCache_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCache_Lorg_jalmerel_tiling_ITileCache_);
			return cb_setCache_Lorg_jalmerel_tiling_ITileCache_;
		}

		/// <summary>
		/// Java's entry point for setCache(ITileCache) on a managed subclass.
		/// </summary>
		static void n_SetCache_Lorg_jalmerel_tiling_ITileCache_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cache)
		{
			global::Org.Jalmerel.Tiling.TileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject finds or wraps the managed peer of the incoming Java cache as ITileCache,
			// without taking ownership of the caller's reference.
			global::Org.Jalmerel.Tiling.ITileCache cache = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileCache> (native_cache, JniHandleOwnership.DoNotTransfer);
			// Hands the cache to the managed SetCache, which may be an override.
			__this.SetCache (cache);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached setCache method ID.
		/// </summary>
		static IntPtr id_setCache_Lorg_jalmerel_tiling_ITileCache_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/method[@name='setCache' and count(parameter)=1 and parameter[1][@type='org.jalmerel.tiling.ITileCache']]"
		[Register ("setCache", "(Lorg/jalmerel/tiling/ITileCache;)V", "GetSetCache_Lorg_jalmerel_tiling_ITileCache_Handler")]
		public virtual unsafe void SetCache (global::Org.Jalmerel.Tiling.ITileCache cache)
		{
			// Resolved once against TileSource's class.
			if (id_setCache_Lorg_jalmerel_tiling_ITileCache_ == IntPtr.Zero)
				id_setCache_Lorg_jalmerel_tiling_ITileCache_ = JNIEnv.GetMethodID (class_ref, "setCache", "(Lorg/jalmerel/tiling/ITileCache;)V");
			// JValue built from the cache object carries its existing Java handle, so no local
			// reference is created here and none needs deleting.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cache);
			// Virtual call for plain wrappers; non-virtual for managed subclasses so an override
			// can call base.SetCache without recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCache_Lorg_jalmerel_tiling_ITileCache_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCache", "(Lorg/jalmerel/tiling/ITileCache;)V"), __args);
		}

		/// <summary>
		/// Delegate for setFadeSteps overrides.
		/// </summary>
		static Delegate cb_setFadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_;
#pragma warning disable 0169
		static Delegate GetSetFadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_Handler ()
		{
			if (cb_setFadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_ == null)
				cb_setFadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_);
			return cb_setFadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_;
		}

		/// <summary>
		/// Java's entry point for setFadeSteps on a managed subclass; the Java array is copied into
		/// a managed one before the override runs.
		/// </summary>
		static void n_SetFadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fadeSteps)
		{
			global::Org.Jalmerel.Tiling.TileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer keeps the caller's array reference alive for the copy-back below.
			global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep[] fadeSteps = (global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep[]) JNIEnv.GetArray (native_fadeSteps, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep));
			// The override receives the managed copy and may change its elements.
			__this.SetFadeSteps (fadeSteps);
			// After the override returns, its edits to the managed array are written back into the
			// Java array so Java sees them; a null array skips the copy.
			if (fadeSteps != null)
				JNIEnv.CopyArray (fadeSteps, native_fadeSteps);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached setFadeSteps method ID.
		/// </summary>
		static IntPtr id_setFadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/method[@name='setFadeSteps' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.tile.bitmap.BitmapTileLayer.FadeStep[]']]"
		[Register ("setFadeSteps", "([Lorg/jalmerel/layers/tile/bitmap/BitmapTileLayer$FadeStep;)V", "GetSetFadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_Handler")]
		public virtual unsafe void SetFadeSteps (global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep[] fadeSteps)
		{
			// Resolved on first call using the array signature.
			if (id_setFadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_ == IntPtr.Zero)
				id_setFadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_ = JNIEnv.GetMethodID (class_ref, "setFadeSteps", "([Lorg/jalmerel/layers/tile/bitmap/BitmapTileLayer$FadeStep;)V");
			// Builds a Java array from the managed one; for a three-element array Java receives a
			// new three-element array holding the same steps.
			IntPtr native_fadeSteps = JNIEnv.NewArray (fadeSteps);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_fadeSteps);
				// Same dispatch rule as the other members: virtual for plain wrappers, non-virtual
				// for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFadeSteps", "([Lorg/jalmerel/layers/tile/bitmap/BitmapTileLayer$FadeStep;)V"), __args);
			} finally {
				// Copies the Java array back into the managed one so changes Java made to its
				// elements show up in the caller's array, then frees the local array reference;
				// both happen only when an array was passed.
				if (fadeSteps != null) {
					JNIEnv.CopyArray (native_fadeSteps, fadeSteps);
					JNIEnv.DeleteLocalRef (native_fadeSteps);
				}
			}
		}

		/// <summary>
		/// Delegate for setOption overrides.
		/// </summary>
		static Delegate cb_setOption_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOption_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setOption_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setOption_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOption_Ljava_lang_String_Ljava_lang_String_);
			return cb_setOption_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's entry point for setOption(String, String) on a managed subclass.
		/// </summary>
		static IntPtr n_SetOption_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Org.Jalmerel.Tiling.TileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are converted without taking ownership of the caller's references.
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// The TileSource returned by the override goes back to Java as a local reference,
			// keeping Java-side call chaining intact.
			return JNIEnv.ToLocalJniHandle (__this.SetOption (key, value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached setOption method ID.
		/// </summary>
		static IntPtr id_setOption_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/method[@name='setOption' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setOption", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jalmerel/tiling/TileSource;", "GetSetOption_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jalmerel.Tiling.TileSource SetOption (string key, string value)
		{
			// Resolved once against TileSource's class.
			if (id_setOption_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setOption_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOption", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jalmerel/tiling/TileSource;");
			// Two local Java strings are created, one per argument, and the finally block deletes
			// both.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// Two-slot argument block in parameter order: key first, then value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (native_value);
				// The Java method returns a TileSource; GetObject returns its managed peer so
				// calls can chain, and TransferLocalRef frees the returned reference.
				var __rm = GetType () == ThresholdType ?
					global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (JNIEnv.CallObjectMethod  (Handle, id_setOption_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef) :
					global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOption", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jalmerel/tiling/TileSource;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Both argument strings are freed on every exit, including when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/field[@name='mAlpha']"
		[Register ("mAlpha")]
		protected float MAlpha {
			// Reads the Java field mAlpha through a cached field ID; unlike Alpha this skips
			// getAlpha and any override of it.
			get {
				// The field ID comes from TileSource's class, so it works for instances of any
				// subclass.
				if (mAlpha_jfieldId == IntPtr.Zero)
					mAlpha_jfieldId = JNIEnv.GetFieldID (class_ref, "mAlpha", "F");
				return JNIEnv.GetFloatField (Handle, mAlpha_jfieldId);
			}
			// Writes the float straight into the Java field; nothing in this setter checks its
			// range.
			set {
				if (mAlpha_jfieldId == IntPtr.Zero)
					mAlpha_jfieldId = JNIEnv.GetFieldID (class_ref, "mAlpha", "F");
				JNIEnv.SetField (Handle, mAlpha_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/field[@name='mFadeSteps']"
		[Register ("mFadeSteps")]
		protected IList<global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep> MFadeSteps {
			// Returns the Java array stored in mFadeSteps as a list.
			get {
				if (mFadeSteps_jfieldId == IntPtr.Zero)
					mFadeSteps_jfieldId = JNIEnv.GetFieldID (class_ref, "mFadeSteps", "[Lorg/jalmerel/layers/tile/bitmap/BitmapTileLayer$FadeStep;");
				// FromJniHandle wraps the array from GetObjectField and takes ownership of that
				// local reference, freeing it.
				return global::Android.Runtime.JavaArray<global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep>.FromJniHandle (JNIEnv.GetObjectField (Handle, mFadeSteps_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Stores a new array in mFadeSteps without going through setFadeSteps or any override
			// of it.
			set {
				if (mFadeSteps_jfieldId == IntPtr.Zero)
					mFadeSteps_jfieldId = JNIEnv.GetFieldID (class_ref, "mFadeSteps", "[Lorg/jalmerel/layers/tile/bitmap/BitmapTileLayer$FadeStep;");
				// Converts the managed list into a Java array and yields a local reference to it.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep>.ToLocalJniHandle (value);
				try {
					// Once stored, the Java field holds its own reference to the array.
					JNIEnv.SetField (Handle, mFadeSteps_jfieldId, native_value);
				} finally {
					// The temporary local reference is deleted right after the store, even if the
					// store throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/field[@name='mName']"
		[Register ("mName")]
		protected string MName {
			// Reads mName directly, bypassing getName and any override.
			get {
				if (mName_jfieldId == IntPtr.Zero)
					mName_jfieldId = JNIEnv.GetFieldID (class_ref, "mName", "Ljava/lang/String;");
				// The returned string reference is converted and freed by TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, mName_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Replaces mName with a new Java string built from the value.
			set {
				if (mName_jfieldId == IntPtr.Zero)
					mName_jfieldId = JNIEnv.GetFieldID (class_ref, "mName", "Ljava/lang/String;");
				// Local Java string for the value; deleted in the finally block once the field
				// holds it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/field[@name='mOverZoom']"
		[Register ("mOverZoom")]
		protected int MOverZoom {
			// Reads mOverZoom directly, bypassing getOverZoom.
			get {
				if (mOverZoom_jfieldId == IntPtr.Zero)
					mOverZoom_jfieldId = JNIEnv.GetFieldID (class_ref, "mOverZoom", "I");
				return JNIEnv.GetIntField (Handle, mOverZoom_jfieldId);
			}
			// Writes mOverZoom directly; the int is stored as given.
			set {
				if (mOverZoom_jfieldId == IntPtr.Zero)
					mOverZoom_jfieldId = JNIEnv.GetFieldID (class_ref, "mOverZoom", "I");
				JNIEnv.SetField (Handle, mOverZoom_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/field[@name='mTileSize']"
		[Register ("mTileSize")]
		protected int MTileSize {
			// Reads mTileSize directly, bypassing getTileSize.
			get {
				if (mTileSize_jfieldId == IntPtr.Zero)
					mTileSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mTileSize", "I");
				return JNIEnv.GetIntField (Handle, mTileSize_jfieldId);
			}
			// Writes mTileSize directly without any range check here.
			set {
				if (mTileSize_jfieldId == IntPtr.Zero)
					mTileSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mTileSize", "I");
				JNIEnv.SetField (Handle, mTileSize_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/field[@name='mZoomMax']"
		[Register ("mZoomMax")]
		protected int MZoomMax {
			// Reads mZoomMax, the field behind getZoomLevelMax, without dispatch.
			get {
				if (mZoomMax_jfieldId == IntPtr.Zero)
					mZoomMax_jfieldId = JNIEnv.GetFieldID (class_ref, "mZoomMax", "I");
				return JNIEnv.GetIntField (Handle, mZoomMax_jfieldId);
			}
			// Writes mZoomMax directly; nothing here keeps it at or above MZoomMin.
			set {
				if (mZoomMax_jfieldId == IntPtr.Zero)
					mZoomMax_jfieldId = JNIEnv.GetFieldID (class_ref, "mZoomMax", "I");
				JNIEnv.SetField (Handle, mZoomMax_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/field[@name='mZoomMin']"
		[Register ("mZoomMin")]
		protected int MZoomMin {
			// Reads mZoomMin, the field behind getZoomLevelMin, without dispatch.
			get {
				if (mZoomMin_jfieldId == IntPtr.Zero)
					mZoomMin_jfieldId = JNIEnv.GetFieldID (class_ref, "mZoomMin", "I");
				return JNIEnv.GetIntField (Handle, mZoomMin_jfieldId);
			}
			// Writes mZoomMin directly; nothing here keeps it at or below MZoomMax.
			set {
				if (mZoomMin_jfieldId == IntPtr.Zero)
					mZoomMin_jfieldId = JNIEnv.GetFieldID (class_ref, "mZoomMin", "I");
				JNIEnv.SetField (Handle, mZoomMin_jfieldId, value);
			}
		}

		/// <summary>
		/// Public direct access to the Java tileCache field; writing here skips the Java setCache
		/// method and any override of it.
		/// </summary>
		[global::Android.Runtime.Register ("tileCache")]
		public global::Org.Jalmerel.Tiling.ITileCache TileCache {
			get {
				if (tileCache_jfieldId == IntPtr.Zero)
					tileCache_jfieldId = JNIEnv.GetFieldID (class_ref, "tileCache", "Lorg/jalmerel/tiling/ITileCache;");
				// The field's object is wrapped as ITileCache, and the local reference from
				// GetObjectField is freed by TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileCache> (JNIEnv.GetObjectField (Handle, tileCache_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tileCache_jfieldId == IntPtr.Zero)
					tileCache_jfieldId = JNIEnv.GetFieldID (class_ref, "tileCache", "Lorg/jalmerel/tiling/ITileCache;");
				// Makes a local reference for the value, stores it, then deletes the local
				// reference in the finally block.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tileCache_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field IDs for the properties above, each resolved on first access and reused; as
		/// TileSource field IDs they are valid for instances of any subclass.
		/// </summary>
		static IntPtr mAlpha_jfieldId;

		static IntPtr mFadeSteps_jfieldId;

		static IntPtr mName_jfieldId;

		static IntPtr mOverZoom_jfieldId;

		static IntPtr mTileSize_jfieldId;

		static IntPtr mZoomMax_jfieldId;

		static IntPtr mZoomMin_jfieldId;

		static IntPtr tileCache_jfieldId;

		/// <summary>
		/// Shared by every lookup in this class as the Java class that method and field IDs are
		/// resolved against.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class on the first call, stores its handle in
				// java_class_handle, and returns the stored handle on later calls.
				return JNIEnv.FindClass ("org/jalmerel/tiling/TileSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class used by the non-virtual branch of every call, so base calls run TileSource's
		/// Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each outgoing call; a runtime type equal to this one takes
		/// the virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TileSource); }
		}

		/// <summary>
		/// Cache filled by FindClass through class_ref; zero until the first lookup.
		/// </summary>
		static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether to take over, copy
		/// or leave the incoming reference.
		/// </summary>
		protected TileSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the no-argument Java constructor, used by the direct-creation branch.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/constructor[@name='TileSource' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected TileSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this managed peer is
			// being attached to it, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from the subclass's own Java class
			// with the ()V signature, so overrides in that class route back into managed code.
			if (GetType () != typeof (TileSource)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor after SetHandle has bound this
				// object, so overridden methods called during Java construction can already find
				// the managed peer.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Creates an instance of TileSource's own class when the runtime type is exactly
			// TileSource.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached ID of the (int, int) Java constructor.
		/// </summary>
		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/constructor[@name='TileSource' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		protected unsafe TileSource (int zoomMin, int zoomMax) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Both zoom bounds are packed into the argument block in order, min first and max
			// second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (zoomMin);
			__args [1] = new JValue (zoomMax);
			// A managed subclass creates its own Java class with the (II)V signature and the same
			// two arguments.
			if (GetType () != typeof (TileSource)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
				return;
			}

			// Resolved only when TileSource's own class is created directly.
			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
		}

		/// <summary>
		/// Cached ID of the (int, int, int) Java constructor.
		/// </summary>
		static IntPtr id_ctor_III;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/constructor[@name='TileSource' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(III)V", "")]
		protected unsafe TileSource (int zoomMin, int zoomMax, int overZoom) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Three arguments in Java parameter order: zoomMin, zoomMax, then overZoom.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (zoomMin);
			__args [1] = new JValue (zoomMax);
			__args [2] = new JValue (overZoom);
			// Managed subclasses are created from their own Java class with the (III)V signature.
			if (GetType () != typeof (TileSource)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(III)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(III)V", __args);
				return;
			}

			// Looked up only for direct creation of TileSource's own class.
			if (id_ctor_III == IntPtr.Zero)
				id_ctor_III = JNIEnv.GetMethodID (class_ref, "<init>", "(III)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_III, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_III, __args);
		}

		/// <summary>
		/// Cached ID of the constructor that takes a builder.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_tiling_TileSource_Builder_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource']/constructor[@name='TileSource' and count(parameter)=1 and parameter[1][@type='org.jalmerel.tiling.TileSource.Builder&lt;?&gt;']]"
		[Register (".ctor", "(Lorg/jalmerel/tiling/TileSource$Builder;)V", "")]
		public unsafe TileSource (global::Org.Jalmerel.Tiling.TileSource.Builder builder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// The builder is passed by its existing Java handle, so no temporary reference has to
			// be freed afterwards.
			__args [0] = new JValue (builder);
			// A managed subclass is created from its own Java class, passing the same builder.
			if (GetType () != typeof (TileSource)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/tiling/TileSource$Builder;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/tiling/TileSource$Builder;)V", __args);
				return;
			}

			// Looked up only for direct creation of TileSource's own class.
			if (id_ctor_Lorg_jalmerel_tiling_TileSource_Builder_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_tiling_TileSource_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/tiling/TileSource$Builder;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_tiling_TileSource_Builder_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_tiling_TileSource_Builder_, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.Builder']"
		[Register ("org/jalmerel/tiling/TileSource$Builder", DoNotGenerateAcw = true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.jalmerel.tiling.TileSource.Builder<T>"})]
		public abstract class Builder : global::Java.Lang.Object
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lorg/jalmerel/tiling/TileSource;", "GetBuildHandler")]
			public abstract global::Org.Jalmerel.Tiling.TileSource Build ();

			// Cache of the builder's Java class handle, filled by FindClass on first use.
			static IntPtr java_class_handle;
			// Class reference that Builder's method IDs are resolved against; BuilderInvoker
			// resolves build through it too.
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/tiling/TileSource$Builder", ref java_class_handle);
				}
			}

			// Non-virtual calls from managed builder subclasses target this Java class.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			// Runtime type that takes the virtual path; subclasses and BuilderInvoker each see
			// their own ThresholdType.
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			// Wraps an existing Java builder object using the given ownership rule.
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Cached ID of the builder's no-argument Java constructor.
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.Builder']/constructor[@name='TileSource.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java builder is already attached to this peer.
				if (Handle != IntPtr.Zero)
					return;

				// A managed builder subclass is created from its own Java class so its overrides
				// route back into managed code.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Used only when the runtime type is exactly Builder.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			// Delegate for overrides of the builder's getName, kept alive in this field.
			static Delegate cb_getName;
#pragma warning disable 0169
			static Delegate GetGetNameHandler ()
			{
				if (cb_getName == null)
					cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
				return cb_getName;
			}

			// Java's entry point for the builder's getName on a managed subclass.
			static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Tiling.TileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Name);
			}
#pragma warning restore 0169

			static IntPtr id_getName;
			// Reads the builder's current name from Java.
			public virtual unsafe string Name {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.Builder']/method[@name='getName' and count(parameter)=0]"
				[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
				get {
					if (id_getName == IntPtr.Zero)
						id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
					// Virtual for plain wrappers, non-virtual for managed subclasses so base calls
					// end in Java.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Delegate for alpha(float) overrides.
			static Delegate cb_alpha_F;
#pragma warning disable 0169
			static Delegate GetAlpha_FHandler ()
			{
				if (cb_alpha_F == null)
					cb_alpha_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_Alpha_F);
				return cb_alpha_F;
			}

			// Java's entry point for alpha(float); the returned builder goes back to Java as a
			// local reference.
			static IntPtr n_Alpha_F (IntPtr jnienv, IntPtr native__this, float alpha)
			{
				global::Org.Jalmerel.Tiling.TileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Alpha (alpha));
			}
#pragma warning restore 0169

			// Cached alpha(float) method ID.
			static IntPtr id_alpha_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.Builder']/method[@name='alpha' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("alpha", "(F)Lorg/jalmerel/tiling/TileSource$Builder;", "GetAlpha_FHandler")]
			public virtual unsafe global::Java.Lang.Object Alpha (float alpha)
			{
				// Resolved against Builder's class with the signature that returns the builder.
				if (id_alpha_F == IntPtr.Zero)
					id_alpha_F = JNIEnv.GetMethodID (class_ref, "alpha", "(F)Lorg/jalmerel/tiling/TileSource$Builder;");
				// The float is passed by value in a one-slot argument block.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (alpha);
				// The Java signature returns the builder, but with the generic parameter T not
				// carried over, the managed result is Java.Lang.Object; cast it to the concrete
				// builder to keep chaining.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_alpha_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "alpha", "(F)Lorg/jalmerel/tiling/TileSource$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for build overrides.
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			// Java's entry point for build; the TileSource created by the managed override is
			// returned as a local reference.
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Tiling.TileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Delegate for fadeSteps(FadeStep[]) overrides.
			static Delegate cb_fadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_;
#pragma warning disable 0169
			static Delegate GetFadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_Handler ()
			{
				if (cb_fadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_ == null)
					cb_fadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_);
				return cb_fadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_;
			}

			// Java's entry point for the builder's fadeSteps on a managed subclass.
			static IntPtr n_FadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fadeSteps)
			{
				global::Org.Jalmerel.Tiling.TileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the incoming Java array into a managed array without taking ownership of
				// the caller's reference.
				global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep[] fadeSteps = (global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep[]) JNIEnv.GetArray (native_fadeSteps, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep));
				// The override's returned builder is converted to a handle first, and only then is
				// the array copied back.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FadeSteps (fadeSteps));
				// Writes the override's changes to array elements back into the Java array;
				// skipped when the array is null.
				if (fadeSteps != null)
					JNIEnv.CopyArray (fadeSteps, native_fadeSteps);
				return __ret;
			}
#pragma warning restore 0169

			// Cached fadeSteps method ID.
			static IntPtr id_fadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.Builder']/method[@name='fadeSteps' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.tile.bitmap.BitmapTileLayer.FadeStep[]']]"
			[Register ("fadeSteps", "([Lorg/jalmerel/layers/tile/bitmap/BitmapTileLayer$FadeStep;)Lorg/jalmerel/tiling/TileSource$Builder;", "GetFadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_Handler")]
			public virtual unsafe global::Java.Lang.Object FadeSteps (global::Org.Jalmerel.Layers.Tile.Bitmap.BitmapTileLayer.FadeStep[] fadeSteps)
			{
				if (id_fadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_ == IntPtr.Zero)
					id_fadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_ = JNIEnv.GetMethodID (class_ref, "fadeSteps", "([Lorg/jalmerel/layers/tile/bitmap/BitmapTileLayer$FadeStep;)Lorg/jalmerel/tiling/TileSource$Builder;");
				// Builds a temporary Java array from the managed one for the call.
				IntPtr native_fadeSteps = JNIEnv.NewArray (fadeSteps);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_fadeSteps);
					// Returns the builder as Java.Lang.Object, with the same dispatch rule as the
					// other setters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_fadeSteps_arrayLorg_jalmerel_layers_tile_bitmap_BitmapTileLayer_FadeStep_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fadeSteps", "([Lorg/jalmerel/layers/tile/bitmap/BitmapTileLayer$FadeStep;)Lorg/jalmerel/tiling/TileSource$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Copies Java-side element changes back into the caller's array and frees the
					// temporary array, but only when an array was passed.
					if (fadeSteps != null) {
						JNIEnv.CopyArray (native_fadeSteps, fadeSteps);
						JNIEnv.DeleteLocalRef (native_fadeSteps);
					}
				}
			}

			// Delegate for name(String) overrides.
			static Delegate cb_name_Ljava_lang_String_;
#pragma warning disable 0169
			// Named for InvokeName because Name is already the getter property, and C# cannot give
			// a method and a property in one class the same name.
			static Delegate GetInvokeName_Ljava_lang_String_Handler ()
			{
				if (cb_name_Ljava_lang_String_ == null)
					cb_name_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeName_Ljava_lang_String_);
				return cb_name_Ljava_lang_String_;
			}

			// Java's entry point for name(String) on a managed subclass.
			static IntPtr n_InvokeName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
			{
				global::Org.Jalmerel.Tiling.TileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Java name without taking ownership of the caller's reference.
				string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InvokeName (name));
			}
#pragma warning restore 0169

			// Cached name(String) method ID.
			static IntPtr id_name_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.Builder']/method[@name='name' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("name", "(Ljava/lang/String;)Lorg/jalmerel/tiling/TileSource$Builder;", "GetInvokeName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object InvokeName (string name)
			{
				if (id_name_Ljava_lang_String_ == IntPtr.Zero)
					id_name_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "name", "(Ljava/lang/String;)Lorg/jalmerel/tiling/TileSource$Builder;");
				// Local Java string for the name, deleted in the finally block on every exit.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					// Returns the builder as Java.Lang.Object; cast it to continue the chain.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_name_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "name", "(Ljava/lang/String;)Lorg/jalmerel/tiling/TileSource$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Delegate for overZoom(int) overrides.
			static Delegate cb_overZoom_I;
#pragma warning disable 0169
			static Delegate GetOverZoom_IHandler ()
			{
				if (cb_overZoom_I == null)
					cb_overZoom_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_OverZoom_I);
				return cb_overZoom_I;
			}

			// Java's entry point for overZoom(int); returns the override's builder to Java.
			static IntPtr n_OverZoom_I (IntPtr jnienv, IntPtr native__this, int zoom)
			{
				global::Org.Jalmerel.Tiling.TileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.OverZoom (zoom));
			}
#pragma warning restore 0169

			// Cached overZoom(int) method ID.
			static IntPtr id_overZoom_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.Builder']/method[@name='overZoom' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("overZoom", "(I)Lorg/jalmerel/tiling/TileSource$Builder;", "GetOverZoom_IHandler")]
			public virtual unsafe global::Java.Lang.Object OverZoom (int zoom)
			{
				if (id_overZoom_I == IntPtr.Zero)
					id_overZoom_I = JNIEnv.GetMethodID (class_ref, "overZoom", "(I)Lorg/jalmerel/tiling/TileSource$Builder;");
				// The zoom value is passed as a Java int.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (zoom);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_overZoom_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "overZoom", "(I)Lorg/jalmerel/tiling/TileSource$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for self() overrides.
			static Delegate cb_self;
#pragma warning disable 0169
			static Delegate GetSelfHandler ()
			{
				if (cb_self == null)
					cb_self = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Self);
				return cb_self;
			}

			// Java's entry point for self(); the override's result goes back to Java as a local
			// reference.
			static IntPtr n_Self (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Tiling.TileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Self ());
			}
#pragma warning restore 0169

			// Cached self() method ID.
			static IntPtr id_self;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.Builder']/method[@name='self' and count(parameter)=0]"
			[Register ("self", "()Lorg/jalmerel/tiling/TileSource$Builder;", "GetSelfHandler")]
			protected virtual unsafe global::Java.Lang.Object Self ()
			{
				// Protected, so only builder subclasses call it; it is resolved and dispatched
				// like the public setters.
				if (id_self == IntPtr.Zero)
					id_self = JNIEnv.GetMethodID (class_ref, "self", "()Lorg/jalmerel/tiling/TileSource$Builder;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_self), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "self", "()Lorg/jalmerel/tiling/TileSource$Builder;")), JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for tileSize(int) overrides.
			static Delegate cb_tileSize_I;
#pragma warning disable 0169
			static Delegate GetTileSize_IHandler ()
			{
				if (cb_tileSize_I == null)
					cb_tileSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_TileSize_I);
				return cb_tileSize_I;
			}

			// Java's entry point for tileSize(int) on a managed subclass.
			static IntPtr n_TileSize_I (IntPtr jnienv, IntPtr native__this, int tileSize)
			{
				global::Org.Jalmerel.Tiling.TileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TileSize (tileSize));
			}
#pragma warning restore 0169

			// Cached tileSize(int) method ID.
			static IntPtr id_tileSize_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.Builder']/method[@name='tileSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("tileSize", "(I)Lorg/jalmerel/tiling/TileSource$Builder;", "GetTileSize_IHandler")]
			public virtual unsafe global::Java.Lang.Object TileSize (int tileSize)
			{
				if (id_tileSize_I == IntPtr.Zero)
					id_tileSize_I = JNIEnv.GetMethodID (class_ref, "tileSize", "(I)Lorg/jalmerel/tiling/TileSource$Builder;");
				// The size is passed as a single Java int argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tileSize);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_tileSize_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tileSize", "(I)Lorg/jalmerel/tiling/TileSource$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for zoomMax(int) overrides.
			static Delegate cb_zoomMax_I;
#pragma warning disable 0169
			static Delegate GetZoomMax_IHandler ()
			{
				if (cb_zoomMax_I == null)
					cb_zoomMax_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ZoomMax_I);
				return cb_zoomMax_I;
			}

			// Java's entry point for zoomMax(int) on a managed subclass.
			static IntPtr n_ZoomMax_I (IntPtr jnienv, IntPtr native__this, int zoom)
			{
				global::Org.Jalmerel.Tiling.TileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ZoomMax (zoom));
			}
#pragma warning restore 0169

			// Cached zoomMax(int) method ID.
			static IntPtr id_zoomMax_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.Builder']/method[@name='zoomMax' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("zoomMax", "(I)Lorg/jalmerel/tiling/TileSource$Builder;", "GetZoomMax_IHandler")]
			public virtual unsafe global::Java.Lang.Object ZoomMax (int zoom)
			{
				if (id_zoomMax_I == IntPtr.Zero)
					id_zoomMax_I = JNIEnv.GetMethodID (class_ref, "zoomMax", "(I)Lorg/jalmerel/tiling/TileSource$Builder;");
				// One int argument holding the maximum zoom.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (zoom);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_zoomMax_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoomMax", "(I)Lorg/jalmerel/tiling/TileSource$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for zoomMin(int) overrides.
			static Delegate cb_zoomMin_I;
#pragma warning disable 0169
			static Delegate GetZoomMin_IHandler ()
			{
				if (cb_zoomMin_I == null)
					cb_zoomMin_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ZoomMin_I);
				return cb_zoomMin_I;
			}

			// Java's entry point for zoomMin(int) on a managed subclass.
			static IntPtr n_ZoomMin_I (IntPtr jnienv, IntPtr native__this, int zoom)
			{
				global::Org.Jalmerel.Tiling.TileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ZoomMin (zoom));
			}
#pragma warning restore 0169

			// Cached zoomMin(int) method ID.
			static IntPtr id_zoomMin_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.Builder']/method[@name='zoomMin' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("zoomMin", "(I)Lorg/jalmerel/tiling/TileSource$Builder;", "GetZoomMin_IHandler")]
			public virtual unsafe global::Java.Lang.Object ZoomMin (int zoom)
			{
				if (id_zoomMin_I == IntPtr.Zero)
					id_zoomMin_I = JNIEnv.GetMethodID (class_ref, "zoomMin", "(I)Lorg/jalmerel/tiling/TileSource$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (zoom);
				// Returns the builder as Java.Lang.Object with the usual virtual or non-virtual
				// choice.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_zoomMin_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoomMin", "(I)Lorg/jalmerel/tiling/TileSource$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Registered under the builder's Java name so a Java builder with no managed peer can be
		/// wrapped in this concrete type, since Builder itself is abstract and cannot be
		/// instantiated.
		/// </summary>
		[Register ("org/jalmerel/tiling/TileSource$Builder", DoNotGenerateAcw = true)]
		internal class BuilderInvoker : global::Org.Jalmerel.Tiling.TileSource.Builder {

			/// <summary>
			/// Cached build() method ID for invoker calls.
			/// </summary>
			static IntPtr id_build;

			/// <summary>
			/// Returning BuilderInvoker makes every inherited Builder method see GetType() equal to
			/// ThresholdType and take the virtual path, so the Java object's real implementation
			/// runs.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (BuilderInvoker); }
			}

			/// <summary>
			/// Takes over or shares the given handle according to transfer.
			/// </summary>
			public BuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lorg/jalmerel/tiling/TileSource;", "GetBuildHandler")]
			public override global::Org.Jalmerel.Tiling.TileSource Build ()
			{
				// Resolved through Builder's class reference; the ID is valid for whichever Java
				// builder subclass the handle points to.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (global::Org.Jalmerel.Tiling.TileSource.Builder.class_ref, "build", "()Lorg/jalmerel/tiling/TileSource;");
				// Always a virtual call, so build() runs on the wrapped Java object's actual
				// class, and the new TileSource's local reference is freed by TransferLocalRef.
				return global::Java.Lang.Object.GetObject<Org.Jalmerel.Tiling.TileSource> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.OpenResult']"
		[global::Android.Runtime.Register ("org/jalmerel/tiling/TileSource$OpenResult", DoNotGenerateAcw=true)]
		public class OpenResult : global::Java.Lang.Object {
			/// <summary>
			/// Cached static field ID for SUCCESS.
			/// </summary>
			static IntPtr SUCCESS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.OpenResult']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public static global::Org.Jalmerel.Tiling.TileSource.OpenResult Success {
				// Reads the static SUCCESS field on every access.
				get {
					if (SUCCESS_jfieldId == IntPtr.Zero)
						SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Lorg/jalmerel/tiling/TileSource$OpenResult;");
					// GetObject returns the managed peer of the field's object, reusing one that
					// is already registered, and frees the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.OpenResult> (JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class that OpenResult's method and field IDs are resolved against.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/tiling/TileSource$OpenResult", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target of non-virtual calls from managed OpenResult subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// A runtime type equal to this takes the virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (OpenResult); }
			}

			/// <summary>
			/// Cache filled by FindClass on the first class_ref read.
			/// </summary>
			static IntPtr java_class_handle;

			/// <summary>
			/// Wraps an existing Java OpenResult with the given ownership rule.
			/// </summary>
			protected OpenResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the no-argument constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.OpenResult']/constructor[@name='TileSource.OpenResult' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public OpenResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass is created from its own Java class.
				if (GetType () != typeof (OpenResult)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Used only when the runtime type is exactly OpenResult.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cached ID of the constructor that takes an error message.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.OpenResult']/constructor[@name='TileSource.OpenResult' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe OpenResult (string errorMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// The message becomes a local Java string that the finally block deletes,
				// including when the subclass branch returns early.
				IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_errorMessage);
					// A managed subclass is created from its own Java class with the message
					// argument.
					if (GetType () != typeof (OpenResult)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						return;
					}

					// Resolved only for direct creation of OpenResult's own class.
					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					// Frees the message string on every exit from the constructor.
					JNIEnv.DeleteLocalRef (native_errorMessage);
				}
			}

			/// <summary>
			/// Delegate for getErrorMessage overrides.
			/// </summary>
			static Delegate cb_getErrorMessage;
#pragma warning disable 0169
			static Delegate GetGetErrorMessageHandler ()
			{
				if (cb_getErrorMessage == null)
					cb_getErrorMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorMessage);
				return cb_getErrorMessage;
			}

			/// <summary>
			/// Java's entry point for getErrorMessage on a managed subclass.
			/// </summary>
			static IntPtr n_GetErrorMessage (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Tiling.TileSource.OpenResult __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.OpenResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed message travels back to Java as a new Java string.
				return JNIEnv.NewString (__this.ErrorMessage);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached getErrorMessage method ID.
			/// </summary>
			static IntPtr id_getErrorMessage;
			/// <summary>
			/// Reads the message held by the Java OpenResult.
			/// </summary>
			public virtual unsafe string ErrorMessage {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.OpenResult']/method[@name='getErrorMessage' and count(parameter)=0]"
				[Register ("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler")]
				get {
					if (id_getErrorMessage == IntPtr.Zero)
						id_getErrorMessage = JNIEnv.GetMethodID (class_ref, "getErrorMessage", "()Ljava/lang/String;");
					// Converts the returned Java string and frees its local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getErrorMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for isSuccess overrides.
			/// </summary>
			static Delegate cb_isSuccess;
#pragma warning disable 0169
			static Delegate GetIsSuccessHandler ()
			{
				if (cb_isSuccess == null)
					cb_isSuccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuccess);
				return cb_isSuccess;
			}

			/// <summary>
			/// Java's entry point for isSuccess on a managed subclass.
			/// </summary>
			static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Tiling.TileSource.OpenResult __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.OpenResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSuccess;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached isSuccess method ID.
			/// </summary>
			static IntPtr id_isSuccess;
			/// <summary>
			/// Asks the Java object whether the open succeeded.
			/// </summary>
			public virtual unsafe bool IsSuccess {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.OpenResult']/method[@name='isSuccess' and count(parameter)=0]"
				[Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
				get {
					if (id_isSuccess == IntPtr.Zero)
						id_isSuccess = JNIEnv.GetMethodID (class_ref, "isSuccess", "()Z");
					// Virtual for plain wrappers, non-virtual for managed subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isSuccess);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSuccess", "()Z"));
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.Options']"
		[global::Android.Runtime.Register ("org/jalmerel/tiling/TileSource$Options", DoNotGenerateAcw=true)]
		public class Options : global::Java.Util.HashMap {
			/// <summary>
			/// Class reference for the options map type, resolved once and cached.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/tiling/TileSource$Options", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target of non-virtual calls from managed Options subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// A runtime type equal to this takes the virtual path for HashMap methods inherited
			/// from the base wrapper.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Options); }
			}

			/// <summary>
			/// Cache filled by FindClass on the first class_ref read.
			/// </summary>
			static IntPtr java_class_handle;

			/// <summary>
			/// Wraps an existing Java options map with the given ownership rule.
			/// </summary>
			protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the no-argument constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='TileSource.Options']/constructor[@name='TileSource.Options' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Options () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java map is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass is created from its own Java class so that its overrides are
				// reachable from Java.
				if (GetType () != typeof (Options)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Creates an instance of the options class itself when the runtime type is exactly
				// Options.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

		}
	}
}
