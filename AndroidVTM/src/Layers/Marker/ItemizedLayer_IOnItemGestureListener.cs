using System;


namespace Org.Jalmerel.Layers.Marker {

	public partial class ItemizedLayer {

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.jalmerel.layers.marker']/interface[@name='ItemizedLayer.OnItemGestureListener']"
		[global::Android.Runtime.Register("org/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener", "", "Org.Jalmerel.Layers.Marker.ItemizedLayer/IOnItemGestureListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string[] { "T" })]
		public partial interface IOnItemGestureListener : global::Android.Runtime.IJavaObject {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/interface[@name='ItemizedLayer.OnItemGestureListener']/method[@name='onItemLongPress' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='T']]"
			[global::Android.Runtime.Register ("onItemLongPress", "(ILjava/lang/Object;)Z", "GetOnItemLongPress_ILjava_lang_Object_Handler:Org.Jalmerel.Layers.Marker.ItemizedLayer/IOnItemGestureListenerInvoker, AndroidVTM")]
			bool OnItemLongPress (int p0, global::Java.Lang.Object p1);
			
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/interface[@name='ItemizedLayer.OnItemGestureListener']/method[@name='onItemSingleTapUp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='T']]"
			[global::Android.Runtime.Register ("onItemSingleTapUp", "(ILjava/lang/Object;)Z", "GetOnItemSingleTapUp_ILjava_lang_Object_Handler:Org.Jalmerel.Layers.Marker.ItemizedLayer/IOnItemGestureListenerInvoker, AndroidVTM")]
			bool OnItemSingleTapUp (int p0, global::Java.Lang.Object p1);
		}
	}
}
