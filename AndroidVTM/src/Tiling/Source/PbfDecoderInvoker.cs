/*
 * Lets managed code call decode on a Java PbfDecoder object whose concrete Java class has no
 * managed wrapper of its own. The constructor only adopts an existing JNI handle. Decode looks up
 * the Java method once, turns the managed stream into a Java InputStream handle, calls decode
 * through JNI and returns the Java boolean unchanged.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Jalmerel.Tiling.Source
{

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "CA1416:This call site is reachable on all platforms", Justification = "Suppressing 'unsupported on android' warnings for generated code")]
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/PbfDecoder", DoNotGenerateAcw=true)]
	internal class PbfDecoderInvoker : global::Org.Jalmerel.Tiling.Source.PbfDecoder {

		/// <summary>
		/// Cached JNI method id for decode. It stays zero until the first Decode call fills it, and
		/// later calls skip the lookup.
		/// </summary>
		static IntPtr id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;

		public PbfDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (PbfDecoderInvoker); }
		}

		[global::Android.Runtime.Register ("decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z", "GetDecode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_Handler")]
		public override unsafe global::System.Boolean Decode (global::Org.Jalmerel.Core.Tile p0, global::Org.Jalmerel.Tiling.ITileDataSink p1, global::System.IO.Stream p2)
		{
			if (id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ == IntPtr.Zero)
				id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z");
			// The adapter yields a local reference that this method owns, so the finally block
			// deletes it whether or not the Java call throws.
			IntPtr native_p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeping the managed arguments reachable until after the call stops their peers
				// from being collected while Java still uses their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

	}
}
