/*
 * Binds a Java decoder with one method that takes a Tile, an ITileDataSink and an input stream and
 * returns a boolean.
 */
using Android.Runtime;

namespace Org.Jalmerel.Tiling.Source
{
    [global::Android.Runtime.Register("org/jalmerel/tiling/source/ITileDecoder", "", "Org.Jalmerel.Tiling.Source.ITileDecoderInvoker")]
    public interface ITileDecoder : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// The third argument is a Java InputStream, passed from .NET as a System.IO.Stream; the
        /// trailing Z marks the boolean result.
        /// </summary>
        [global::Android.Runtime.Register("decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z", "GetDecode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_Handler:Org.Jalmerel.Tiling.Source.ITileDecoderInvoker, AndroidVTM")]
        bool Decode(global::Org.Jalmerel.Core.Tile p0, global::Org.Jalmerel.Tiling.ITileDataSink p1, global::System.IO.Stream p2);

    }
}
