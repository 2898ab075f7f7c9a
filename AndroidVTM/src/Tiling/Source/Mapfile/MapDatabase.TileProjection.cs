/*
 * Exposes a nested Java projection class to C# and lets C# subclasses override its three methods.
 * Each method has two paths. The outward path calls the Java object through JNI: it caches a
 * method ID on first use, packs the arguments into a stack-allocated JValue array, and makes a
 * virtual or non-virtual call depending on whether the runtime type is exactly TileProjection. The
 * inward path lets Java reach a C# override: a handler builds and caches a delegate, and a static
 * n_ method wraps the Java this and forwards to the virtual C# method. Method IDs, delegates and
 * the class handle are static, so all instances share them.
 */
using System;
using Android.Runtime;
using Java.Interop;

using JavaType = Java.Lang.Object;

namespace Org.Jalmerel.Tiling.Source.Mapfile {
    public partial class MapDatabase {
        [global::Android.Runtime.Register ("org/jalmerel/tiling/source/mapfile/MapDatabase$TileProjection", DoNotGenerateAcw=true)]
        public class TileProjection : Java.Lang.Object {
            /// <summary>
            /// JNI reference to the Java class. FindClass fills it through its ref argument on
            /// first use, and it is reused afterwards; every method ID lookup in this class starts
            /// from class_ref.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("org/jalmerel/tiling/source/mapfile/MapDatabase$TileProjection", ref java_class_handle);
                }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType mark where the bound Java class ends. The methods
            /// below compare GetType() with ThresholdType to choose between virtual and non-virtual
            /// JNI calls.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (TileProjection); }
            }

            /// <summary>
            /// Wraps a Java object that already exists; transfer states whether this wrapper takes
            /// over the reference it is given.
            /// </summary>
            protected TileProjection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Delegate for Java-to-C# calls of projectLat. It is built once by the handler named
            /// in the Register attribute on ProjectLat.
            /// </summary>
            static Delegate cb_projectLat_D;
#pragma warning disable 0169
            static Delegate GetProjectLat_DHandler ()
            {
                if (cb_projectLat_D == null)
                    cb_projectLat_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, float>) n_ProjectLat_D);
                return cb_projectLat_D;
            }

            /// <summary>
            /// Java calls land here when a C# subclass overrides ProjectLat. The Java this is
            /// wrapped with DoNotTransfer, so the wrapper leaves the caller's reference alone, and
            /// the virtual call then runs the override. The float goes back to Java unchanged.
            /// </summary>
            static float n_ProjectLat_D (IntPtr jnienv, IntPtr native__this, double lat)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase.TileProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                float __result = __this.ProjectLat (lat);
                return __result;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached JNI method ID; IntPtr.Zero means it has not been looked up yet.
            /// </summary>
            static IntPtr id_projectLat_D;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase.TileProjection']/method[@name='projectLat' and count(parameter)=1 and parameter[1][@type='double']]"
            [global::Android.Runtime.Register ("projectLat", "(D)F", "GetProjectLat_DHandler")]
            public virtual unsafe float ProjectLat (double lat)
            {
                // The signature (D)F means one double argument and a float result, and it must
                // match the Java method exactly for the lookup to find it.
                if (id_projectLat_D == IntPtr.Zero)
                    id_projectLat_D = JNIEnv.GetMethodID (class_ref, "projectLat", "(D)F");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (lat);
                float __result;
                // For an exact TileProjection, a normal virtual call lets Java dispatch. For a C#
                // subclass, the call is non-virtual against ThresholdClass, so the Java body runs
                // directly; a virtual call would route back through n_ProjectLat_D into the
                // override, and a base call from that override would loop. This branch looks up
                // its method ID on every call instead of caching it.
                if (GetType () == ThresholdType)
                    __result = JNIEnv.CallFloatMethod  (Handle, id_projectLat_D, __args);
                else
                    __result = JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "projectLat", "(D)F"), __args);
                return __result;
            }

            /// <summary>
            /// Same shape as the projectLat members (delegate, handler, entry point and cached ID),
            /// here for projectLon, also taking a double and returning a float.
            /// </summary>
            static Delegate cb_projectLon_D;
#pragma warning disable 0169
            static Delegate GetProjectLon_DHandler ()
            {
                if (cb_projectLon_D == null)
                    cb_projectLon_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, float>) n_ProjectLon_D);
                return cb_projectLon_D;
            }

            static float n_ProjectLon_D (IntPtr jnienv, IntPtr native__this, double lon)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase.TileProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                float __result = __this.ProjectLon (lon);
                return __result;
            }
#pragma warning restore 0169

            static IntPtr id_projectLon_D;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase.TileProjection']/method[@name='projectLon' and count(parameter)=1 and parameter[1][@type='double']]"
            [global::Android.Runtime.Register ("projectLon", "(D)F", "GetProjectLon_DHandler")]
            public virtual unsafe float ProjectLon (double lon)
            {
                // Lookup mirrors ProjectLat with the name projectLon. Both methods share the
                // signature (D)F, so only the name keeps the two IDs apart.
                if (id_projectLon_D == IntPtr.Zero)
                    id_projectLon_D = JNIEnv.GetMethodID (class_ref, "projectLon", "(D)F");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (lon);
                float __result;
                if (GetType () == ThresholdType)
                    __result = JNIEnv.CallFloatMethod  (Handle, id_projectLon_D, __args);
                else
                    __result = JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "projectLon", "(D)F"), __args);
                return __result;
            }

            /// <summary>
            /// Delegate for Java-to-C# calls of projectPoint, typed with two ints, a MapElement
            /// handle and no result.
            /// </summary>
            static Delegate cb_projectPoint_IILorg_jalmerel_core_MapElement_;
#pragma warning disable 0169
            static Delegate GetProjectPoint_IILorg_jalmerel_core_MapElement_Handler ()
            {
                if (cb_projectPoint_IILorg_jalmerel_core_MapElement_ == null)
                    cb_projectPoint_IILorg_jalmerel_core_MapElement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_ProjectPoint_IILorg_jalmerel_core_MapElement_);
                return cb_projectPoint_IILorg_jalmerel_core_MapElement_;
            }

            static void n_ProjectPoint_IILorg_jalmerel_core_MapElement_ (IntPtr jnienv, IntPtr native__this, int lat, int lon, IntPtr native__out)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapDatabase.TileProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The MapElement is also wrapped with DoNotTransfer, so both references stay owned
                // by the Java caller while the C# override runs.
                var out_ = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapElement> (native__out, JniHandleOwnership.DoNotTransfer)!;
                __this.ProjectPoint (lat, lon, out_);
            }
#pragma warning restore 0169

            static IntPtr id_projectPoint_IILorg_jalmerel_core_MapElement_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapDatabase.TileProjection']/method[@name='projectPoint' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='org.jalmerel.core.MapElement']]"
            [global::Android.Runtime.Register ("projectPoint", "(IILorg/jalmerel/core/MapElement;)V", "GetProjectPoint_IILorg_jalmerel_core_MapElement_Handler")]
            public virtual unsafe void ProjectPoint (int lat, int lon, global::Org.Jalmerel.Core.MapElement? @out)
            {
                if (id_projectPoint_IILorg_jalmerel_core_MapElement_ == IntPtr.Zero)
                    id_projectPoint_IILorg_jalmerel_core_MapElement_ = JNIEnv.GetMethodID (class_ref, "projectPoint", "(IILorg/jalmerel/core/MapElement;)V");
                // The method returns nothing, so its whole effect is whatever the Java side does
                // with the objects. JValue(@out) passes the Java handle behind the MapElement
                // wrapper, not a copy of its contents.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (lat);
                __args [1] = new JValue (lon);
                __args [2] = new JValue (@out);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_projectPoint_IILorg_jalmerel_core_MapElement_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "projectPoint", "(IILorg/jalmerel/core/MapElement;)V"), __args);
                // Keeps the @out wrapper reachable until the JNI call has returned, so it cannot
                // be collected while Java still uses its handle.
                global::System.GC.KeepAlive (@out);
            }

        }
    }
}
