/*
 * Lets managed code create a Java rectangle drawable through JNI. Each public constructor packs
 * its arguments into a stack array of JValue in the order given by its JNI signature. If a managed
 * subclass is being built, it creates the Java object from the runtime type and the signature
 * string. Otherwise it resolves this class's constructor ID once, caches it, and calls it on
 * class_ref. StartCreateInstance returns a local reference that SetHandle adopts, and
 * FinishCreateInstance then completes the construction. The class handle and constructor IDs are
 * static and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Vector.Geometries {
    [global::Android.Runtime.Register ("org/jalmerel/layers/vector/geometries/RectangleDrawable", DoNotGenerateAcw=true)]
    public class RectangleDrawable : global::Org.Jalmerel.Layers.Vector.Geometries.JtsDrawable {


        /// <summary>
        /// Filled lazily by JNIEnv.FindClass through class_ref and reused by every later lookup.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// One cached JNI method ID per constructor signature; IntPtr.Zero means the ID has not
        /// been looked up yet.
        /// </summary>
        static IntPtr id_ctor_DDDDLorg_jalmerel_layers_vector_geometries_Style_;
        static IntPtr id_ctor_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_;
        static IntPtr id_ctor_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_layers_vector_geometries_Style_;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/jalmerel/layers/vector/geometries/RectangleDrawable", ref java_class_handle);
            }
        }

        /// <summary>
        /// Together with ThresholdType, pairs the Java class with this exact managed type for the
        /// base binding's type checks.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (RectangleDrawable); }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one; transfer states whether this
        /// wrapper takes over the given reference.
        /// </summary>
        protected RectangleDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "(DDDDLorg/jalmerel/layers/vector/geometries/Style;)V", "")]
        public unsafe RectangleDrawable (double minLat, double minLon, double maxLat, double maxLon, global::Org.Jalmerel.Layers.Vector.Geometries.Style style) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base was called with IntPtr.Zero, so a non-zero Handle means a Java instance
            // already exists for this object, and creating a second one would replace it.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(DDDDLorg/jalmerel/layers/vector/geometries/Style;)V";
            // Five slots matching the D,D,D,D,Style signature, in argument order: minLat, minLon,
            // maxLat, maxLon, style.
            JValue* __jargs = stackalloc JValue [5];
            __jargs [0] = new JValue (minLat);
            __jargs [1] = new JValue (minLon);
            __jargs [2] = new JValue (maxLat);
            __jargs [3] = new JValue (maxLon);
            __jargs [4] = new JValue (style);

            // A managed subclass needs its Java peer created from its own runtime type, so the
            // cached ID for this class cannot be used. The signature string is passed instead.
            if (GetType () != typeof (RectangleDrawable)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), __id, __jargs),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, __id, __jargs);
                return;
            }

            // The first call on this path resolves and caches the ID, and later calls skip
            // GetMethodID.
            if (id_ctor_DDDDLorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
                id_ctor_DDDDLorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID (class_ref, "<init>", "(DDDDLorg/jalmerel/layers/vector/geometries/Style;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_DDDDLorg_jalmerel_layers_vector_geometries_Style_, __jargs),
                    JniHandleOwnership.TransferLocalRef);
            // Runs only after SetHandle, because it needs the new Handle.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DDDDLorg_jalmerel_layers_vector_geometries_Style_, __jargs);
            // Keeps style reachable until the JNI calls that read its handle through __jargs have
            // returned.
            GC.KeepAlive (style);
        }

        [Register (".ctor", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/GeoPoint;)V", "")]
        public unsafe RectangleDrawable (global::Org.Jalmerel.Core.GeoPoint topLeft, global::Org.Jalmerel.Core.GeoPoint bottomRight) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the bounds constructor: an existing Java peer is kept.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/GeoPoint;)V";
            // Two slots: topLeft, then bottomRight, as in the two-GeoPoint signature.
            JValue* __jargs = stackalloc JValue [2];
            __jargs [0] = new JValue (topLeft);
            __jargs [1] = new JValue (bottomRight);

            // The subclass path, as in the bounds constructor.
            if (GetType () != typeof (RectangleDrawable)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), __id, __jargs),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, __id, __jargs);
                return;
            }

            // This two-point signature has its own cached ID, separate from the one for the
            // signature that includes a style.
            if (id_ctor_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/GeoPoint;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_, __jargs),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_, __jargs);
            // Both points must stay alive until the Java constructor has read them.
            GC.KeepAlive (topLeft);
            GC.KeepAlive (bottomRight);
        }

        [Register (".ctor", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/layers/vector/geometries/Style;)V", "")]
        public unsafe RectangleDrawable (global::Org.Jalmerel.Core.GeoPoint topLeft, global::Org.Jalmerel.Core.GeoPoint bottomRight, global::Org.Jalmerel.Layers.Vector.Geometries.Style style) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return when a Java peer already exists.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/layers/vector/geometries/Style;)V";
            // Three slots: topLeft, bottomRight, then style.
            JValue* __jargs = stackalloc JValue [3];
            __jargs [0] = new JValue (topLeft);
            __jargs [1] = new JValue (bottomRight);
            __jargs [2] = new JValue (style);

            if (GetType () != typeof (RectangleDrawable)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), __id, __jargs),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, __id, __jargs);
                return;
            }

            // The ID is cached per signature, so this three-argument form resolves its ID
            // separately on first use.
            if (id_ctor_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/layers/vector/geometries/Style;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_layers_vector_geometries_Style_, __jargs),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_layers_vector_geometries_Style_, __jargs);
            // All three arguments are kept alive past the JNI calls that use their handles.
            GC.KeepAlive (topLeft);
            GC.KeepAlive (bottomRight);
            GC.KeepAlive (style);
        }
    }
}
