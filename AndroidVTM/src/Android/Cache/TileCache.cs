/*
 * Exposes a Java tile cache and its nested reader, writer and SQLite helper classes to .NET by
 * forwarding each member across JNI to the Java object held in Handle. Each wrapper lazily finds
 * and caches its Java class reference and method IDs in static fields, so the first call pays for
 * the lookup and later calls reuse it. When the instance is a .NET subclass, calls go nonvirtually
 * to the wrapper's own Java class. Java calls into overriding .NET code arrive through static n_
 * callbacks, whose delegates are built on demand from the handler names in the Register
 * attributes. Constructors create the Java peer, then release temporary local references and keep
 * arguments alive until the JNI calls return.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Android.Cache {
	/// <summary>
	/// Binds TileCache to the existing Java class named here, which implements the tiling cache
	/// interface. DoNotGenerateAcw stops the build from emitting a Java wrapper class for this
	/// type, so that Java class has to be supplied with the app.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/android/cache/TileCache", DoNotGenerateAcw=true)]
	public class TileCache : global::Java.Lang.Object, global::Org.Jalmerel.Tiling.ITileCache {

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.android.cache']/class[@name='TileCache.CacheTileReader']"
		[global::Android.Runtime.Register ("org/jalmerel/android/cache/TileCache$CacheTileReader", DoNotGenerateAcw=true)]
		public class CacheTileReader : global::Java.Lang.Object, global::Org.Jalmerel.Tiling.ITileCacheTileReader
		{
			/// <summary>
			/// Holds a Tile together with an InputStream and hands each back through getters. This
			/// field caches the JNI reference to its Java class; it stays zero until class_ref
			/// first runs FindClass, which fills it through the ref argument so later reads skip
			/// the lookup.
			/// </summary>
			static IntPtr java_class_handle;

			/// <summary>
			/// Every method-ID lookup and constructor call in this class goes through this
			/// property, so the class reference is resolved before any member is used.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/android/cache/TileCache$CacheTileReader", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType mark the boundary between this wrapper and any .NET
			/// subclass. Each member compares GetType() with ThresholdType to choose between a
			/// virtual and a nonvirtual Java call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CacheTileReader); }
			}

			/// <summary>
			/// Used by the runtime when a Java object already exists and only needs a managed peer.
			/// The transfer value says whether this wrapper takes over the given reference or only
			/// borrows it.
			/// </summary>
			protected CacheTileReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the Java constructor that takes the outer TileCache, a Tile and an
			/// InputStream; zero means it has not been looked up yet. A Java inner class receives
			/// its outer instance as the first constructor argument, which is why __self leads the
			/// signature.
			/// </summary>
			static IntPtr id_ctor_Lorg_jalmerel_android_cache_TileCache_Lorg_jalmerel_core_Tile_Ljava_io_InputStream_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.android.cache']/class[@name='TileCache']/constructor[@name='TileCache.CacheTileReader' and count(parameter)=3 and parameter[1][@type='org.jalmerel.android.cache.TileCache'] and parameter[2][@type='org.jalmerel.core.Tile'] and parameter[3][@type='java.io.InputStream']]"
			[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/android/cache/TileCache;Lorg/jalmerel/core/Tile;Ljava/io/InputStream;)V", "")]
			public unsafe CacheTileReader (global::Org.Jalmerel.Android.Cache.TileCache __self, global::Org.Jalmerel.Core.Tile tile, global::System.IO.Stream @is)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call leaves Handle at zero. A non-zero Handle here means a Java peer is
				// already attached, for example when Java created the object and the runtime is
				// activating its managed side, so creating a second object would orphan one of
				// them.
				if (Handle != IntPtr.Zero)
					return;

				// Wraps the .NET stream as a Java InputStream and returns a local reference. The
				// finally block deletes that reference after the constructor has received it.
				IntPtr native__is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
				try {
					// The arguments are placed on the stack in the exact order of the JNI
					// signature. Any difference in order or count would pass wrong values to the
					// Java constructor.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (tile);
					__args [2] = new JValue (native__is);
					// A .NET subclass maps to its own Java class, so the object is created from
					// that type. The signature is built from the declaring type's JNI name instead
					// of using this class's cached constructor ID.
					if (GetType () != typeof (CacheTileReader)) {
						// StartCreateInstance allocates the Java object and SetHandle takes
						// ownership of the returned local reference. The constructor itself runs
						// only in FinishCreateInstance, so the managed peer is already registered
						// if the Java constructor calls back into .NET.
						SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lorg/jalmerel/core/Tile;Ljava/io/InputStream;)V", __args),
							JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lorg/jalmerel/core/Tile;Ljava/io/InputStream;)V", __args);
						return;
					}

					// The ID is looked up once and reused. Two threads racing on the first call
					// each store the same ID, so the race does no harm.
					if (id_ctor_Lorg_jalmerel_android_cache_TileCache_Lorg_jalmerel_core_Tile_Ljava_io_InputStream_ == IntPtr.Zero)
						id_ctor_Lorg_jalmerel_android_cache_TileCache_Lorg_jalmerel_core_Tile_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/android/cache/TileCache;Lorg/jalmerel/core/Tile;Ljava/io/InputStream;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_android_cache_TileCache_Lorg_jalmerel_core_Tile_Ljava_io_InputStream_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object allocated just above, with the same
					// argument buffer.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_android_cache_TileCache_Lorg_jalmerel_core_Tile_Ljava_io_InputStream_, __args);
				} finally {
					// Runs on every exit, including exceptions. The stream's local reference is
					// freed here. KeepAlive holds the managed arguments so that their Java handles
					// stay valid until the JNI calls above have returned.
					JNIEnv.DeleteLocalRef (native__is);
					global::System.GC.KeepAlive (__self);
					global::System.GC.KeepAlive (tile);
					global::System.GC.KeepAlive (@is);
				}
			}
			/// <summary>
			/// Cached delegate for Java calls to getInputStream on an instance whose .NET class
			/// overrides InputStream. It stays null until GetGetInputStreamHandler first runs.
			/// </summary>
			static Delegate cb_getInputStream;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on InputStream names this method, and the runtime reaches it
			/// only through that name. It creates the delegate once and returns the same one on
			/// later calls.
			/// </summary>
			static Delegate GetGetInputStreamHandler ()
			{
				if (cb_getInputStream == null)
					cb_getInputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInputStream);
				return cb_getInputStream;
			}

			/// <summary>
			/// Entry point from Java. It resolves the managed peer of native__this without taking
			/// ownership of the borrowed reference, then reads InputStream, which may be a .NET
			/// override. The result is returned to Java as a new local InputStream reference.
			/// </summary>
			static IntPtr n_GetInputStream (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Android.Cache.TileCache.CacheTileReader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Cache.TileCache.CacheTileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.InputStream);
			}
#pragma warning restore 0169

			static IntPtr id_getInputStream;
			/// <summary>
			/// Returns the Java object's stream as a .NET Stream. The invoker takes ownership of
			/// the local reference that the Java call returns.
			/// </summary>
			public virtual unsafe global::System.IO.Stream InputStream {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.cache']/class[@name='TileCache.CacheTileReader']/method[@name='getInputStream' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler")]
				get {
					if (id_getInputStream == IntPtr.Zero)
						id_getInputStream = JNIEnv.GetMethodID (class_ref, "getInputStream", "()Ljava/io/InputStream;");
					try {

						// Only a .NET subclass takes the nonvirtual branch. A virtual call would
						// reach the subclass's Java override, which calls back into the managed
						// override; if that override calls base, the calls would recurse without
						// end. The nonvirtual branch looks up the method ID again on every call.
						if (GetType () == ThresholdType)
							return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getInputStream), JniHandleOwnership.TransferLocalRef);
						else
							return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getInputStream", "()Ljava/io/InputStream;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to getTile on an overriding .NET reader. It is
			/// created lazily, like the stream handler above.
			/// </summary>
			static Delegate cb_getTile;
#pragma warning disable 0169
			static Delegate GetGetTileHandler ()
			{
				if (cb_getTile == null)
					cb_getTile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTile);
				return cb_getTile;
			}

			/// <summary>
			/// Returns a new local reference to the peer's Tile for Java to use; a null Tile
			/// becomes a zero handle.
			/// </summary>
			static IntPtr n_GetTile (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Android.Cache.TileCache.CacheTileReader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Cache.TileCache.CacheTileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Tile);
			}
#pragma warning restore 0169

			static IntPtr id_getTile;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.cache']/class[@name='TileCache.CacheTileReader']/method[@name='getTile' and count(parameter)=0]"
			public virtual unsafe global::Org.Jalmerel.Core.Tile Tile {
				[global::Android.Runtime.Register ("getTile", "()Lorg/jalmerel/core/Tile;", "GetGetTileHandler")]
				get {
					// The first call looks up and caches the method ID for the virtual path.
					if (id_getTile == IntPtr.Zero)
						id_getTile = JNIEnv.GetMethodID (class_ref, "getTile", "()Lorg/jalmerel/core/Tile;");
					try {

						// GetObject reuses the managed wrapper already registered for the returned
						// Tile, or creates a new one. In either case it takes over the local
						// reference, and a null Java result gives null.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (JNIEnv.CallObjectMethod  (Handle, id_getTile), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getTile", "()Lorg/jalmerel/core/Tile;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.android.cache']/class[@name='TileCache.CacheTileWriter']"
		[global::Android.Runtime.Register ("org/jalmerel/android/cache/TileCache$CacheTileWriter", DoNotGenerateAcw=true)]
		public class CacheTileWriter : global::Java.Lang.Object, global::Org.Jalmerel.Tiling.ITileCacheTileWriter
		{
			/// <summary>
			/// Holds a Tile together with an OutputStream and receives the outcome of the write
			/// through Complete(bool). This field caches the JNI reference to the Java class and is
			/// filled on the first class_ref read.
			/// </summary>
			static IntPtr java_class_handle;

			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/android/cache/TileCache$CacheTileWriter", ref java_class_handle);
				}
			}

			/// <summary>
			/// This class uses the same threshold check as the reader, so a .NET subclass calls
			/// this Java class's methods nonvirtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CacheTileWriter); }
			}

			/// <summary>
			/// Wraps a Java writer that already exists, such as one returned by
			/// TileCache.WriteTile.
			/// </summary>
			protected CacheTileWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached delegate used when Java calls getOutputStream on an overriding .NET writer.
			/// </summary>
			static Delegate cb_getOutputStream;
#pragma warning disable 0169
			static Delegate GetGetOutputStreamHandler ()
			{
				if (cb_getOutputStream == null)
					cb_getOutputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutputStream);
				return cb_getOutputStream;
			}

			/// <summary>
			/// Wraps the managed OutputStream, which may come from an override, as a Java
			/// OutputStream local reference for the Java caller.
			/// </summary>
			static IntPtr n_GetOutputStream (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Android.Cache.TileCache.CacheTileWriter __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Cache.TileCache.CacheTileWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.OutputStream);
			}
#pragma warning restore 0169

			static IntPtr id_getOutputStream;
			/// <summary>
			/// Returns the Java writer's stream as a .NET Stream, so that written bytes pass
			/// through to the Java OutputStream.
			/// </summary>
			public virtual unsafe global::System.IO.Stream OutputStream {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.cache']/class[@name='TileCache.CacheTileWriter']/method[@name='getOutputStream' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler")]
				get {
					if (id_getOutputStream == IntPtr.Zero)
						id_getOutputStream = JNIEnv.GetMethodID (class_ref, "getOutputStream", "()Ljava/io/OutputStream;");
					try {

						// A .NET subclass takes the nonvirtual branch, which avoids dispatching
						// back into its own override.
						if (GetType () == ThresholdType)
							return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getOutputStream), JniHandleOwnership.TransferLocalRef);
						else
							return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getOutputStream", "()Ljava/io/OutputStream;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate used when Java calls getTile on an overriding .NET writer.
			/// </summary>
			static Delegate cb_getTile;
#pragma warning disable 0169
			static Delegate GetGetTileHandler ()
			{
				if (cb_getTile == null)
					cb_getTile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTile);
				return cb_getTile;
			}

			/// <summary>
			/// Borrows the Java this reference and returns a fresh local reference to the writer's
			/// Tile.
			/// </summary>
			static IntPtr n_GetTile (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Android.Cache.TileCache.CacheTileWriter __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Cache.TileCache.CacheTileWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Tile);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for getTile on the writer's Java class. It is separate from the
			/// reader's field because method IDs belong to the class they were looked up on.
			/// </summary>
			static IntPtr id_getTile;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.cache']/class[@name='TileCache.CacheTileWriter']/method[@name='getTile' and count(parameter)=0]"
			public virtual unsafe global::Org.Jalmerel.Core.Tile Tile {
				[global::Android.Runtime.Register ("getTile", "()Lorg/jalmerel/core/Tile;", "GetGetTileHandler")]
				get {
					if (id_getTile == IntPtr.Zero)
						id_getTile = JNIEnv.GetMethodID (class_ref, "getTile", "()Lorg/jalmerel/core/Tile;");
					try {

						// The wrapper takes ownership of the returned local reference.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (JNIEnv.CallObjectMethod  (Handle, id_getTile), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getTile", "()Lorg/jalmerel/core/Tile;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate used when Java calls complete on a .NET subclass that overrides
			/// Complete.
			/// </summary>
			static Delegate cb_complete_Z;
#pragma warning disable 0169
			static Delegate GetComplete_ZHandler ()
			{
				if (cb_complete_Z == null)
					cb_complete_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Complete_Z);
				return cb_complete_Z;
			}

			/// <summary>
			/// The JNI boolean arrives already converted to bool and is passed unchanged to the
			/// managed Complete.
			/// </summary>
			static void n_Complete_Z (IntPtr jnienv, IntPtr native__this, bool success)
			{
				global::Org.Jalmerel.Android.Cache.TileCache.CacheTileWriter __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Cache.TileCache.CacheTileWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Complete (success);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for complete with signature (Z)V: one boolean parameter and no return
			/// value.
			/// </summary>
			static IntPtr id_complete_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.cache']/class[@name='TileCache.CacheTileWriter']/method[@name='complete' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("complete", "(Z)V", "GetComplete_ZHandler")]
			public virtual unsafe void Complete (bool success)
			{
				if (id_complete_Z == IntPtr.Zero)
					id_complete_Z = JNIEnv.GetMethodID (class_ref, "complete", "(Z)V");
				try {
					// Holds the single boolean argument that matches the (Z) in the signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (success);
					// The threshold check selects the virtual call for this exact type and the
					// nonvirtual call for a subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_complete_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "complete", "(Z)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.android.cache']/class[@name='TileCache.SQLiteHelper']"
		[global::Android.Runtime.Register ("org/jalmerel/android/cache/TileCache$SQLiteHelper", DoNotGenerateAcw=true)]
		public class SQLiteHelper : global::Android.Database.Sqlite.SQLiteOpenHelper {

			/// <summary>
			/// Wraps an Android SQLiteOpenHelper subclass owned by TileCache, whose onCreate and
			/// onUpgrade forward to Java. This field caches the JNI reference to its Java class.
			/// </summary>
			static IntPtr java_class_handle;

			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/android/cache/TileCache$SQLiteHelper", ref java_class_handle);
				}
			}

			/// <summary>
			/// The threshold class is the helper's own Java class, not SQLiteOpenHelper, so a
			/// nonvirtual call from a subclass runs this helper's Java code.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SQLiteHelper); }
			}

			/// <summary>
			/// Wraps a helper that already exists on the Java side without creating a new one.
			/// </summary>
			protected SQLiteHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the inner-class constructor, which takes the outer TileCache first,
			/// then a Context and the database name.
			/// </summary>
			static IntPtr id_ctor_Lorg_jalmerel_android_cache_TileCache_Landroid_content_Context_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.android.cache']/class[@name='TileCache']/constructor[@name='TileCache.SQLiteHelper' and count(parameter)=3 and parameter[1][@type='org.jalmerel.android.cache.TileCache'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/android/cache/TileCache;Landroid/content/Context;Ljava/lang/String;)V", "")]
			public unsafe SQLiteHelper (global::Org.Jalmerel.Android.Cache.TileCache __self, global::Android.Content.Context context, string dbName)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The constructor stops here if a Java peer is already attached, which avoids
				// creating a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				// Copies dbName into a new Java string. Only that local reference needs freeing
				// afterwards, so the managed string is not passed to KeepAlive.
				IntPtr native_dbName = JNIEnv.NewString (dbName);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (context);
					__args [2] = new JValue (native_dbName);
					// A subclass is created from its own Java class, using a signature built from
					// the declaring type's JNI name.
					if (GetType () != typeof (SQLiteHelper)) {
						SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;Ljava/lang/String;)V", __args);
						return;
					}

					if (id_ctor_Lorg_jalmerel_android_cache_TileCache_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lorg_jalmerel_android_cache_TileCache_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/android/cache/TileCache;Landroid/content/Context;Ljava/lang/String;)V");
					// Allocates the object and takes ownership first, then runs the constructor in
					// FinishCreateInstance.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_android_cache_TileCache_Landroid_content_Context_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_android_cache_TileCache_Landroid_content_Context_Ljava_lang_String_, __args);
				} finally {
					// Frees the name's local reference and keeps the outer cache and context alive
					// until the JNI calls have finished.
					JNIEnv.DeleteLocalRef (native_dbName);
					global::System.GC.KeepAlive (__self);
					global::System.GC.KeepAlive (context);
				}
			}

			/// <summary>
			/// Cached delegate used when Java calls onCreate on a .NET subclass that overrides
			/// OnCreate.
			/// </summary>
			static Delegate cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
#pragma warning disable 0169
			static Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler ()
			{
				if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
					cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_);
				return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
			}

			/// <summary>
			/// SQLiteOpenHelper calls onCreate when the database is first created. This callback
			/// borrows both references and passes the wrapped database to the managed OnCreate.
			/// </summary>
			static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_db)
			{
				global::Org.Jalmerel.Android.Cache.TileCache.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Cache.TileCache.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Database.Sqlite.SQLiteDatabase db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer);
				__this.OnCreate (db);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for onCreate, looked up on the helper's class.
			/// </summary>
			static IntPtr id_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
			[global::Android.Runtime.Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
			public override unsafe void OnCreate (global::Android.Database.Sqlite.SQLiteDatabase db)
			{
				if (id_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == IntPtr.Zero)
					id_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (db);
					// For this exact type, the virtual call runs the Java helper's onCreate.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onCreate_Landroid_database_sqlite_SQLiteDatabase_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V"), __args);
				} finally {
					// Keeps the database wrapper alive until the Java call that uses its handle
					// has returned.
					global::System.GC.KeepAlive (db);
				}
			}

			/// <summary>
			/// Cached delegate used when Java calls onUpgrade on an overriding .NET helper.
			/// </summary>
			static Delegate cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
#pragma warning disable 0169
			static Delegate GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler ()
			{
				if (cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == null)
					cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II);
				return cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
			}

			/// <summary>
			/// The version numbers arrive as plain ints and are passed unchanged together with the
			/// wrapped database.
			/// </summary>
			static void n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II (IntPtr jnienv, IntPtr native__this, IntPtr native_db, int oldVersion, int newVersion)
			{
				global::Org.Jalmerel.Android.Cache.TileCache.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Cache.TileCache.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Database.Sqlite.SQLiteDatabase db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer);
				__this.OnUpgrade (db, oldVersion, newVersion);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for onUpgrade with signature (SQLiteDatabase, int, int) and no return
			/// value.
			/// </summary>
			static IntPtr id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
			[global::Android.Runtime.Register ("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
			public override unsafe void OnUpgrade (global::Android.Database.Sqlite.SQLiteDatabase db, int oldVersion, int newVersion)
			{
				if (id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == IntPtr.Zero)
					id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNIEnv.GetMethodID (class_ref, "onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V");
				try {
					// Three arguments in signature order: the database, then the old version and
					// the new version.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (db);
					__args [1] = new JValue (oldVersion);
					__args [2] = new JValue (newVersion);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V"), __args);
				} finally {
					// Keeps db alive for the duration of the JNI call.
					global::System.GC.KeepAlive (db);
				}
			}

		}

		/// <summary>
		/// Cached JNI reference to the outer Java TileCache class, filled on the first read of
		/// class_ref.
		/// </summary>
		static IntPtr java_class_handle;

		/// <summary>
		/// Every method ID in TileCache is looked up against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/android/cache/TileCache", ref java_class_handle);
			}
		}

		/// <summary>
		/// TileCache members compare against this threshold, so calls from a .NET subclass go
		/// nonvirtually to the Java TileCache methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TileCache); }
		}

		/// <summary>
		/// Wraps an existing Java TileCache, for example one handed to .NET by Java code.
		/// </summary>
		protected TileCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the constructor that takes a Context, a cache directory and a database
		/// name, in that order.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.android.cache']/class[@name='TileCache']/constructor[@name='TileCache' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe TileCache (global::Android.Content.Context context, string cacheDirectory, string dbName)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the peer already exists, the constructor returns without creating another Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings are copied into Java strings and their local references are freed in
			// the finally block.
			IntPtr native_cacheDirectory = JNIEnv.NewString (cacheDirectory);
			IntPtr native_dbName = JNIEnv.NewString (dbName);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_cacheDirectory);
				__args [2] = new JValue (native_dbName);
				// TileCache is a top-level class, so a subclass uses the same fixed signature with
				// no outer-instance parameter.
				if (GetType () != typeof (TileCache)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
				// Allocates the Java object and takes ownership of it before its constructor runs
				// in FinishCreateInstance.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Frees both temporary string references on success or failure and keeps the
				// context alive until the calls have returned.
				JNIEnv.DeleteLocalRef (native_cacheDirectory);
				JNIEnv.DeleteLocalRef (native_dbName);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate used when Java calls dispose on an overriding .NET TileCache.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Borrows the Java this reference and runs the managed Dispose, which may be overridden.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Android.Cache.TileCache __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Cache.TileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for dispose, which takes no arguments and returns nothing.
		/// </summary>
		static IntPtr id_dispose;
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			// With no arguments, there is no stack buffer, and the call needs no finally block.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

		/// <summary>
		/// Cached delegate used when Java calls getTile on a .NET subclass that overrides GetTile.
		/// </summary>
		static Delegate cb_getTile_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
		static Delegate GetGetTile_Lorg_jalmerel_core_Tile_Handler ()
		{
			if (cb_getTile_Lorg_jalmerel_core_Tile_ == null)
				cb_getTile_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTile_Lorg_jalmerel_core_Tile_);
			return cb_getTile_Lorg_jalmerel_core_Tile_;
		}

		/// <summary>
		/// Wraps the borrowed Tile reference, calls the managed GetTile, and returns the reader to
		/// Java as a new local reference; a null reader becomes a zero handle.
		/// </summary>
		static IntPtr n_GetTile_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
		{
			global::Org.Jalmerel.Android.Cache.TileCache __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Cache.TileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTile (tile));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getTile(Tile), which returns the reader interface type of the tiling
		/// cache.
		/// </summary>
		static IntPtr id_getTile_Lorg_jalmerel_core_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.cache']/class[@name='TileCache']/method[@name='getTile' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.Tile']]"
		[global::Android.Runtime.Register ("getTile", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/ITileCache$TileReader;", "GetGetTile_Lorg_jalmerel_core_Tile_Handler")]
		public virtual unsafe global::Org.Jalmerel.Tiling.ITileCacheTileReader GetTile (global::Org.Jalmerel.Core.Tile tile)
		{
			// Looks up the ID lazily, the same way as every other method ID in this file.
			if (id_getTile_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
				id_getTile_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "getTile", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/ITileCache$TileReader;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tile);
				// Wraps the returned reader as the interface type and takes ownership of the local
				// reference. A null Java result gives null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileCacheTileReader> (JNIEnv.CallObjectMethod  (Handle, id_getTile_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileCacheTileReader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getTile", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/ITileCache$TileReader;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the tile wrapper alive while the Java call reads its handle.
				global::System.GC.KeepAlive (tile);
			}
		}

		/// <summary>
		/// Cached delegate used when Java calls getTileApi11 on an overriding .NET TileCache.
		/// </summary>
		static Delegate cb_getTileApi11_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
		static Delegate GetGetTileApi11_Lorg_jalmerel_core_Tile_Handler ()
		{
			if (cb_getTileApi11_Lorg_jalmerel_core_Tile_ == null)
				cb_getTileApi11_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTileApi11_Lorg_jalmerel_core_Tile_);
			return cb_getTileApi11_Lorg_jalmerel_core_Tile_;
		}

		/// <summary>
		/// Same shape as the getTile callback: borrow the arguments, call the managed method and
		/// return a new local reference.
		/// </summary>
		static IntPtr n_GetTileApi11_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
		{
			global::Org.Jalmerel.Android.Cache.TileCache __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Cache.TileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTileApi11 (tile));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getTileApi11, whose signature matches getTile.
		/// </summary>
		static IntPtr id_getTileApi11_Lorg_jalmerel_core_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.cache']/class[@name='TileCache']/method[@name='getTileApi11' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.Tile']]"
		[global::Android.Runtime.Register ("getTileApi11", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/ITileCache$TileReader;", "GetGetTileApi11_Lorg_jalmerel_core_Tile_Handler")]
		public virtual unsafe global::Org.Jalmerel.Tiling.ITileCacheTileReader GetTileApi11 (global::Org.Jalmerel.Core.Tile tile)
		{
			if (id_getTileApi11_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
				id_getTileApi11_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "getTileApi11", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/ITileCache$TileReader;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tile);
				// A subclass takes the nonvirtual branch, so the Java getTileApi11 of this class
				// runs rather than a subclass override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileCacheTileReader> (JNIEnv.CallObjectMethod  (Handle, id_getTileApi11_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileCacheTileReader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getTileApi11", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/ITileCache$TileReader;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (tile);
			}
		}

		/// <summary>
		/// Cached delegate used when Java calls saveTile on an overriding .NET TileCache.
		/// </summary>
		static Delegate cb_saveTile_Lorg_jalmerel_core_Tile_Ljava_io_ByteArrayOutputStream_Z;
#pragma warning disable 0169
		static Delegate GetSaveTile_Lorg_jalmerel_core_Tile_Ljava_io_ByteArrayOutputStream_ZHandler ()
		{
			if (cb_saveTile_Lorg_jalmerel_core_Tile_Ljava_io_ByteArrayOutputStream_Z == null)
				cb_saveTile_Lorg_jalmerel_core_Tile_Ljava_io_ByteArrayOutputStream_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SaveTile_Lorg_jalmerel_core_Tile_Ljava_io_ByteArrayOutputStream_Z);
			return cb_saveTile_Lorg_jalmerel_core_Tile_Ljava_io_ByteArrayOutputStream_Z;
		}

		/// <summary>
		/// Wraps the borrowed Tile and ByteArrayOutputStream references, which this callback does
		/// not own, and passes them together with the flag to the managed SaveTile.
		/// </summary>
		static void n_SaveTile_Lorg_jalmerel_core_Tile_Ljava_io_ByteArrayOutputStream_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tile, IntPtr native_data, bool success)
		{
			global::Org.Jalmerel.Android.Cache.TileCache __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Cache.TileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.ByteArrayOutputStream data = global::Java.Lang.Object.GetObject<global::Java.IO.ByteArrayOutputStream> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.SaveTile (tile, data, success);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for saveTile, which takes a Tile, a ByteArrayOutputStream and a boolean and
		/// returns nothing.
		/// </summary>
		static IntPtr id_saveTile_Lorg_jalmerel_core_Tile_Ljava_io_ByteArrayOutputStream_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.cache']/class[@name='TileCache']/method[@name='saveTile' and count(parameter)=3 and parameter[1][@type='org.jalmerel.core.Tile'] and parameter[2][@type='java.io.ByteArrayOutputStream'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("saveTile", "(Lorg/jalmerel/core/Tile;Ljava/io/ByteArrayOutputStream;Z)V", "GetSaveTile_Lorg_jalmerel_core_Tile_Ljava_io_ByteArrayOutputStream_ZHandler")]
		public virtual unsafe void SaveTile (global::Org.Jalmerel.Core.Tile tile, global::Java.IO.ByteArrayOutputStream data, bool success)
		{
			if (id_saveTile_Lorg_jalmerel_core_Tile_Ljava_io_ByteArrayOutputStream_Z == IntPtr.Zero)
				id_saveTile_Lorg_jalmerel_core_Tile_Ljava_io_ByteArrayOutputStream_Z = JNIEnv.GetMethodID (class_ref, "saveTile", "(Lorg/jalmerel/core/Tile;Ljava/io/ByteArrayOutputStream;Z)V");
			try {
				// Arguments follow the signature order: the tile, the buffered data, and then the
				// success flag.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (tile);
				__args [1] = new JValue (data);
				__args [2] = new JValue (success);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveTile_Lorg_jalmerel_core_Tile_Ljava_io_ByteArrayOutputStream_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "saveTile", "(Lorg/jalmerel/core/Tile;Ljava/io/ByteArrayOutputStream;Z)V"), __args);
			} finally {
				// Both object arguments stay alive until the Java call has returned; the bool
				// needs no such care.
				global::System.GC.KeepAlive (tile);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate used when Java calls setCacheSize on an overriding .NET TileCache.
		/// </summary>
		static Delegate cb_setCacheSize_J;
#pragma warning disable 0169
		static Delegate GetSetCacheSize_JHandler ()
		{
			if (cb_setCacheSize_J == null)
				cb_setCacheSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCacheSize_J);
			return cb_setCacheSize_J;
		}

		/// <summary>
		/// The Java long arrives as a 64-bit long and is passed on unchanged.
		/// </summary>
		static void n_SetCacheSize_J (IntPtr jnienv, IntPtr native__this, long size)
		{
			global::Org.Jalmerel.Android.Cache.TileCache __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Cache.TileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCacheSize (size);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setCacheSize with signature (J)V: one long parameter and no return value.
		/// </summary>
		static IntPtr id_setCacheSize_J;
		[global::Android.Runtime.Register ("setCacheSize", "(J)V", "GetSetCacheSize_JHandler")]
		public virtual unsafe void SetCacheSize (long size)
		{
			if (id_setCacheSize_J == IntPtr.Zero)
				id_setCacheSize_J = JNIEnv.GetMethodID (class_ref, "setCacheSize", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The full 64-bit size value goes into the JValue, with no narrowing.
				__args [0] = new JValue (size);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCacheSize_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setCacheSize", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate used when Java calls writeTile on an overriding .NET TileCache.
		/// </summary>
		static Delegate cb_writeTile_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
		static Delegate GetWriteTile_Lorg_jalmerel_core_Tile_Handler ()
		{
			if (cb_writeTile_Lorg_jalmerel_core_Tile_ == null)
				cb_writeTile_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteTile_Lorg_jalmerel_core_Tile_);
			return cb_writeTile_Lorg_jalmerel_core_Tile_;
		}

		/// <summary>
		/// Calls the managed WriteTile and returns its writer to Java as a new local reference, or
		/// a zero handle for null.
		/// </summary>
		static IntPtr n_WriteTile_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
		{
			global::Org.Jalmerel.Android.Cache.TileCache __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Cache.TileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WriteTile (tile));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for writeTile(Tile), which returns the writer interface type of the tiling
		/// cache.
		/// </summary>
		static IntPtr id_writeTile_Lorg_jalmerel_core_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.cache']/class[@name='TileCache']/method[@name='writeTile' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.Tile']]"
		[global::Android.Runtime.Register ("writeTile", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/ITileCache$TileWriter;", "GetWriteTile_Lorg_jalmerel_core_Tile_Handler")]
		public virtual unsafe global::Org.Jalmerel.Tiling.ITileCacheTileWriter WriteTile (global::Org.Jalmerel.Core.Tile tile)
		{
			if (id_writeTile_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
				id_writeTile_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "writeTile", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/ITileCache$TileWriter;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tile);
				// Wraps the returned writer as the interface type and takes ownership of the
				// reference. Callers then use its OutputStream and Complete.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileCacheTileWriter> (JNIEnv.CallObjectMethod  (Handle, id_writeTile_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileCacheTileWriter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "writeTile", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/ITileCache$TileWriter;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the tile wrapper alive until the Java writeTile call has returned.
				global::System.GC.KeepAlive (tile);
			}
		}

	}
}
