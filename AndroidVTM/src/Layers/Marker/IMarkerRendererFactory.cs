/*
 * Binds a Java factory interface with a single create method that builds a MarkerRenderer from a
 * MarkerLayer.
 */
using Android.Runtime;

namespace Org.Jalmerel.Layers.Marker
{
	/// <summary>
	/// The third argument names IMarkerRendererFactoryInvoker, the type that wraps a Java object
	/// handed to .NET as this interface.
	/// </summary>
	[global::Android.Runtime.Register("org/jalmerel/layers/marker/MarkerRendererFactory", "", "Org.Jalmerel.Layers.Marker.IMarkerRendererFactoryInvoker")]
	public interface IMarkerRendererFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Both the argument and the result are Java classes in the org/jalmerel/layers/marker
		/// package.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(Lorg/jalmerel/layers/marker/MarkerLayer;)Lorg/jalmerel/layers/marker/MarkerRenderer;", "GetCreate_Lorg_jalmerel_layers_marker_MarkerLayer_Handler:Org.Jalmerel.Layers.Marker.IMarkerRendererFactoryInvoker, AndroidVTM")]
		global::Org.Jalmerel.Layers.Marker.MarkerRenderer Create (global::Org.Jalmerel.Layers.Marker.MarkerLayer p0);

	}
}
