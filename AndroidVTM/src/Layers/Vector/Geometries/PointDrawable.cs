/*
 * Exposes the Java PointDrawable class to .NET, so a point can be created from two doubles and a
 * Style, from a GeoPoint, or from a GeoPoint and a Style. Each public constructor packs its
 * arguments into a stack-allocated JValue array, creates the Java object through JNIEnv, and binds
 * the handle to this instance. No argument needs a temporary JNI reference here. The doubles go by
 * value, while GeoPoint and Style go by their existing handles. Constructor IDs and the class
 * handle are static and shared by all instances.
 */
using System;
using Android.Runtime;
using Org.Jalmerel.Core;

namespace Org.Jalmerel.Layers.Vector.Geometries;

[Register("org/jalmerel/layers/vector/geometries/PointDrawable", DoNotGenerateAcw = true)]
public class PointDrawable : Org.Jalmerel.Layers.Vector.Geometries.JtsDrawable
{
    /// <summary>
    /// Passes lat and lon as JNI doubles in that order, followed by the style's handle, matching
    /// the signature string.
    /// </summary>
    [Register(".ctor", "(DDLorg/jalmerel/layers/vector/geometries/Style;)V", "")]
    public unsafe PointDrawable(double lat, double lon, global::Org.Jalmerel.Layers.Vector.Geometries.Style style) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // An instance that already carries a Java handle, for example one activated from Java, is
        // not created again.
        if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
            return;

        JValue* __args = stackalloc JValue[3];
        __args[0] = new JValue(lat);
        __args[1] = new JValue(lon);
        __args[2] = new JValue(style);
        // A managed subclass is created from its own type with the same signature, so the Java
        // object matches the subclass.
        if (((global::Java.Lang.Object)(this)).GetType() != typeof(PointDrawable))
        {
            SetHandle(JNIEnv.StartCreateInstance(((global::Java.Lang.Object)(this)).GetType(), "(DDLorg/jalmerel/layers/vector/geometries/Style;)V", __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, "(DDLorg/jalmerel/layers/vector/geometries/Style;)V", __args);
            return;
        }
        // The constructor ID is looked up once and cached in the static field.
        if (id_ctor_DDLorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
            id_ctor_DDLorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID(class_ref, "<init>", "(DDLorg/jalmerel/layers/vector/geometries/Style;)V");
        // Allocates the object, lets SetHandle take ownership of the local reference, and then
        // runs the Java constructor with the same arguments.
        SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_DDLorg_jalmerel_layers_vector_geometries_Style_, __args), JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, class_ref, id_ctor_DDLorg_jalmerel_layers_vector_geometries_Style_, __args);
        // Keeps style reachable until the JNI calls that read its handle have returned.
        GC.KeepAlive(style);
    }


    /// <summary>
    /// Creates the point from an existing GeoPoint, passed to Java by its handle.
    /// </summary>
    [Register(".ctor", "(Lorg/jalmerel/core/GeoPoint;)V", "")]
    public unsafe PointDrawable(global::Org.Jalmerel.Core.GeoPoint point) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
            return;

        JValue* __args = stackalloc JValue[1];
        __args[0] = new JValue(point);
        if (((global::Java.Lang.Object)(this)).GetType() != typeof(PointDrawable))
        {
            SetHandle(JNIEnv.StartCreateInstance(((global::Java.Lang.Object)(this)).GetType(), "(Lorg/jalmerel/core/GeoPoint;)V", __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, "(Lorg/jalmerel/core/GeoPoint;)V", __args);
            return;
        }
        if (id_ctor_Lorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
            id_ctor_Lorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/jalmerel/core/GeoPoint;)V");
        SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_, __args), JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_, __args);
        GC.KeepAlive(point);
    }


    /// <summary>
    /// Combines a GeoPoint and a Style, both passed by handle in that order.
    /// </summary>
    [Register(".ctor", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/layers/vector/geometries/Style;)V", "")]
    public unsafe PointDrawable(global::Org.Jalmerel.Core.GeoPoint point, global::Org.Jalmerel.Layers.Vector.Geometries.Style style) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
            return;

        JValue* __args = stackalloc JValue[2];
        __args[0] = new JValue(point);
        __args[1] = new JValue(style);
        if (((global::Java.Lang.Object)(this)).GetType() != typeof(PointDrawable))
        {
            SetHandle(JNIEnv.StartCreateInstance(((global::Java.Lang.Object)(this)).GetType(), "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/layers/vector/geometries/Style;)V", __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/layers/vector/geometries/Style;)V", __args);
            return;
        }
        if (id_ctor_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
            id_ctor_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/layers/vector/geometries/Style;)V");
        SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_layers_vector_geometries_Style_, __args), JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_layers_vector_geometries_Style_, __args);
        // Both managed arguments stay reachable until construction on the Java side is done.
        GC.KeepAlive(point);
        GC.KeepAlive(style);
    }


    /// <summary>
    /// Holds the Java class handle, which FindClass fills on the first access to class_ref and
    /// reuses afterwards.
    /// </summary>
    internal static IntPtr java_class_handle;

    internal static IntPtr class_ref
    {
        get
        {
            return JNIEnv.FindClass("org/jalmerel/layers/vector/geometries/PointDrawable", ref java_class_handle);
        }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType identify the Java class and managed type that this binding
    /// layer represents.
    /// </summary>
    protected override IntPtr
    ThresholdClass
    {
        get { return class_ref; }
    }

    protected override global::System.Type
    ThresholdType
    {
        get { return typeof(PointDrawable); }
    }

    /// <summary>
    /// Wraps an existing Java object, where transfer decides whether this peer owns javaReference.
    /// </summary>
    protected PointDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Constructor IDs cached per signature, which stay zero until the matching constructor first
    /// runs.
    /// </summary>
    static IntPtr id_ctor_DDLorg_jalmerel_layers_vector_geometries_Style_;
    static IntPtr id_ctor_Lorg_jalmerel_core_GeoPoint_;
    static IntPtr id_ctor_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_layers_vector_geometries_Style_;
}
