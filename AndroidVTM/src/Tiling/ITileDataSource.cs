/*
 * Binds a Java tile source. Query takes a MapTile and an ITileDataSink; Cancel and Dispose take no
 * arguments.
 */
using Android.Runtime;

namespace Org.Jalmerel.Tiling
{
    [global::Android.Runtime.Register("org/jalmerel/tiling/ITileDataSource", "", "Org.Jalmerel.Tiling.ITileDataSourceInvoker")]
    public interface ITileDataSource : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        [global::Android.Runtime.Register("cancel", "()V", "GetCancelHandler:Org.Jalmerel.Tiling.ITileDataSourceInvoker, AndroidVTM")]
        void Cancel();

        [global::Android.Runtime.Register("dispose", "()V", "GetDisposeHandler:Org.Jalmerel.Tiling.ITileDataSourceInvoker, AndroidVTM")]
        void Dispose();

        /// <summary>
        /// The second argument is the sink interface from this namespace, so a .NET implementation
        /// of ITileDataSink can be handed to Java here.
        /// </summary>
        [global::Android.Runtime.Register("query", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/tiling/ITileDataSink;)V", "GetQuery_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_tiling_ITileDataSink_Handler:Org.Jalmerel.Tiling.ITileDataSourceInvoker, AndroidVTM")]
        void Query(global::Org.Jalmerel.Layers.Tile.MapTile p0, global::Org.Jalmerel.Tiling.ITileDataSink p1);

    }
}
