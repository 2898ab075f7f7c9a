/*
 * Binds the Java map-file database class to C# as a tile data source. A C# caller can build one
 * from a MapFileTileSource, read and set two static Java fields that control way filtering, and
 * call the instance methods; these send tiles to Java and get back MapReadResult objects,
 * booleans, or nothing. Every instance method follows one pattern: a lazily cached method ID,
 * arguments packed into a stack-allocated JValue array, and a virtual or non-virtual JNI call
 * chosen by comparing the runtime type with MapDatabase. Every instance method also has a
 * Java-to-C# path (cached delegate, handler, static n_ entry) so that a C# subclass can override
 * it. Object results arrive as local references whose ownership passes to the new wrapper.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

using JavaType = Java.Lang.Object;

namespace Org.Jalmerel.Tiling.Source.Mapfile;

[global::Android.Runtime.Register("org/jalmerel/tiling/source/mapfile/MapDatabase", DoNotGenerateAcw=true)]
public partial class MapDatabase : global::Java.Lang.Object, global::Org.Jalmerel.Tiling.ITileDataSource {
	/// <summary>
	/// Field IDs for the two static Java fields, looked up lazily. The getter and setter of each
	/// property share one ID, so whichever runs first fills it.
	/// </summary>
	static IntPtr wayFilterDistance_jfieldId;
	static IntPtr wayFilterEnabled_jfieldId;

	[global::Android.Runtime.Register ("wayFilterDistance")]
	public static unsafe int WayFilterDistance {
		get {
			try {
				if (wayFilterDistance_jfieldId == IntPtr.Zero)
					wayFilterDistance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "wayFilterDistance", "I");
				return JNIEnv.GetStaticIntField (class_ref, wayFilterDistance_jfieldId);
			} finally {
			}
		}

		// Setting writes the Java field at once, so any later read of the same static field, from
		// C# or from Java, sees the new value.
		set {
			try {
				if (wayFilterDistance_jfieldId == IntPtr.Zero)
					wayFilterDistance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "wayFilterDistance", "I");
				JNIEnv.SetStaticField (class_ref, wayFilterDistance_jfieldId, value);
			} finally {
			}
		}
	}
	/// <summary>
	/// Same pattern as WayFilterDistance, here for a Java boolean field with signature Z; a C# bool
	/// maps to it directly.
	/// </summary>
	[global::Android.Runtime.Register ("wayFilterEnabled")]
	public static unsafe bool WayFilterEnabled {
		get {
			try {
				if (wayFilterEnabled_jfieldId == IntPtr.Zero)
					wayFilterEnabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "wayFilterEnabled", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, wayFilterEnabled_jfieldId);
			} finally {
			}
		}

		set {
			try {
				if (wayFilterEnabled_jfieldId == IntPtr.Zero)
					wayFilterEnabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "wayFilterEnabled", "Z");
				JNIEnv.SetStaticField (class_ref, wayFilterEnabled_jfieldId, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// Class reference cache for MapDatabase. FindClass fills it through its ref argument on the
	/// first access of class_ref, and every method ID and field ID lookup in this class reuses it.
	/// </summary>
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("org/jalmerel/tiling/source/mapfile/MapDatabase", ref java_class_handle);
		}
	}

	/// <summary>
	/// Together with ThresholdType, tells the base class where the Java binding ends. The methods
	/// below compare GetType() with ThresholdType to choose virtual or non-virtual JNI calls.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (MapDatabase); }
	}

	/// <summary>
	/// Wraps a Java MapDatabase that already exists; transfer says whether this wrapper takes over
	/// the reference.
	/// </summary>
	protected MapDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Cached ID of the Java constructor that takes a MapFileTileSource; it is used only when the
	/// runtime type is exactly MapDatabase.
	/// </summary>
	static IntPtr id_ctor_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_;
	/// <summary>
	/// The base call passes IntPtr.Zero, so no Java object exists yet; the body creates one and
	/// attaches it with SetHandle.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource;)V", "")]
	public unsafe MapDatabase (global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource tileSource) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means a Java object is attached to this wrapper. Going on
		// would create a second Java object for the same C# object.
		if (Handle != IntPtr.Zero)
			return;

		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (tileSource);
		// For a C# subclass, the Java object is created from the subclass's own type so that its
		// Java peer class is used. StartCreateInstance allocates the object, and SetHandle with
		// TransferLocalRef gives the wrapper ownership of the local reference before
		// FinishCreateInstance runs the Java constructor. That order lets calls back into C#
		// during the constructor find this wrapper.
		if (GetType () != typeof (MapDatabase)) {
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource;)V", __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource;)V", __args);
			return;
		}

		// For exactly MapDatabase the constructor ID is cached. <init> is the JNI name of a
		// constructor, and the signature means one MapFileTileSource argument and no result.
		if (id_ctor_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_ == IntPtr.Zero)
			id_ctor_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource;)V");
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_, __args),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_, __args);
		// Keeps tileSource reachable until the Java constructor has finished using its handle.
		global::System.GC.KeepAlive (tileSource);
	}

	/// <summary>
	/// Delegate for Java-to-C# calls of getTileSource, built on the first request and reused.
	/// </summary>
	static Delegate cb_getTileSource;
#pragma warning disable 0169
	static Delegate GetGetTileSourceHandler ()
	{
		if (cb_getTileSource == null)
			cb_getTileSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTileSource);
		return cb_getTileSource;
	}

	/// <summary>
	/// Returns a new local reference to the C# TileSource value, which Java then owns. If a
	/// subclass overrides TileSource, Java receives the override's result.
	/// </summary>
	static IntPtr n_GetTileSource (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.TileSource);
	}
#pragma warning restore 0169

	static IntPtr id_getTileSource;
	/// <summary>
	/// The getter calls Java getTileSource on every access; nothing is cached in C#. The returned
	/// local reference is handed to the wrapper with TransferLocalRef, so the wrapper is
	/// responsible for freeing it.
	/// </summary>
	public virtual unsafe global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource TileSource {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase']/method[@name='getTileSource' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTileSource", "()Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource;", "GetGetTileSourceHandler")]
		get {
			if (id_getTileSource == IntPtr.Zero)
				id_getTileSource = JNIEnv.GetMethodID (class_ref, "getTileSource", "()Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource;");
			// Virtual call for an exact MapDatabase. For a subclass, the non-virtual call runs the
			// Java getter, so an override that reads base.TileSource does not loop back through
			// n_GetTileSource.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource> (JNIEnv.CallObjectMethod  (Handle, id_getTileSource), JniHandleOwnership.TransferLocalRef)!;
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTileSource", "()Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource;")), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Delegate for Java-to-C# calls of cancel. n_Cancel wraps the Java this without taking over
	/// its reference and runs the virtual C# Cancel.
	/// </summary>
	static Delegate cb_cancel;
#pragma warning disable 0169
	static Delegate GetCancelHandler ()
	{
		if (cb_cancel == null)
			cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
		return cb_cancel;
	}

	static void n_Cancel (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Cancel ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of Java cancel(); the signature ()V means no parameters and no result, so no
	/// JValue array is needed.
	/// </summary>
	static IntPtr id_cancel;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase']/method[@name='cancel' and count(parameter)=0]"
	[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
	public virtual unsafe void Cancel ()
	{
		if (id_cancel == IntPtr.Zero)
			id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
		// Same dispatch rule as the other methods: virtual for an exact MapDatabase, non-virtual
		// through ThresholdClass for a C# subclass.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_cancel);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
	}

	/// <summary>
	/// The dispose callback path has the same shape as cancel: a cached delegate, its handler, then
	/// n_Dispose forwarding to the virtual C# Dispose.
	/// </summary>
	static Delegate cb_dispose;
#pragma warning disable 0169
	static Delegate GetDisposeHandler ()
	{
		if (cb_dispose == null)
			cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
		return cb_dispose;
	}

	static void n_Dispose (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Dispose ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of Java dispose(), signature ()V. Dispose sends only this call to Java, with the
	/// same virtual or non-virtual choice as Cancel.
	/// </summary>
	static IntPtr id_dispose;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase']/method[@name='dispose' and count(parameter)=0]"
	[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
	public virtual unsafe void Dispose ()
	{
		if (id_dispose == IntPtr.Zero)
			id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_dispose);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
	}

	/// <summary>
	/// Java-to-C# path for query. Both handles are wrapped with DoNotTransfer, the sink as the
	/// ITileDataSink interface, before the virtual Query runs.
	/// </summary>
	static Delegate cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_;
#pragma warning disable 0169
	static Delegate GetQuery_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_Handler ()
	{
		if (cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ == null)
			cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_);
		return cb_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_;
	}

	static void n_Query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile, IntPtr native_sink)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_tile, JniHandleOwnership.DoNotTransfer)!;
		var sink = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSink> (native_sink, JniHandleOwnership.DoNotTransfer)!;
		__this.Query (tile, sink);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of Java query(MapTile, ITileDataSink). The method returns nothing, so any output
	/// has to reach the caller through the objects passed in.
	/// </summary>
	static IntPtr id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase']/method[@name='query' and count(parameter)=2 and parameter[1][@type='org.jalmerel.layers.tile.MapTile'] and parameter[2][@type='org.jalmerel.tiling.ITileDataSink']]"
	[global::Android.Runtime.Register ("query", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/ITileDataSink;)V", "GetQuery_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_Handler")]
	public virtual unsafe void Query (global::Org.Jalmerel.Layers.Tile.MapTile? tile, global::Org.Jalmerel.Tiling.ITileDataSink? sink)
	{
		if (id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ == IntPtr.Zero)
			id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_ = JNIEnv.GetMethodID (class_ref, "query", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/ITileDataSink;)V");
		// Only the Java handles of tile and sink go into the array, so the order here has to match
		// the signature: MapTile first, sink second.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (tile);
		__args [1] = new JValue (sink);
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_query_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "query", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/ITileDataSink;)V"), __args);
		// Both wrappers stay reachable until Java has returned, since the JValue array holds only
		// their handles and would not keep them alive.
		global::System.GC.KeepAlive (tile);
		global::System.GC.KeepAlive (sink);
	}

	/// <summary>
	/// Java-to-C# path for the one-tile readLabels. The C# result is turned into a new local
	/// reference that Java owns.
	/// </summary>
	static Delegate cb_readLabels_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
	static Delegate GetReadLabels_Lorg_jalmerel_core_Tile_Handler ()
	{
		if (cb_readLabels_Lorg_jalmerel_core_Tile_ == null)
			cb_readLabels_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadLabels_Lorg_jalmerel_core_Tile_);
		return cb_readLabels_Lorg_jalmerel_core_Tile_;
	}

	static IntPtr n_ReadLabels_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ReadLabels (tile));
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID for the one-tile readLabels. ReadLabels sends the tile, wraps the returned
	/// MapReadResult with TransferLocalRef so the wrapper owns that reference, and keeps tile alive
	/// across the call.
	/// </summary>
	static IntPtr id_readLabels_Lorg_jalmerel_core_Tile_;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase']/method[@name='readLabels' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.Tile']]"
	[global::Android.Runtime.Register ("readLabels", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;", "GetReadLabels_Lorg_jalmerel_core_Tile_Handler")]
	public virtual unsafe global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult? ReadLabels (global::Org.Jalmerel.Core.Tile? tile)
	{
		if (id_readLabels_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
			id_readLabels_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "readLabels", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (tile);
		global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult __result;
		// Virtual call for an exact MapDatabase; for a subclass, a non-virtual call through
		// ThresholdClass, with that method ID looked up each time.
		if (GetType () == ThresholdType)
			__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readLabels_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef)!;
		else
			__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readLabels", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef)!;
		global::System.GC.KeepAlive (tile);
		return __result;
	}

	/// <summary>
	/// Path for the two-tile readLabels. Java tells the overloads apart only by signature, so each
	/// overload has its own delegate, handler and method ID.
	/// </summary>
	static Delegate cb_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
	static Delegate GetReadLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_Handler ()
	{
		if (cb_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ == null)
			cb_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_);
		return cb_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
	}

	static IntPtr n_ReadLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_upperLeft, IntPtr native_lowerRight)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var upperLeft = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_upperLeft, JniHandleOwnership.DoNotTransfer)!;
		var lowerRight = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_lowerRight, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ReadLabels (upperLeft, lowerRight));
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID for the two-tile readLabels. The result is wrapped the same way as in the one-tile
	/// overload.
	/// </summary>
	static IntPtr id_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase']/method[@name='readLabels' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.Tile'] and parameter[2][@type='org.jalmerel.core.Tile']]"
	[global::Android.Runtime.Register ("readLabels", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;", "GetReadLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_Handler")]
	public virtual unsafe global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult? ReadLabels (global::Org.Jalmerel.Core.Tile? upperLeft, global::Org.Jalmerel.Core.Tile? lowerRight)
	{
		if (id_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
			id_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "readLabels", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;");
		// The tiles go to Java in the order upperLeft, lowerRight. Both are Tile, so swapping them
		// here would not be caught by the signature.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (upperLeft);
		__args [1] = new JValue (lowerRight);
		global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult __result;
		if (GetType () == ThresholdType)
			__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readLabels_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef)!;
		else
			__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readLabels", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef)!;
		// Both tile wrappers are kept alive until after the JNI call, because the array holds only
		// their handles.
		global::System.GC.KeepAlive (upperLeft);
		global::System.GC.KeepAlive (lowerRight);
		return __result;
	}

	/// <summary>
	/// Java-to-C# path for the one-tile readMapData; like readLabels, it hands its MapReadResult to
	/// Java as a new local reference.
	/// </summary>
	static Delegate cb_readMapData_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
	static Delegate GetReadMapData_Lorg_jalmerel_core_Tile_Handler ()
	{
		if (cb_readMapData_Lorg_jalmerel_core_Tile_ == null)
			cb_readMapData_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadMapData_Lorg_jalmerel_core_Tile_);
		return cb_readMapData_Lorg_jalmerel_core_Tile_;
	}

	static IntPtr n_ReadMapData_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ReadMapData (tile));
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID for the one-tile readMapData. Packing, dispatch, TransferLocalRef wrapping and
	/// KeepAlive follow the one-tile ReadLabels.
	/// </summary>
	static IntPtr id_readMapData_Lorg_jalmerel_core_Tile_;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase']/method[@name='readMapData' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.Tile']]"
	[global::Android.Runtime.Register ("readMapData", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;", "GetReadMapData_Lorg_jalmerel_core_Tile_Handler")]
	public virtual unsafe global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult? ReadMapData (global::Org.Jalmerel.Core.Tile? tile)
	{
		if (id_readMapData_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
			id_readMapData_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "readMapData", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (tile);
		global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult __result;
		if (GetType () == ThresholdType)
			__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readMapData_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef)!;
		else
			__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readMapData", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef)!;
		global::System.GC.KeepAlive (tile);
		return __result;
	}

	/// <summary>
	/// Two-tile readMapData path, kept apart from the one-tile overload by its own signature,
	/// delegate and method ID.
	/// </summary>
	static Delegate cb_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
	static Delegate GetReadMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_Handler ()
	{
		if (cb_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ == null)
			cb_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_);
		return cb_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
	}

	static IntPtr n_ReadMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_upperLeft, IntPtr native_lowerRight)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var upperLeft = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_upperLeft, JniHandleOwnership.DoNotTransfer)!;
		var lowerRight = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_lowerRight, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ReadMapData (upperLeft, lowerRight));
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID for the two-tile readMapData; the tiles are passed upperLeft then lowerRight, as
	/// in ReadLabels.
	/// </summary>
	static IntPtr id_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase']/method[@name='readMapData' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.Tile'] and parameter[2][@type='org.jalmerel.core.Tile']]"
	[global::Android.Runtime.Register ("readMapData", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;", "GetReadMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_Handler")]
	public virtual unsafe global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult? ReadMapData (global::Org.Jalmerel.Core.Tile? upperLeft, global::Org.Jalmerel.Core.Tile? lowerRight)
	{
		if (id_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
			id_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "readMapData", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (upperLeft);
		__args [1] = new JValue (lowerRight);
		global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult __result;
		// Virtual call for an exact MapDatabase; for a subclass, a non-virtual call so that a base
		// call from an override reaches the Java body.
		if (GetType () == ThresholdType)
			__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readMapData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef)!;
		else
			__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readMapData", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef)!;
		global::System.GC.KeepAlive (upperLeft);
		global::System.GC.KeepAlive (lowerRight);
		return __result;
	}

	/// <summary>
	/// Java-to-C# path for the one-tile readPoiData, with the same wrapping and result handling as
	/// readMapData.
	/// </summary>
	static Delegate cb_readPoiData_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
	static Delegate GetReadPoiData_Lorg_jalmerel_core_Tile_Handler ()
	{
		if (cb_readPoiData_Lorg_jalmerel_core_Tile_ == null)
			cb_readPoiData_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadPoiData_Lorg_jalmerel_core_Tile_);
		return cb_readPoiData_Lorg_jalmerel_core_Tile_;
	}

	static IntPtr n_ReadPoiData_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ReadPoiData (tile));
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID for the one-tile readPoiData; the returned MapReadResult wrapper owns the local
	/// reference it is given.
	/// </summary>
	static IntPtr id_readPoiData_Lorg_jalmerel_core_Tile_;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase']/method[@name='readPoiData' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.Tile']]"
	[global::Android.Runtime.Register ("readPoiData", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;", "GetReadPoiData_Lorg_jalmerel_core_Tile_Handler")]
	public virtual unsafe global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult? ReadPoiData (global::Org.Jalmerel.Core.Tile? tile)
	{
		if (id_readPoiData_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
			id_readPoiData_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "readPoiData", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (tile);
		global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult __result;
		if (GetType () == ThresholdType)
			__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readPoiData_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef)!;
		else
			__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readPoiData", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef)!;
		global::System.GC.KeepAlive (tile);
		return __result;
	}

	/// <summary>
	/// Two-tile readPoiData path; its signature takes two Tile arguments and returns a
	/// MapReadResult.
	/// </summary>
	static Delegate cb_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
	static Delegate GetReadPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_Handler ()
	{
		if (cb_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ == null)
			cb_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_);
		return cb_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
	}

	static IntPtr n_ReadPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_upperLeft, IntPtr native_lowerRight)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var upperLeft = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_upperLeft, JniHandleOwnership.DoNotTransfer)!;
		var lowerRight = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_lowerRight, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ReadPoiData (upperLeft, lowerRight));
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID for the two-tile readPoiData. Argument order and KeepAlive follow the other
	/// two-tile readers.
	/// </summary>
	static IntPtr id_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase']/method[@name='readPoiData' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.Tile'] and parameter[2][@type='org.jalmerel.core.Tile']]"
	[global::Android.Runtime.Register ("readPoiData", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;", "GetReadPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_Handler")]
	public virtual unsafe global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult? ReadPoiData (global::Org.Jalmerel.Core.Tile? upperLeft, global::Org.Jalmerel.Core.Tile? lowerRight)
	{
		if (id_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
			id_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "readPoiData", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (upperLeft);
		__args [1] = new JValue (lowerRight);
		global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult __result;
		if (GetType () == ThresholdType)
			__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readPoiData_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef)!;
		else
			__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readPoiData", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/source/mapfile/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef)!;
		global::System.GC.KeepAlive (upperLeft);
		global::System.GC.KeepAlive (lowerRight);
		return __result;
	}

	/// <summary>
	/// Java-to-C# path for restrictToZoomRange; both ints reach the virtual C# method unchanged.
	/// </summary>
	static Delegate cb_restrictToZoomRange_II;
#pragma warning disable 0169
	static Delegate GetRestrictToZoomRange_IIHandler ()
	{
		if (cb_restrictToZoomRange_II == null)
			cb_restrictToZoomRange_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_RestrictToZoomRange_II);
		return cb_restrictToZoomRange_II;
	}

	static void n_RestrictToZoomRange_II (IntPtr jnienv, IntPtr native__this, int minZoom, int maxZoom)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RestrictToZoomRange (minZoom, maxZoom);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of restrictToZoomRange(II)V: two ints and no result.
	/// </summary>
	static IntPtr id_restrictToZoomRange_II;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase']/method[@name='restrictToZoomRange' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("restrictToZoomRange", "(II)V", "GetRestrictToZoomRange_IIHandler")]
	public virtual unsafe void RestrictToZoomRange (int minZoom, int maxZoom)
	{
		if (id_restrictToZoomRange_II == IntPtr.Zero)
			id_restrictToZoomRange_II = JNIEnv.GetMethodID (class_ref, "restrictToZoomRange", "(II)V");
		// minZoom and maxZoom go to Java exactly as given. The C# side makes no range or order
		// check, so what happens when the minimum exceeds the maximum depends on the Java method.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (minZoom);
		__args [1] = new JValue (maxZoom);
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_restrictToZoomRange_II, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restrictToZoomRange", "(II)V"), __args);
	}

	/// <summary>
	/// Java-to-C# path for supportsTile; the bool from the C# method goes back to Java as its
	/// boolean result.
	/// </summary>
	static Delegate cb_supportsTile_Lorg_jalmerel_core_Tile_;
#pragma warning disable 0169
	static Delegate GetSupportsTile_Lorg_jalmerel_core_Tile_Handler ()
	{
		if (cb_supportsTile_Lorg_jalmerel_core_Tile_ == null)
			cb_supportsTile_Lorg_jalmerel_core_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SupportsTile_Lorg_jalmerel_core_Tile_);
		return cb_supportsTile_Lorg_jalmerel_core_Tile_;
	}

	static bool n_SupportsTile_Lorg_jalmerel_core_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer)!;
		bool __result = __this.SupportsTile (tile);
		return __result;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of supportsTile. Z in the signature is the Java boolean result, which is read with
	/// CallBooleanMethod or CallNonvirtualBooleanMethod.
	/// </summary>
	static IntPtr id_supportsTile_Lorg_jalmerel_core_Tile_;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase']/method[@name='supportsTile' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.Tile']]"
	[global::Android.Runtime.Register ("supportsTile", "(Lorg/jalmerel/core/Tile;)Z", "GetSupportsTile_Lorg_jalmerel_core_Tile_Handler")]
	public virtual unsafe bool SupportsTile (global::Org.Jalmerel.Core.Tile? tile)
	{
		if (id_supportsTile_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
			id_supportsTile_Lorg_jalmerel_core_Tile_ = JNIEnv.GetMethodID (class_ref, "supportsTile", "(Lorg/jalmerel/core/Tile;)Z");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (tile);
		bool __result;
		// Dispatch rule as elsewhere. The tile wrapper is kept alive afterwards because only its
		// handle sits in the array.
		if (GetType () == ThresholdType)
			__result = JNIEnv.CallBooleanMethod  (Handle, id_supportsTile_Lorg_jalmerel_core_Tile_, __args);
		else
			__result = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportsTile", "(Lorg/jalmerel/core/Tile;)Z"), __args);
		global::System.GC.KeepAlive (tile);
		return __result;
	}

	/// <summary>
	/// Java-to-C# path for wayAsLabelTagFilter. The Java list handle is wrapped as a JavaList of
	/// Tag with DoNotTransfer, so the C# override sees an IList without owning the reference.
	/// </summary>
	static Delegate cb_wayAsLabelTagFilter_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetWayAsLabelTagFilter_Ljava_util_List_Handler ()
	{
		if (cb_wayAsLabelTagFilter_Ljava_util_List_ == null)
			cb_wayAsLabelTagFilter_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_WayAsLabelTagFilter_Ljava_util_List_);
		return cb_wayAsLabelTagFilter_Ljava_util_List_;
	}

	static bool n_WayAsLabelTagFilter_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tags)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var tags = global::Android.Runtime.JavaList<global::Org.Jalmerel.Core.Tag>.FromJniHandle (native_tags, JniHandleOwnership.DoNotTransfer)!;
		bool __result = __this.WayAsLabelTagFilter (tags);
		return __result;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of wayAsLabelTagFilter, which takes a java.util.List and returns a boolean. The
	/// generic Tag type does not appear in the JNI signature.
	/// </summary>
	static IntPtr id_wayAsLabelTagFilter_Ljava_util_List_;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase']/method[@name='wayAsLabelTagFilter' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.jalmerel.core.Tag&gt;']]"
	[global::Android.Runtime.Register ("wayAsLabelTagFilter", "(Ljava/util/List;)Z", "GetWayAsLabelTagFilter_Ljava_util_List_Handler")]
	public virtual unsafe bool WayAsLabelTagFilter (global::System.Collections.Generic.IList<global::Org.Jalmerel.Core.Tag>? tags)
	{
		if (id_wayAsLabelTagFilter_Ljava_util_List_ == IntPtr.Zero)
			id_wayAsLabelTagFilter_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "wayAsLabelTagFilter", "(Ljava/util/List;)Z");
		// native_tags is a local reference owned by this method. The finally block deletes it
		// whether the call returns or throws, so repeated calls do not build up local references.
		IntPtr native_tags = global::Android.Runtime.JavaList<global::Org.Jalmerel.Core.Tag>.ToLocalJniHandle (tags);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_tags);
			bool __result;
			if (GetType () == ThresholdType)
				__result = JNIEnv.CallBooleanMethod  (Handle, id_wayAsLabelTagFilter_Ljava_util_List_, __args);
			else
				__result = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "wayAsLabelTagFilter", "(Ljava/util/List;)Z"), __args);
			// Keeps the managed list reachable until Java has returned.
			global::System.GC.KeepAlive (tags);
			return __result;
		} finally {
			JNIEnv.DeleteLocalRef (native_tags);
		}
	}

}
