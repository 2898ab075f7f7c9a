/*
 * Binds a Java tile cache and its two nested interfaces, a reader and a writer. GetTile and
 * WriteTile each take a Tile and return a reader or writer object. The reader exposes an input
 * stream and its tile; the writer exposes an output stream, its tile and a Complete call that
 * takes a bool. SetCacheSize passes a Java long.
 */
using Android.Runtime;

namespace Org.Jalmerel.Tiling
{
    /// <summary>
    /// Binds org.jalmerel.tiling.ITileCache through ITileCacheInvoker.
    /// </summary>
    [global::Android.Runtime.Register("org/jalmerel/tiling/ITileCache", "", "Org.Jalmerel.Tiling.ITileCacheInvoker")]
    public interface ITileCache : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// Returns the nested Java interface ITileCache$TileReader, surfaced as
        /// ITileCacheTileReader; in JNI names, $ marks a nested type.
        /// </summary>
        [global::Android.Runtime.Register("getTile", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/ITileCache$TileReader;", "GetGetTile_Lorg_jalmerel_core_Tile_Handler:Org.Jalmerel.Tiling.ITileCacheInvoker, AndroidVTM")]
        global::Org.Jalmerel.Tiling.ITileCacheTileReader GetTile(global::Org.Jalmerel.Core.Tile p0);

        /// <summary>
        /// Signature (J)V: J is the JNI code for long, so the full 64-bit value goes across.
        /// </summary>
        [global::Android.Runtime.Register("setCacheSize", "(J)V", "GetSetCacheSize_JHandler:Org.Jalmerel.Tiling.ITileCacheInvoker, AndroidVTM")]
        void SetCacheSize(long p0);

        /// <summary>
        /// Returns the nested Java interface ITileCache$TileWriter, surfaced as
        /// ITileCacheTileWriter.
        /// </summary>
        [global::Android.Runtime.Register("writeTile", "(Lorg/jalmerel/core/Tile;)Lorg/jalmerel/tiling/ITileCache$TileWriter;", "GetWriteTile_Lorg_jalmerel_core_Tile_Handler:Org.Jalmerel.Tiling.ITileCacheInvoker, AndroidVTM")]
        global::Org.Jalmerel.Tiling.ITileCacheTileWriter WriteTile(global::Org.Jalmerel.Core.Tile p0);

    }

    /// <summary>
    /// Nested Java interfaces are bound as separate top-level .NET interfaces, each named by
    /// joining the outer and inner names.
    /// </summary>
    [global::Android.Runtime.Register ("org/jalmerel/tiling/ITileCache$TileReader", "", "Org.Jalmerel.Tiling.ITileCacheTileReaderInvoker")]
	public interface ITileCacheTileReader : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		global::System.IO.Stream InputStream {
			// A Java InputStream, seen from .NET as a System.IO.Stream.
			[global::Android.Runtime.Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler:Org.Jalmerel.Tiling.ITileCacheTileReaderInvoker, AndroidVTM")] get;
		}

		global::Org.Jalmerel.Core.Tile Tile {
			[global::Android.Runtime.Register ("getTile", "()Lorg/jalmerel/core/Tile;", "GetGetTileHandler:Org.Jalmerel.Tiling.ITileCacheTileReaderInvoker, AndroidVTM")] get;
		}

	}

	[global::Android.Runtime.Register ("org/jalmerel/tiling/ITileCache$TileWriter", "", "Org.Jalmerel.Tiling.ITileCacheTileWriterInvoker")]
	public interface ITileCacheTileWriter : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		global::System.IO.Stream OutputStream {
			// A Java OutputStream, also typed as System.IO.Stream; only the JNI signature tells it
			// apart from the reader's input stream.
			[global::Android.Runtime.Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler:Org.Jalmerel.Tiling.ITileCacheTileWriterInvoker, AndroidVTM")] get;
		}

		global::Org.Jalmerel.Core.Tile Tile {
			[global::Android.Runtime.Register ("getTile", "()Lorg/jalmerel/core/Tile;", "GetGetTileHandler:Org.Jalmerel.Tiling.ITileCacheTileWriterInvoker, AndroidVTM")] get;
		}

		/// <summary>
		/// Signature (Z)V: one Java boolean and no result.
		/// </summary>
		[global::Android.Runtime.Register ("complete", "(Z)V", "GetComplete_ZHandler:Org.Jalmerel.Tiling.ITileCacheTileWriterInvoker, AndroidVTM")]
		void Complete (bool p0);
	}
}
