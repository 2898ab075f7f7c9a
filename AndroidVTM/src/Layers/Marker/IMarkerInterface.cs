/*
 * Binds a Java interface with two read-only properties, each getter tied to its Java method
 * through IMarkerInterfaceInvoker.
 */
using Android.Runtime;

namespace Org.Jalmerel.Layers.Marker
{
	/// <summary>
	/// Binds org.jalmerel.layers.marker.MarkerInterface, which describes one marker as a symbol and a
	/// map position.
	/// </summary>
	[global::Android.Runtime.Register("org/jalmerel/layers/marker/MarkerInterface", "", "Org.Jalmerel.Layers.Marker.IMarkerInterfaceInvoker")]
	public interface IMarkerInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		global::Org.Jalmerel.Layers.Marker.MarkerSymbol Marker {
			// getMarker returns the Java MarkerSymbol class, surfaced as the .NET MarkerSymbol.
			[global::Android.Runtime.Register ("getMarker", "()Lorg/jalmerel/layers/marker/MarkerSymbol;", "GetGetMarkerHandler:Org.Jalmerel.Layers.Marker.IMarkerInterfaceInvoker, AndroidVTM")] get;
		}

		global::Org.Jalmerel.Core.GeoPoint Point {
			// getPoint returns Lorg/jalmerel/core/GeoPoint;, surfaced as the .NET GeoPoint class.
			[global::Android.Runtime.Register ("getPoint", "()Lorg/jalmerel/core/GeoPoint;", "GetGetPointHandler:Org.Jalmerel.Layers.Marker.IMarkerInterfaceInvoker, AndroidVTM")] get;
		}

	}
}
