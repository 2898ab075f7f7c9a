namespace Org.Jalmerel.Layers.Marker {
	public partial class ItemizedLayer {

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.jalmerel.layers.marker']/interface[@name='ItemizedLayer.ActiveItem']"
		[global::Android.Runtime.Register ("org/jalmerel/layers/marker/ItemizedLayer$ActiveItem", "", "Org.Jalmerel.Layers.Marker.ItemizedLayer/IActiveItemInvoker")]
		public partial interface IActiveItem : global::Android.Runtime.IJavaObject {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/interface[@name='ItemizedLayer.ActiveItem']/method[@name='run' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("run", "(I)Z", "GetRun_IHandler:Org.Jalmerel.Layers.Marker.ItemizedLayer/IActiveItemInvoker, AndroidVTM")]
			bool Run (int p0);
		}
	}
}
