/*
 * Binds a Java interface with two setters, one for a callback and one for a preferred language
 * string.
 */
using Android.Runtime;

namespace Org.Jalmerel.Tiling.Source.Mapfile
{
	[global::Android.Runtime.Register("org/jalmerel/tiling/source/mapfile/IMapFileTileSource", "", "Org.Jalmerel.Tiling.Source.Mapfile.IMapFileTileSourceInvoker")]
	public interface IMapFileTileSource : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The parameter is the nested Java type MapFileTileSource$Callback, surfaced as
		/// MapFileTileSource.ICallback.
		/// </summary>
		[global::Android.Runtime.Register ("setCallback", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource$Callback;)V", "GetSetCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_Handler:Org.Jalmerel.Tiling.Source.Mapfile.IMapFileTileSourceInvoker, AndroidVTM")]
		void SetCallback (global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource.ICallback p0);

		/// <summary>
		/// Takes one Java String and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("setPreferredLanguage", "(Ljava/lang/String;)V", "GetSetPreferredLanguage_Ljava_lang_String_Handler:Org.Jalmerel.Tiling.Source.Mapfile.IMapFileTileSourceInvoker, AndroidVTM")]
		void SetPreferredLanguage (string p0);

	}
}
