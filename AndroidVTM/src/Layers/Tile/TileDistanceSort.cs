/*
 * Calls a Java static sort on a MapTile array from managed code. Sort copies the managed array
 * into a new Java array and sorts it over lo and hi through a static method ID that is cached on
 * first use. It then copies the Java order back into the caller's array.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Tile
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileDistanceSort']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/tile/TileDistanceSort", DoNotGenerateAcw=true)]
	public class TileDistanceSort : global::Org.Jalmerel.Utils.TimSort {
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// The ref argument lets FindClass cache the class reference, so the lookup by name
				// happens once.
				return JNIEnv.FindClass ("org/jalmerel/layers/tile/TileDistanceSort", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TileDistanceSort); }
		}

		protected TileDistanceSort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_sort_arrayLorg_jalmerel_layers_tile_MapTile_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileDistanceSort']/method[@name='sort' and count(parameter)=3 and parameter[1][@type='org.jalmerel.layers.tile.MapTile[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("sort", "([Lorg/jalmerel/layers/tile/MapTile;II)V", "")]
		public new unsafe static void Sort (MapTile[] a, int lo, int hi)
		{
			if (id_sort_arrayLorg_jalmerel_layers_tile_MapTile_II == IntPtr.Zero) {
				id_sort_arrayLorg_jalmerel_layers_tile_MapTile_II = JNIEnv.GetStaticMethodID (class_ref, "sort", "([Lorg/jalmerel/layers/tile/MapTile;II)V");
			}
			IntPtr native_a = JNIEnv.NewArray (a);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_a);
				__args [1] = new JValue (lo);
				__args [2] = new JValue (hi);
				JNIEnv.CallStaticVoidMethod (class_ref, id_sort_arrayLorg_jalmerel_layers_tile_MapTile_II, __args);
			} finally {
				// The Java call reorders only its own copy, so CopyArray writes the new order back
				// into a. Because it sits in finally, this also runs when the Java call throws.
				if (a != null) {
					JNIEnv.CopyArray (native_a, a);
					JNIEnv.DeleteLocalRef (native_a);
					global::System.GC.KeepAlive (a);
				}
			}
		}

	}
}
