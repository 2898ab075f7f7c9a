/*
 * Exposes a Java class to C# by forwarding each of its Java methods to the Java object through
 * JNI, so the work itself happens on the Java side. Each method has two directions: a public
 * virtual wrapper that packs its arguments into a stack array and calls Java, and a static
 * callback plus handler factory that let Java reach a managed override in a subclass. Every
 * wrapper compares the runtime type with ThresholdType. The exact type makes a normal virtual
 * call, while a subclass makes a non-virtual call to this class's Java code, so a managed override
 * calling its base does not loop back into itself. The class reference and the method IDs are
 * looked up lazily on first use and kept in static fields shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Jalmerel.Layers.Tile;
using Org.Jalmerel.Tiling;
using Org.Jalmerel.Tiling.Source.Mapfile;
using Java.Lang;
using Org.Jalmerel.Core;

namespace Org.Jalmerel.Tiling.Source.Mapfile
{
    /// <summary>
    /// Binds this type to the named Java class. DoNotGenerateAcw tells the build not to produce a
    /// Java wrapper for it, because the Java class already exists and serves as the peer.
    /// Implementing ITileDataSource lets instances be passed wherever that interface is expected.
    /// </summary>
    [global::Android.Runtime.Register ("org/jalmerel/tiling/source/mapfile/MultiMapDatabase", DoNotGenerateAcw=true)]
    public class MultiMapDatabase : Java.Lang.Object, global::Org.Jalmerel.Tiling.ITileDataSource
    {

		/// <summary>
		/// Holds the Java class reference once the first FindClass call fills it in. IntPtr.Zero
		/// means the class has not been resolved yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The constructor and every method-ID lookup go through this property. Because FindClass
		/// writes into java_class_handle by ref, the class is resolved once and reused afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/mapfile/MultiMapDatabase", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used together with ThresholdType in each wrapper. When the runtime type differs from
		/// ThresholdType, the call is made non-virtually against this Java class instead of through
		/// normal virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an instance whose runtime type is exactly MultiMapDatabase passes the equality test
		/// in the wrappers. Any managed subclass fails it and takes the non-virtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MultiMapDatabase); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one handed over by a JNI call. The
		/// transfer value tells the base constructor whether it takes ownership of javaReference or
		/// leaves it with the caller.
		/// </summary>
		protected MultiMapDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor. Only the exact-type branch below uses
		/// it, and it is resolved on the first such construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapDatabase']/constructor[@name='MultiMapDatabase' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MultiMapDatabase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the managed object is being built around a Java
			// instance that was created first. Returning here avoids making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java peer class. So the object
				// is created from GetType() and the "()V" signature rather than from this class's
				// reference and constructor ID.
				if (GetType () != typeof (MultiMapDatabase)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps: Start allocates the object and Finish runs
					// its Java constructor. The handle is set in between, so this managed object
					// is already tied to the Java instance when that constructor runs.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up on the first exact-type construction; later constructions reuse the
				// stored ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// this object, which becomes its owner.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate used when Java calls add on an object with a managed override. It is built once
		/// by the handler below and then reused, and keeping it in a static field stops it from
		/// being collected while Java can still call it.
		/// </summary>
		static Delegate cb_add_Lorg_jalmerel_tiling_source_mapfile_MapDatabase_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Add names this method. That is how the runtime finds it when
		/// registering the native callback for a managed subclass; nothing in this class calls it
		/// directly.
		/// </summary>
		static Delegate GetAdd_Lorg_jalmerel_tiling_source_mapfile_MapDatabase_Handler ()
		{
			if (cb_add_Lorg_jalmerel_tiling_source_mapfile_MapDatabase_ == null)
				cb_add_Lorg_jalmerel_tiling_source_mapfile_MapDatabase_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Add_Lorg_jalmerel_tiling_source_mapfile_MapDatabase_);
			return cb_add_Lorg_jalmerel_tiling_source_mapfile_MapDatabase_;
		}

		/// <summary>
		/// Runs when Java invokes add on an object with a managed peer. It recovers the peer for
		/// native__this, wraps the argument, and calls the virtual Add so that any override is the
		/// code that runs.
		/// </summary>
		static bool n_Add_Lorg_jalmerel_tiling_source_mapfile_MapDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mapDatabase)
		{
			// DoNotTransfer is used because both references belong to the calling JNI frame, so
			// these wrappers must not release them.
			global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase mapDatabase = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase> (native_mapDatabase, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java unchanged as the boolean return of add.
			bool __ret = __this.Add (mapDatabase);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of add, resolved against class_ref on the first call to Add. Zero means it has
		/// not been looked up yet.
		/// </summary>
		static IntPtr id_add_Lorg_jalmerel_tiling_source_mapfile_MapDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapDatabase']/method[@name='add' and count(parameter)=1 and parameter[1][@type='org.jalmerel.tiling.source.mapfile.MapDatabase']]"
		[global::Android.Runtime.Register ("add", "(Lorg/jalmerel/tiling/source/mapfile/MapDatabase;)Z", "GetAdd_Lorg_jalmerel_tiling_source_mapfile_MapDatabase_Handler")]
		public unsafe virtual bool Add (global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase mapDatabase)
		{
			if (id_add_Lorg_jalmerel_tiling_source_mapfile_MapDatabase_ == IntPtr.Zero)
				id_add_Lorg_jalmerel_tiling_source_mapfile_MapDatabase_ = JNIEnv.GetMethodID (class_ref, "add", "(Lorg/jalmerel/tiling/source/mapfile/MapDatabase;)Z");
			try {

				// One slot per Java parameter, allocated on the stack so the call needs no heap
				// array. The JValue carries the Java handle of mapDatabase.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (mapDatabase);
				bool __ret;
				// For the exact type, a virtual call lets Java pick the implementation. For a
				// subclass, a non-virtual call runs this class's own add, which is what base.Add
				// from a managed override needs. That method ID is fetched from ThresholdClass on
				// every such call rather than cached.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_add_Lorg_jalmerel_tiling_source_mapfile_MapDatabase_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lorg/jalmerel/tiling/source/mapfile/MapDatabase;)Z"), __args);
				return __ret;
			} finally {
				// Keeps the argument's wrapper reachable until the JNI call returns. Otherwise a
				// finalizer could release the Java reference that __args still points to.
				GC.KeepAlive (mapDatabase);
			}
		}

		/// <summary>
		/// Callback delegate for cancel, cached in the same way as the add callback.
		/// </summary>
		static Delegate cb_cancel;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on Cancel.
		/// </summary>
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// cancel has no arguments, so only the peer for native__this is looked up before the
		/// virtual Cancel is called.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of cancel, resolved on the first call to Cancel.
		/// </summary>
		static IntPtr id_cancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapDatabase']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		public virtual void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			try {
				// Uses the same exact-type versus subclass split as Add. With no arguments there
				// is no stack array and nothing to keep alive.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancel);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for the Java dispose method, built on first request.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on Dispose.
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Lets a Java call to dispose reach a managed override of Dispose on this object.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of dispose, resolved on the first call to Dispose.
		/// </summary>
		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapDatabase']/method[@name='dispose' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			try {
				// Forwards to the Java dispose method using the same dispatch rule as Cancel.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dispose);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for query, which takes a MapTile and an ITileDataSink.
		/// </summary>
		static Delegate cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on Query.
		/// </summary>
		static Delegate GetQuery_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_Handler ()
		{
			if (cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ == null)
				cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_);
			return cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_;
		}

		/// <summary>
		/// Both arguments are converted to managed wrappers before the virtual Query runs, so an
		/// override works with managed objects rather than raw handles.
		/// </summary>
		static void n_Query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile, IntPtr native_sink)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.MapTile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_tile, JniHandleOwnership.DoNotTransfer);
			// The sink arrives as an interface type, so GetObject yields a managed object
			// implementing ITileDataSink for that Java reference.
			global::Org.Jalmerel.Tiling.ITileDataSink sink = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSink> (native_sink, JniHandleOwnership.DoNotTransfer);
			__this.Query (tile, sink);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of query, resolved on the first call to Query.
		/// </summary>
		static IntPtr id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapDatabase']/method[@name='query' and count(parameter)=2 and parameter[1][@type='org.jalmerel.layers.tile.MapTile'] and parameter[2][@type='org.jalmerel.tiling.ITileDataSink']]"
		[global::Android.Runtime.Register ("query", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/ITileDataSink;)V", "GetQuery_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_Handler")]
		public unsafe virtual void Query (global::Org.Jalmerel.Layers.Tile.MapTile tile, global::Org.Jalmerel.Tiling.ITileDataSink sink)
		{
			if (id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ == IntPtr.Zero)
				id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ = JNIEnv.GetMethodID (class_ref, "query", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/ITileDataSink;)V");
			try {

				// The slot order must match the Java signature (MapTile, ITileDataSink): the tile
				// goes in slot 0 and the sink in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (tile);
				__args [1] = new JValue (sink);
				// query returns void, so both branches just make the call; for a subclass the
				// non-virtual target is looked up on ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "query", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/ITileDataSink;)V"), __args);
			} finally {
				// Both argument wrappers stay reachable until Java has returned from query.
				GC.KeepAlive (tile);
				GC.KeepAlive (sink);
			}
		}

		/// <summary>
		/// Callback delegate for the one-Tile overload of readLabels.
		/// </summary>
		static Delegate cb_readLabels_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on ReadLabels(Tile).
		/// </summary>
		static Delegate GetReadLabels_Lorg_jalmerel_core_Tile_Handler ()
		{
			if (cb_readLabels_Lorg_jalmerel_core_Tile_ == null)
				cb_readLabels_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadLabels_Lorg_jalmerel_core_Tile_);
			return cb_readLabels_Lorg_jalmerel_core_Tile_;
		}

		/// <summary>
		/// The managed result of the virtual ReadLabels has to go back to Java as a JNI handle, not
		/// as a managed object.
		/// </summary>
		static IntPtr n_ReadLabels_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for the returned object, and Java
			// receives that reference as the method result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadLabels (tile));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of readLabels(Tile), resolved on its first call. Its signature includes the
		/// MapReadResult return type.
		/// </summary>
		static IntPtr id_readLabels_Lorg_jalmerel_core_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapDatabase']/method[@name='readLabels' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.Tile']]"
		[global::Android.Runtime.Register ("readLabels", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;", "GetReadLabels_Lorg_jalmerel_core_Tile_Handler")]
		public unsafe virtual global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult ReadLabels (global::Org.Jalmerel.Core.Tile tile)
		{
			if (id_readLabels_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
				id_readLabels_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "readLabels", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tile);
				global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult __ret;
				// CallObjectMethod returns a local reference. TransferLocalRef gives that
				// reference to the MapReadResult wrapper that GetObject returns, so this method
				// does not delete it.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readLabels_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readLabels", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The Tile wrapper stays reachable until the JNI call has returned.
				GC.KeepAlive (tile);
			}
		}

		/// <summary>
		/// Separate callback for the two-Tile readLabels overload. Java tells overloads apart by
		/// signature, so each overload needs its own delegate, handler and method ID.
		/// </summary>
		static Delegate cb_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on ReadLabels(Tile, Tile).
		/// </summary>
		static Delegate GetReadLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_Handler ()
		{
			if (cb_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ == null)
				cb_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_);
			return cb_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
		}

		/// <summary>
		/// Converts both Tile handles before calling the two-argument virtual ReadLabels, and
		/// returns its result as a new local reference.
		/// </summary>
		static IntPtr n_ReadLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_upperLeft, IntPtr native_lowerRight)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tile upperLeft = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_upperLeft, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tile lowerRight = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_lowerRight, JniHandleOwnership.DoNotTransfer);
			// Passes upperLeft and lowerRight in the same order they arrived from Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadLabels (upperLeft, lowerRight));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of the two-Tile readLabels, cached apart from the one-Tile ID because the
		/// signatures differ.
		/// </summary>
		static IntPtr id_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapDatabase']/method[@name='readLabels' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.Tile'] and parameter[2][@type='org.jalmerel.core.Tile']]"
		[global::Android.Runtime.Register ("readLabels", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;", "GetReadLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_Handler")]
		public unsafe virtual global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult ReadLabels (global::Org.Jalmerel.Core.Tile upperLeft, global::Org.Jalmerel.Core.Tile lowerRight)
		{
			if (id_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
				id_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "readLabels", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;");
			try {

				JValue* __args = stackalloc JValue [2];
				// upperLeft must be in slot 0 and lowerRight in slot 1; swapping them would
				// exchange the two arguments Java receives.
				__args [0] = new JValue (upperLeft);
				__args [1] = new JValue (lowerRight);
				global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult __ret;
				// Same ownership rule as the one-Tile overload: the returned local reference
				// passes to the MapReadResult wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readLabels", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both Tile wrappers stay alive until Java has finished with the handles in
				// __args.
				GC.KeepAlive (upperLeft);
				GC.KeepAlive (lowerRight);
			}
		}

		/// <summary>
		/// Callback delegate for the one-Tile readMapData overload.
		/// </summary>
		static Delegate cb_readMapData_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on ReadMapData(Tile).
		/// </summary>
		static Delegate GetReadMapData_Lorg_jalmerel_core_Tile_Handler ()
		{
			if (cb_readMapData_Lorg_jalmerel_core_Tile_ == null)
				cb_readMapData_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadMapData_Lorg_jalmerel_core_Tile_);
			return cb_readMapData_Lorg_jalmerel_core_Tile_;
		}

		/// <summary>
		/// Recovers the peer and the Tile, calls the virtual ReadMapData, and hands its
		/// MapReadResult back to Java as a local reference.
		/// </summary>
		static IntPtr n_ReadMapData_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadMapData (tile));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of readMapData(Tile), resolved on its first call.
		/// </summary>
		static IntPtr id_readMapData_Lorg_jalmerel_core_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapDatabase']/method[@name='readMapData' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.Tile']]"
		[global::Android.Runtime.Register ("readMapData", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;", "GetReadMapData_Lorg_jalmerel_core_Tile_Handler")]
		public unsafe virtual global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult ReadMapData (global::Org.Jalmerel.Core.Tile tile)
		{
			if (id_readMapData_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
				id_readMapData_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "readMapData", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tile);
				global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult __ret;
				// The exact type dispatches virtually. A subclass runs this class's Java
				// readMapData non-virtually, and either way the returned reference is owned by the
				// new wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readMapData_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readMapData", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the Tile wrapper reachable until the JNI call returns.
				GC.KeepAlive (tile);
			}
		}

		/// <summary>
		/// Callback delegate for the two-Tile readMapData overload, kept separate from the one-Tile
		/// callback.
		/// </summary>
		static Delegate cb_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on ReadMapData(Tile, Tile).
		/// </summary>
		static Delegate GetReadMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_Handler ()
		{
			if (cb_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ == null)
				cb_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_);
			return cb_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
		}

		/// <summary>
		/// Forwards a Java call of the two-Tile readMapData to the managed overload with the
		/// matching parameters.
		/// </summary>
		static IntPtr n_ReadMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_upperLeft, IntPtr native_lowerRight)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tile upperLeft = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_upperLeft, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tile lowerRight = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_lowerRight, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadMapData (upperLeft, lowerRight));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of the two-Tile readMapData, resolved on its first call.
		/// </summary>
		static IntPtr id_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapDatabase']/method[@name='readMapData' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.Tile'] and parameter[2][@type='org.jalmerel.core.Tile']]"
		[global::Android.Runtime.Register ("readMapData", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;", "GetReadMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_Handler")]
		public unsafe virtual global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult ReadMapData (global::Org.Jalmerel.Core.Tile upperLeft, global::Org.Jalmerel.Core.Tile lowerRight)
		{
			if (id_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
				id_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "readMapData", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;");
			try {

				// The arguments keep the Java parameter order: upperLeft first, then lowerRight.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (upperLeft);
				__args [1] = new JValue (lowerRight);
				global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult __ret;
				// Same dispatch and ownership handling as the one-Tile overload, but with the
				// two-argument method ID and signature.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readMapData", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both Tile wrappers stay reachable until Java returns.
				GC.KeepAlive (upperLeft);
				GC.KeepAlive (lowerRight);
			}
		}

		/// <summary>
		/// Callback delegate for the one-Tile readPoiData overload.
		/// </summary>
		static Delegate cb_readPoiData_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on ReadPoiData(Tile).
		/// </summary>
		static Delegate GetReadPoiData_Lorg_jalmerel_core_Tile_Handler ()
		{
			if (cb_readPoiData_Lorg_jalmerel_core_Tile_ == null)
				cb_readPoiData_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadPoiData_Lorg_jalmerel_core_Tile_);
			return cb_readPoiData_Lorg_jalmerel_core_Tile_;
		}

		/// <summary>
		/// Calls the virtual ReadPoiData with the converted Tile and returns its result to Java as
		/// a local reference.
		/// </summary>
		static IntPtr n_ReadPoiData_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadPoiData (tile));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of readPoiData(Tile), resolved on its first call.
		/// </summary>
		static IntPtr id_readPoiData_Lorg_jalmerel_core_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapDatabase']/method[@name='readPoiData' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.Tile']]"
		[global::Android.Runtime.Register ("readPoiData", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;", "GetReadPoiData_Lorg_jalmerel_core_Tile_Handler")]
		public unsafe virtual global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult ReadPoiData (global::Org.Jalmerel.Core.Tile tile)
		{
			if (id_readPoiData_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
				id_readPoiData_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "readPoiData", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tile);
				global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult __ret;
				// In the subclass branch the method ID is looked up again on ThresholdClass
				// instead of using the cached ID. This is needed so the non-virtual call targets
				// this class's own readPoiData.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readPoiData_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readPoiData", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the Tile wrapper reachable for the duration of the call.
				GC.KeepAlive (tile);
			}
		}

		/// <summary>
		/// Callback delegate for the two-Tile readPoiData overload.
		/// </summary>
		static Delegate cb_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on ReadPoiData(Tile, Tile).
		/// </summary>
		static Delegate GetReadPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_Handler ()
		{
			if (cb_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ == null)
				cb_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_);
			return cb_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
		}

		/// <summary>
		/// Converts both Tile handles with DoNotTransfer, since the caller keeps ownership of them,
		/// and then calls the two-argument virtual ReadPoiData.
		/// </summary>
		static IntPtr n_ReadPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_upperLeft, IntPtr native_lowerRight)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tile upperLeft = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_upperLeft, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tile lowerRight = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_lowerRight, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadPoiData (upperLeft, lowerRight));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of the two-Tile readPoiData, resolved on its first call.
		/// </summary>
		static IntPtr id_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapDatabase']/method[@name='readPoiData' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.Tile'] and parameter[2][@type='org.jalmerel.core.Tile']]"
		[global::Android.Runtime.Register ("readPoiData", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;", "GetReadPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_Handler")]
		public unsafe virtual global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult ReadPoiData (global::Org.Jalmerel.Core.Tile upperLeft, global::Org.Jalmerel.Core.Tile lowerRight)
		{
			if (id_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
				id_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "readPoiData", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;");
			try {

				// Two stack slots, in the order upperLeft then lowerRight, to match the Java
				// signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (upperLeft);
				__args [1] = new JValue (lowerRight);
				global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult __ret;
				// The returned local reference passes to the MapReadResult wrapper in both
				// branches.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readPoiData", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both Tile wrappers stay reachable until the call returns.
				GC.KeepAlive (upperLeft);
				GC.KeepAlive (lowerRight);
			}
		}

		/// <summary>
		/// Callback delegate for supportsTile, built on first request and then reused.
		/// </summary>
		static Delegate cb_supportsTile_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on SupportsTile.
		/// </summary>
		static Delegate GetSupportsTile_Lorg_jalmerel_core_Tile_Handler ()
		{
			if (cb_supportsTile_Lorg_jalmerel_core_Tile_ == null)
				cb_supportsTile_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SupportsTile_Lorg_jalmerel_core_Tile_);
			return cb_supportsTile_Lorg_jalmerel_core_Tile_;
		}

		/// <summary>
		/// Lets Java reach a managed override of SupportsTile. The boolean it returns goes straight
		/// back to Java.
		/// </summary>
		static bool n_SupportsTile_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MultiMapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SupportsTile (tile);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of supportsTile, resolved on the first call to SupportsTile.
		/// </summary>
		static IntPtr id_supportsTile_Lorg_jalmerel_core_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapDatabase']/method[@name='supportsTile' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.Tile']]"
		[global::Android.Runtime.Register ("supportsTile", "(Lorg/jalmerel/core/Tile;)Z", "GetSupportsTile_Lorg_jalmerel_core_Tile_Handler")]
		public unsafe virtual bool SupportsTile (global::Org.Jalmerel.Core.Tile tile)
		{
			if (id_supportsTile_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
				id_supportsTile_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "supportsTile", "(Lorg/jalmerel/core/Tile;)Z");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tile);
				bool __ret;
				// Returns the Java boolean as is. A subclass gets this class's Java answer through
				// the non-virtual call, the path a base.SupportsTile from an override takes.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_supportsTile_Lorg_jalmerel_core_Tile_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportsTile", "(Lorg/jalmerel/core/Tile;)Z"), __args);
				return __ret;
			} finally {
				// Keeps the Tile wrapper alive until Java has read the handle in __args.
				GC.KeepAlive (tile);
			}
		}

		}
}
