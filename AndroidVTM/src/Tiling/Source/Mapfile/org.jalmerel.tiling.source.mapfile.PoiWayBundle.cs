/*
 * Wraps a Java object built from a list of points of interest and a list of ways. The public
 * constructor turns each managed list into a local JNI list reference, calls the Java constructor
 * with both, and deletes those references afterwards. A managed subclass is built through its own
 * runtime type, while this exact type uses a constructor ID that is looked up once and cached. The
 * class handle and the constructor ID are static, so every instance shares them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;


namespace Org.Jalmerel.Tiling.Source.Mapfile {
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mapfile/PoiWayBundle", DoNotGenerateAcw=true)]
	public class PoiWayBundle : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused on later reads.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/mapfile/PoiWayBundle", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PoiWayBundle); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether the
		/// handle is adopted or copied.
		/// </summary>
		protected PoiWayBundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='PoiWayBundle']/constructor[@name='PoiWayBundle' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;org.jalmerel.tiling.source.mapfile.PointOfInterest&gt;'] and parameter[2][@type='java.util.List&lt;org.jalmerel.tiling.source.mapfile.Way&gt;']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe PoiWayBundle (IList<global::Org.Jalmerel.Tiling.Source.Mapfile.PointOfInterest> pois, IList<global::Org.Jalmerel.Tiling.Source.Mapfile.Way> ways) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when a Java peer exists, so returning here avoids creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_pois = global::Android.Runtime.JavaList<global::Org.Jalmerel.Tiling.Source.Mapfile.PointOfInterest>.ToLocalJniHandle (pois);

			IntPtr native_ways = global::Android.Runtime.JavaList<global::Org.Jalmerel.Tiling.Source.Mapfile.Way>.ToLocalJniHandle (ways);

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_pois);
				__args [1] = new JValue (native_ways);
				// A derived managed type maps to a different Java class, so creation goes by that
				// type and the signature instead of the PoiWayBundle constructor ID.
				if (((object) this).GetType () != typeof (PoiWayBundle)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/util/List;Ljava/util/List;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;Ljava/util/List;)V", __args);
					return;
				}

				// Zero means the ID has not been looked up yet.
				if (id_ctor_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;Ljava/util/List;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_Ljava_util_List_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_Ljava_util_List_, __args);
			} finally {
				// Deleted whether or not construction throws, because these local references are
				// only needed for the call itself.
				JNIEnv.DeleteLocalRef (native_pois);
				JNIEnv.DeleteLocalRef (native_ways);
				// Keeps the managed lists reachable until the Java constructor has returned.
				GC.KeepAlive (pois);
				GC.KeepAlive (ways);
			}
		}

		static IntPtr id_ctor_Ljava_util_List_Ljava_util_List_;
	}
}
