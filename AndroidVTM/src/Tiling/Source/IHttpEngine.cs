/*
 * Binds a Java HTTP engine and its nested factory. The engine takes a Tile to request, returns the
 * response as a stream, accepts an output stream to use as a cache, and has a completion method
 * that takes a bool and returns a bool. The factory creates an engine from a UrlTileSource.
 */
using Android.Runtime;

namespace Org.Jalmerel.Tiling.Source
{
    /// <summary>
    /// Binds org.jalmerel.tiling.source.HttpEngine.
    /// </summary>
    [global::Android.Runtime.Register("org/jalmerel/tiling/source/HttpEngine", "", "Org.Jalmerel.Tiling.Source.IHttpEngineInvoker")]
    public interface IHttpEngine : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        [global::Android.Runtime.Register("close", "()V", "GetCloseHandler:Org.Jalmerel.Tiling.Source.IHttpEngineInvoker, AndroidVTM")]
        void Close();

        /// <summary>
        /// Returns a Java InputStream, seen from .NET as a System.IO.Stream.
        /// </summary>
        [global::Android.Runtime.Register("read", "()Ljava/io/InputStream;", "GetReadHandler:Org.Jalmerel.Tiling.Source.IHttpEngineInvoker, AndroidVTM")]
        global::System.IO.Stream Read();

        /// <summary>
        /// Signature (Z)Z: a Java boolean in and a Java boolean back.
        /// </summary>
        [global::Android.Runtime.Register("requestCompleted", "(Z)Z", "GetRequestCompleted_ZHandler:Org.Jalmerel.Tiling.Source.IHttpEngineInvoker, AndroidVTM")]
        bool RequestCompleted(bool p0);

        [global::Android.Runtime.Register("sendRequest", "(Lorg/jalmerel/core/Tile;)V", "GetSendRequest_Lorg_jalmerel_core_Tile_Handler:Org.Jalmerel.Tiling.Source.IHttpEngineInvoker, AndroidVTM")]
        void SendRequest(global::Org.Jalmerel.Core.Tile p0);

        /// <summary>
        /// The parameter is a Java OutputStream, typed here as System.IO.Stream.
        /// </summary>
        [global::Android.Runtime.Register("setCache", "(Ljava/io/OutputStream;)V", "GetSetCache_Ljava_io_OutputStream_Handler:Org.Jalmerel.Tiling.Source.IHttpEngineInvoker, AndroidVTM")]
        void SetCache(global::System.IO.Stream p0);

    }

    /// <summary>
    /// Binds the nested Java interface HttpEngine$Factory as the top-level IHttpEngineFactory.
    /// </summary>
    [global::Android.Runtime.Register ("org/jalmerel/tiling/source/HttpEngine$Factory", "", "Org.Jalmerel.Tiling.Source.IHttpEngineFactoryInvoker")]
	public interface IHttpEngineFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		[global::Android.Runtime.Register ("create", "(Lorg/jalmerel/tiling/source/UrlTileSource;)Lorg/jalmerel/tiling/source/HttpEngine;", "GetCreate_Lorg_jalmerel_tiling_source_UrlTileSource_Handler:Org.Jalmerel.Tiling.Source.IHttpEngineFactoryInvoker, AndroidVTM")]
		global::Org.Jalmerel.Tiling.Source.IHttpEngine Create (global::Org.Jalmerel.Tiling.Source.UrlTileSource p0);

	}
}
