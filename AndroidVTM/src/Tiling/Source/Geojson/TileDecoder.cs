/*
 * Exposes a Java tile decoder that is built around a GeojsonTileSource to .NET, and lets a managed
 * subclass replace its decode step. Decode converts a .NET stream into a Java InputStream, calls
 * the Java decode method and returns its boolean. When Java calls decode on a managed subclass,
 * the n_Decode entry point wraps the Java tile, sink and stream and calls the managed override.
 * Class and method references are looked up on first use and cached in static fields.
 */
using Android.Runtime;
using System;


namespace Org.Jalmerel.Tiling.Source.Geojson {
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/geojson/TileDecoder", DoNotGenerateAcw=true)]
	public class TileDecoder : global::Java.Lang.Object, global::Org.Jalmerel.Tiling.Source.ITileDecoder {
		/// <summary>
		/// Cached Java class reference; class_ref passes it by ref so FindClass does the lookup
		/// only while it is still zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/geojson/TileDecoder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TileDecoder); }
		}

		protected TileDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_jalmerel_tiling_source_geojson_GeojsonTileSource_;
		[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/tiling/source/geojson/GeojsonTileSource;)V", "")]
		public unsafe TileDecoder (global::Org.Jalmerel.Tiling.Source.Geojson.GeojsonTileSource tileSource) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created this object, so the
			// constructor does nothing further.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// The tile source is passed as its existing handle; the KeepAlive in finally holds
				// the managed wrapper until the Java constructor returns.
				__args [0] = new JValue (tileSource);
				// A managed subclass is instantiated through its own Java peer type; only the
				// exact TileDecoder type uses the cached constructor ID.
				if (GetType () != typeof (TileDecoder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/tiling/source/geojson/GeojsonTileSource;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/tiling/source/geojson/GeojsonTileSource;)V", __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_tiling_source_geojson_GeojsonTileSource_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_tiling_source_geojson_GeojsonTileSource_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/tiling/source/geojson/GeojsonTileSource;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_tiling_source_geojson_GeojsonTileSource_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_tiling_source_geojson_GeojsonTileSource_, __args);
			} finally {
				global::System.GC.KeepAlive (tileSource);
			}
		}

		static Delegate cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the Register attribute on Decode; it builds the Java-to-managed
		/// delegate only once.
		/// </summary>
		static Delegate GetDecode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_Handler ()
		{
			if (cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ == null)
				cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_);
			return cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
		}

		static bool n_Decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile, IntPtr native_sink, IntPtr native__is)
		{
			global::Org.Jalmerel.Tiling.Source.Geojson.TileDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Geojson.TileDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jalmerel.Core.Tile? tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Tiling.ITileDataSink? sink = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSink> (native_sink, JniHandleOwnership.DoNotTransfer);
			// The Java InputStream is wrapped as a .NET Stream without taking over the reference,
			// which stays owned by the Java caller.
			global::System.IO.Stream? @is = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__is, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Decode (tile!, sink!, @is!);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
		[global::Android.Runtime.Register ("decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z", "GetDecode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_Handler")]
		public virtual unsafe bool Decode (global::Org.Jalmerel.Core.Tile tile, global::Org.Jalmerel.Tiling.ITileDataSink sink, global::System.IO.Stream? @is)
		{
			if (id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ == IntPtr.Zero)
				id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z");
			// The .NET stream is wrapped as a Java InputStream local reference, which the finally
			// block deletes after the call.
			IntPtr native__is = InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (tile);
				__args [1] = new JValue (sink);
				__args [2] = new JValue (native__is);
				bool __ret;
				// For the exact type, the call is virtual and uses the cached ID. For a subclass,
				// TileDecoder's Java decode is called non-virtually with a method ID looked up
				// each time, so the managed override is not entered again.
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native__is);
				// Keeps tile, sink and stream reachable until Java has returned, since only their
				// handles were passed.
				global::System.GC.KeepAlive (tile);
				global::System.GC.KeepAlive (sink);
				global::System.GC.KeepAlive (@is);
			}
		}

	}
}
