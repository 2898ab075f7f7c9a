/*
 * Wraps the Java class OsmTileLayer through JNI so that managed code can create and hold it as a
 * VectorTileLayer. Each constructor builds its Java arguments, creates the Java object through
 * JNIEnv and stores the returned local reference as this wrapper's handle. The class reference and
 * the constructor method IDs are held in static fields and looked up on first use.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Tile.Vector
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='OsmTileLayer']"
    [global::Android.Runtime.Register("org/jalmerel/layers/tile/vector/OsmTileLayer", DoNotGenerateAcw = true)]
    public class OsmTileLayer : global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLayer
    {
        /// <summary>
        /// Cached JNI class reference that FindClass fills on the first read of class_ref and
        /// reuses afterwards; new hides the base class's fields of the same name so this type
        /// resolves its own Java class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/jalmerel/layers/tile/vector/OsmTileLayer", ref java_class_handle);
            }
        }

        /// <summary>
        /// Gives the base wrapper this type's own Java class and managed type in place of those of
        /// VectorTileLayer.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (OsmTileLayer); }
        }

        /// <summary>
        /// Wraps an existing Java object, with transfer deciding whether this wrapper takes over
        /// the JNI reference.
        /// </summary>
        protected OsmTileLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='OsmTileLayer']/constructor[@name='OsmTileLayer' and count(parameter)=1 and parameter[1][@type='org.jalmerel.map.Map']]"
        [Register (".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
        public unsafe OsmTileLayer (global::Org.Jalmerel.Map.Map map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lorg/jalmerel/map/Map;)V";
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (map);
            // A managed subclass is created through its own registered Java type from GetType,
            // while the path using class_ref and the cached method ID runs only for OsmTileLayer
            // itself.
            if (GetType () != typeof (OsmTileLayer)) {
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), __id, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, __id, __args);
                return;
            }

            // The method ID is looked up once and then reused from the static field.
            if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args);
            // Keeps map reachable until the JNI call has read it from __args.
            GC.KeepAlive (map);
        }

        /// <summary>
        /// One cached method ID per constructor signature, each zero until that constructor first
        /// runs.
        /// </summary>
        static IntPtr id_ctor_Lorg_jalmerel_map_Map_;
        static IntPtr id_ctor_Lorg_jalmerel_map_Map_II;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='OsmTileLayer']/constructor[@name='OsmTileLayer' and count(parameter)=3 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register (".ctor", "(Lorg/jalmerel/map/Map;II)V", "")]
        public unsafe OsmTileLayer (global::Org.Jalmerel.Map.Map map, int zoomMin, int zoomMax) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lorg/jalmerel/map/Map;II)V";
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (map);
            __args [1] = new JValue (zoomMin);
            __args [2] = new JValue (zoomMax);
            // zoomMin and zoomMax are passed on as Java ints unchanged, with no range check here.
            if (GetType () != typeof (OsmTileLayer)) {
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), __id, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, __id, __args);
                return;
            }

            if (id_ctor_Lorg_jalmerel_map_Map_II == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_map_Map_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;II)V");
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_II, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_II, __args);
            // Keeps map reachable until construction has finished.
            GC.KeepAlive (map);
        }

    }
}
