/*
 * Binds a Java sink that receives map elements, a tile image and a completion result. This is the
 * sink type taken by ITileDataSource.Query and ITileDecoder.Decode.
 */
using Android.Runtime;

namespace Org.Jalmerel.Tiling
{
    [global::Android.Runtime.Register("org/jalmerel/tiling/ITileDataSink", "", "Org.Jalmerel.Tiling.ITileDataSinkInvoker")]
    public interface ITileDataSink : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// Takes a QueryResult from the org/jalmerel/tiling package.
        /// </summary>
        [global::Android.Runtime.Register("completed", "(Lorg/jalmerel/tiling/QueryResult;)V", "GetCompleted_Lorg_jalmerel_tiling_QueryResult_Handler:Org.Jalmerel.Tiling.ITileDataSinkInvoker, AndroidVTM")]
        void Completed(global::Org.Jalmerel.Tiling.QueryResult p0);

        /// <summary>
        /// Takes a Java MapElement from org/jalmerel/core.
        /// </summary>
        [global::Android.Runtime.Register("process", "(Lorg/jalmerel/core/MapElement;)V", "GetProcess_Lorg_jalmerel_core_MapElement_Handler:Org.Jalmerel.Tiling.ITileDataSinkInvoker, AndroidVTM")]
        void Process(global::Org.Jalmerel.Core.MapElement p0);

        /// <summary>
        /// Takes a Bitmap, surfaced as the IBitmap interface bound in the canvas namespace.
        /// </summary>
        [global::Android.Runtime.Register("setTileImage", "(Lorg/jalmerel/backend/canvas/Bitmap;)V", "GetSetTileImage_Lorg_jalmerel_backend_canvas_Bitmap_Handler:Org.Jalmerel.Tiling.ITileDataSinkInvoker, AndroidVTM")]
        void SetTileImage(global::Org.Jalmerel.Backend.Canvas.IBitmap p0);

    }
}
