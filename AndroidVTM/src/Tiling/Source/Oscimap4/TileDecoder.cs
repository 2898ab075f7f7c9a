/*
 * Exposes a Java decoder of tile data to managed code through JNI, with Decode as its one wrapped
 * operation. A managed call to Decode turns the Stream into a Java InputStream and invokes the
 * Java method. A call from Java on a managed subclass arrives through the handler named in the
 * Register attribute, which converts the Java arguments back to managed ones and calls the managed
 * Decode. The class reference and method IDs are cached in static fields on first use.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Tiling.Source.Oscimap4 {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.oscimap4']/class[@name='TileDecoder']"
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/oscimap4/TileDecoder", DoNotGenerateAcw=true)]
	public class TileDecoder : global::Org.Jalmerel.Tiling.Source.PbfDecoder {

		/// <summary>
		/// Cached Java class reference, filled in by FindClass on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/oscimap4/TileDecoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// When this object is a managed subclass, Decode calls this class's Java implementation
		/// nonvirtually instead of the overridable method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TileDecoder); }
		}

		/// <summary>
		/// Wraps an existing Java decoder without creating a new one.
		/// </summary>
		protected TileDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.oscimap4']/class[@name='TileDecoder']/constructor[@name='TileDecoder' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TileDecoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (TileDecoder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to decode, created once and then reused.
		/// </summary>
		static Delegate cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetDecode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_Handler ()
		{
			if (cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ == null)
				cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_);
			return cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
		}

		static bool n_Decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile, IntPtr native_sink, IntPtr native__is)
		{
			global::Org.Jalmerel.Tiling.Source.Oscimap4.TileDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Oscimap4.TileDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The tile and sink are wrapped without taking over the caller's references. A zero
			// reference from Java yields null here, and that null is passed on to Decode
			// unchanged.
			global::Org.Jalmerel.Core.Tile? tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Tiling.ITileDataSink? sink = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSink> (native_sink, JniHandleOwnership.DoNotTransfer);
			// The Java InputStream is wrapped as a managed Stream that reads through JNI, so a
			// subclass's Decode can consume it like any .NET stream.
			global::System.IO.Stream? os_is = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__is, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Decode (tile!, sink!, os_is);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.oscimap4']/class[@name='TileDecoder']/method[@name='decode' and count(parameter)=3 and parameter[1][@type='org.jalmerel.core.Tile'] and parameter[2][@type='org.jalmerel.tiling.ITileDataSink'] and parameter[3][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z", "GetDecode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_Handler")]
		public override unsafe bool Decode (global::Org.Jalmerel.Core.Tile tile, global::Org.Jalmerel.Tiling.ITileDataSink sink, global::System.IO.Stream? @is)
		{
			if (id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ == IntPtr.Zero)
				id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z");
			// The managed stream is adapted to a Java InputStream local reference that this method
			// owns; the finally block deletes it.
			IntPtr native__is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				// The three arguments follow the order of the JNI signature: tile, sink, stream.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (tile);
				__args [1] = new JValue (sink);
				__args [2] = new JValue (native__is);
				bool __rm;
				// An exact TileDecoder uses a virtual call; a subclass looks decode up against
				// ThresholdClass and calls it nonvirtually.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z"), __args);
				return __rm;
			} finally {
				// The JValue array holds only raw handles, so these calls keep the managed tile,
				// sink and stream reachable until the Java call has returned.
				global::System.GC.KeepAlive (tile);
				global::System.GC.KeepAlive (sink);
				global::System.GC.KeepAlive (@is);
				// Releases the adapter's local reference even if decoding throws.
				JNIEnv.DeleteLocalRef (native__is);
			}
		}

	}
}
