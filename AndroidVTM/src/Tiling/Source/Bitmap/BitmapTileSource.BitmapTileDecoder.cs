/*
 * Wraps a Java tile decoder that is nested in BitmapTileSource, so managed code can create one,
 * call its decode method and override it. Calls from managed code go out through Decode, which
 * passes the tile, the sink and a Stream converted to a Java InputStream handle. Calls from Java
 * come back through n_Decode, which rebuilds managed wrappers and calls the virtual Decode, so a
 * managed subclass override runs. The class reference and the method IDs are looked up once and
 * cached in static fields shared by every instance.
 */
using Android.Runtime;
using Org.Jalmerel.Core;
using Org.Jalmerel.Tiling;
using System;
using Java.Interop;
using System.IO;
using Org.Jalmerel.Tiling.Source.Bitmap;

namespace Org.Jalmerel.Tiling.Source.Bitmap
{
	public partial class BitmapTileSource
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.bitmap']/class[@name='BitmapTileSource.BitmapTileDecoder']"
		[global::Android.Runtime.Register ("org/jalmerel/tiling/source/bitmap/BitmapTileSource$BitmapTileDecoder", DoNotGenerateAcw=true)]
		public partial class BitmapTileDecoder : global::Java.Lang.Object, global::Org.Jalmerel.Tiling.Source.ITileDecoder {
			/// <summary>
			/// Holds the cached Java class reference; it stays zero until class_ref first runs, and
			/// FindClass reuses it after that.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/tiling/source/bitmap/BitmapTileSource$BitmapTileDecoder", ref java_class_handle);
				}
			}
	
			/// <summary>
			/// Works together with ThresholdType: when the runtime type is a managed subclass,
			/// Decode calls this class's Java method nonvirtually, so a subclass override that
			/// calls base does not loop back into itself through Java dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
	
			protected override global::System.Type ThresholdType {
				get { return typeof (BitmapTileDecoder); }
			}
	
			/// <summary>
			/// Wraps a Java object that already exists, such as a handle coming back from Java;
			/// transfer states whether this wrapper takes over that reference.
			/// </summary>
			protected BitmapTileDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
	
			static IntPtr id_ctor_Lorg_jalmerel_tiling_source_bitmap_BitmapTileSource_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.bitmap']/class[@name='BitmapTileSource.BitmapTileDecoder']/constructor[@name='BitmapTileSource.BitmapTileDecoder' and count(parameter)=1 and parameter[1][@type='org.jalmerel.tiling.source.bitmap.BitmapTileSource']]"
			[Register (".ctor", "(Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource;)V", "")]
			public unsafe BitmapTileDecoder (global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when Java constructed the object first and this managed
				// peer is being attached to it; creating another Java instance here would replace
				// that peer.
				if (Handle != IntPtr.Zero)
					return;
	
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// A managed subclass has its own Java class, so the instance is created from the
				// managed type. The signature is built from the JNI name of the declaring type,
				// which is the outer BitmapTileSource, so it matches the one-argument signature
				// used below.
				if (GetType () != typeof (BitmapTileDecoder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}
	
					// The method ID is looked up on the first construction and reused afterwards.
					if (id_ctor_Lorg_jalmerel_tiling_source_bitmap_BitmapTileSource_ == IntPtr.Zero)
						id_ctor_Lorg_jalmerel_tiling_source_bitmap_BitmapTileSource_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_tiling_source_bitmap_BitmapTileSource_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_tiling_source_bitmap_BitmapTileSource_, __args);
				// The outer instance reaches Java only as a raw handle inside __args, so this
				// keeps its wrapper reachable until the Java constructor has returned.
				GC.KeepAlive (__self);
			}
	
			static IntPtr id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
			static Delegate cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
	#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate for n_Decode once and keeps it in a static field, so it stays
			/// alive for as long as Java can call it; the Register attribute on Decode names this
			/// method.
			/// </summary>
			static Delegate GetDecode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_Handler ()
			{
				if (cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ == null)
					cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_);
				return cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
			}
	
			static bool n_Decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile, IntPtr native_sink, IntPtr native__is)
			{
				// These handles belong to the Java caller, so each wrapper is obtained with
				// DoNotTransfer and no reference is released here.
				global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.BitmapTileDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.BitmapTileDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Jalmerel.Core.Tile? tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Jalmerel.Tiling.ITileDataSink? sink = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSink> (native_sink, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the Java InputStream as a System.IO.Stream so that it fits the managed
				// Decode signature.
				var @is = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__is, JniHandleOwnership.DoNotTransfer);
				// This is a virtual call, so a managed override runs if there is one; otherwise
				// the base Decode calls the Java method.
				bool __ret = __this.Decode (tile, sink, @is);
				return __ret;
			}
	#pragma warning restore 0169
	
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.bitmap']/class[@name='BitmapTileSource.BitmapTileDecoder']/method[@name='decode' and count(parameter)=3 and parameter[1][@type='org.jalmerel.core.Tile'] and parameter[2][@type='org.jalmerel.tiling.ITileDataSink'] and parameter[3][@type='java.io.InputStream']]"
			[Register ("decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z", "GetDecode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_Handler")]
			public virtual unsafe bool Decode (global::Org.Jalmerel.Core.Tile? tile, global::Org.Jalmerel.Tiling.ITileDataSink? sink, global::System.IO.Stream? @is)
			{
				if (id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ == IntPtr.Zero)
					id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z");
				// The Stream becomes a new local JNI reference; the finally block deletes it
				// whether or not the call throws.
				IntPtr native__is = InputStreamAdapter.ToLocalJniHandle (@is);try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (tile);
					__args [1] = new JValue (sink);
					__args [2] = new JValue (native__is);
					bool __ret;
					// For the exact type this is a normal virtual call. For a subclass it is a
					// nonvirtual call to this class's Java method, and that method ID is fetched
					// on every call instead of being cached.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallBooleanMethod (Handle, id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_, __args);
					else
						__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z"), __args);
					return __ret;
				} finally {
				JNIEnv.DeleteLocalRef (native__is);
				// The tile, sink and stream reached Java only as handles, so their wrappers are
				// kept reachable until the call has finished.
				GC.KeepAlive (tile);
				GC.KeepAlive (sink);
				GC.KeepAlive (@is);
				}
			}
	
		}
	}
}
