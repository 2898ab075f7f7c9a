/*
 * Exposes the Java PolygonDrawable class to .NET. Its constructors take an outline as a list of
 * GeoPoints and may add a second list, a Style or explicit line and fill values; one more takes a
 * Style and a GeoPoint array. Each constructor turns lists and arrays into temporary JNI local
 * references and packs every argument into a JValue array in Java parameter order. It then creates
 * the Java object and binds the handle to this instance. Finally blocks release the temporary
 * references so they do not build up if construction throws. The class handle and the constructor
 * IDs for each signature are static and shared.
 */
using System;
using Android.Runtime;
using Org.Jalmerel.Core;
using System.Collections.Generic;

namespace Org.Jalmerel.Layers.Vector.Geometries;

[Register("org/jalmerel/layers/vector/geometries/PolygonDrawable", DoNotGenerateAcw = true)]
public class PolygonDrawable : Org.Jalmerel.Layers.Vector.Geometries.JtsDrawable
{
    /// <summary>
    /// Creates the polygon from its outline points alone, passed to Java as a java.util.List.
    /// </summary>
    [Register(".ctor", "(Ljava/util/List;)V", "")]
    public unsafe PolygonDrawable(IList<GeoPoint> points) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // An instance that already has a Java handle, such as one activated from the Java side, is
        // not created a second time.
        if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
            return;

        // Converts points into a local java.util.List reference, which the finally block deletes.
        IntPtr native_points = global::Android.Runtime.JavaList<GeoPoint>.ToLocalJniHandle(points);
        try
        {
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_points);
            // A managed subclass is created from its own type with this signature, so the Java
            // object matches the subclass.
            if (((global::Java.Lang.Object)(this)).GetType() != typeof(PolygonDrawable))
            {
                SetHandle(JNIEnv.StartCreateInstance(((global::Java.Lang.Object)(this)).GetType(), "(Ljava/util/List;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, "(Ljava/util/List;)V", __args);
                return;
            }
            // The constructor ID is resolved on first use and cached for later constructions.
            if (id_ctor_Ljava_util_List_ == IntPtr.Zero)
                id_ctor_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/util/List;)V");
            // Allocates the Java object, hands the local reference to SetHandle, and then runs the
            // Java constructor with the same arguments.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, class_ref, id_ctor_Ljava_util_List_, __args);
        }
        finally
        {
            // Deleting the local reference here keeps the JNI local reference table from filling
            // up, on success and on failure alike.
            JNIEnv.DeleteLocalRef(native_points);
            GC.KeepAlive(points);
        }
    }


    /// <summary>
    /// Builds the polygon from an outline, a second point list and explicit styling values rather
    /// than a Style object.
    /// </summary>
    [Register(".ctor", "(Ljava/util/List;Ljava/util/List;FIIF)V", "")]
    public unsafe PolygonDrawable(IList<GeoPoint> points, IList<GeoPoint> holePoints, float lineWidth, int lineColor, int fillColor, float fillAlpha) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
            return;

        // Both lists become local JNI references, and the finally block deletes each one.
        IntPtr native_points = global::Android.Runtime.JavaList<GeoPoint>.ToLocalJniHandle(points);
        IntPtr native_holePoints = global::Android.Runtime.JavaList<GeoPoint>.ToLocalJniHandle(holePoints);
        try
        {
            // Six values in Java order: two list handles, the float line width, the int line
            // color, the int fill color and the float fill alpha. Their order and types must match
            // the signature string, because JNI reads them by position.
            JValue* __args = stackalloc JValue[6];
            __args[0] = new JValue(native_points);
            __args[1] = new JValue(native_holePoints);
            __args[2] = new JValue(lineWidth);
            __args[3] = new JValue(lineColor);
            __args[4] = new JValue(fillColor);
            __args[5] = new JValue(fillAlpha);
            if (((global::Java.Lang.Object)(this)).GetType() != typeof(PolygonDrawable))
            {
                SetHandle(JNIEnv.StartCreateInstance(((global::Java.Lang.Object)(this)).GetType(), "(Ljava/util/List;Ljava/util/List;FIIF)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, "(Ljava/util/List;Ljava/util/List;FIIF)V", __args);
                return;
            }
            if (id_ctor_Ljava_util_List_Ljava_util_List_FIIF == IntPtr.Zero)
                id_ctor_Ljava_util_List_Ljava_util_List_FIIF = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/util/List;Ljava/util/List;FIIF)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_util_List_Ljava_util_List_FIIF, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, class_ref, id_ctor_Ljava_util_List_Ljava_util_List_FIIF, __args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(native_points);
            JNIEnv.DeleteLocalRef(native_holePoints);
            // Keeps both managed lists reachable until the JNI calls that use their converted
            // forms have finished.
            GC.KeepAlive(points);
            GC.KeepAlive(holePoints);
        }
    }


    /// <summary>
    /// Takes the outline and the second list like the previous constructor, but its styling comes
    /// from a Style object passed by handle.
    /// </summary>
    [Register(".ctor", "(Ljava/util/List;Ljava/util/List;Lorg/jalmerel/layers/vector/geometries/Style;)V", "")]
    public unsafe PolygonDrawable(IList<GeoPoint> points, IList<GeoPoint> holePoints, global::Org.Jalmerel.Layers.Vector.Geometries.Style style) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
            return;

        IntPtr native_points = global::Android.Runtime.JavaList<GeoPoint>.ToLocalJniHandle(points);
        // Each list gets its own local reference, and both are freed in the finally block.
        IntPtr native_holePoints = global::Android.Runtime.JavaList<GeoPoint>.ToLocalJniHandle(holePoints);
        try
        {
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_points);
            __args[1] = new JValue(native_holePoints);
            __args[2] = new JValue(style);
            if (((global::Java.Lang.Object)(this)).GetType() != typeof(PolygonDrawable))
            {
                SetHandle(JNIEnv.StartCreateInstance(((global::Java.Lang.Object)(this)).GetType(), "(Ljava/util/List;Ljava/util/List;Lorg/jalmerel/layers/vector/geometries/Style;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, "(Ljava/util/List;Ljava/util/List;Lorg/jalmerel/layers/vector/geometries/Style;)V", __args);
                return;
            }
            if (id_ctor_Ljava_util_List_Ljava_util_List_Lorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
                id_ctor_Ljava_util_List_Ljava_util_List_Lorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/util/List;Ljava/util/List;Lorg/jalmerel/layers/vector/geometries/Style;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_util_List_Ljava_util_List_Lorg_jalmerel_layers_vector_geometries_Style_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, class_ref, id_ctor_Ljava_util_List_Ljava_util_List_Lorg_jalmerel_layers_vector_geometries_Style_, __args);
        }
        finally
        {
            // Frees both list references before the managed arguments are allowed to be collected.
            JNIEnv.DeleteLocalRef(native_points);
            JNIEnv.DeleteLocalRef(native_holePoints);
            GC.KeepAlive(points);
            GC.KeepAlive(holePoints);
            GC.KeepAlive(style);
        }
    }


    /// <summary>
    /// Takes the outline with a Style and no second list.
    /// </summary>
    [Register(".ctor", "(Ljava/util/List;Lorg/jalmerel/layers/vector/geometries/Style;)V", "")]
    public unsafe PolygonDrawable(IList<GeoPoint> points, global::Org.Jalmerel.Layers.Vector.Geometries.Style style) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
            return;

        // The outline list becomes a local reference that is deleted once construction finishes or
        // fails.
        IntPtr native_points = global::Android.Runtime.JavaList<GeoPoint>.ToLocalJniHandle(points);
        try
        {
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_points);
            __args[1] = new JValue(style);
            if (((global::Java.Lang.Object)(this)).GetType() != typeof(PolygonDrawable))
            {
                SetHandle(JNIEnv.StartCreateInstance(((global::Java.Lang.Object)(this)).GetType(), "(Ljava/util/List;Lorg/jalmerel/layers/vector/geometries/Style;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, "(Ljava/util/List;Lorg/jalmerel/layers/vector/geometries/Style;)V", __args);
                return;
            }
            if (id_ctor_Ljava_util_List_Lorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
                id_ctor_Ljava_util_List_Lorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/util/List;Lorg/jalmerel/layers/vector/geometries/Style;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_util_List_Lorg_jalmerel_layers_vector_geometries_Style_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, class_ref, id_ctor_Ljava_util_List_Lorg_jalmerel_layers_vector_geometries_Style_, __args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(native_points);
            GC.KeepAlive(points);
            GC.KeepAlive(style);
        }
    }


    /// <summary>
    /// Style comes first in this constructor so that points can be a params array, which maps to a
    /// Java GeoPoint[].
    /// </summary>
    [Register(".ctor", "(Lorg/jalmerel/layers/vector/geometries/Style;[Lorg/jalmerel/core/GeoPoint;)V", "")]
    public unsafe PolygonDrawable(global::Org.Jalmerel.Layers.Vector.Geometries.Style style, params global::Org.Jalmerel.Core.GeoPoint[] points) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
            return;

        // Creates a Java GeoPoint[] filled from the managed points as a local reference.
        IntPtr native_points = JNIEnv.NewArray<global::Org.Jalmerel.Core.GeoPoint>(points);
        try
        {
            JValue* __args = stackalloc JValue[2];
            // Style sits in the first slot and the array handle in the second, matching this Java
            // signature.
            __args[0] = new JValue(style);
            __args[1] = new JValue(native_points);
            if (((global::Java.Lang.Object)(this)).GetType() != typeof(PolygonDrawable))
            {
                SetHandle(JNIEnv.StartCreateInstance(((global::Java.Lang.Object)(this)).GetType(), "(Lorg/jalmerel/layers/vector/geometries/Style;[Lorg/jalmerel/core/GeoPoint;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, "(Lorg/jalmerel/layers/vector/geometries/Style;[Lorg/jalmerel/core/GeoPoint;)V", __args);
                return;
            }
            if (id_ctor_Lorg_jalmerel_layers_vector_geometries_Style_arrayLorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_layers_vector_geometries_Style_arrayLorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/jalmerel/layers/vector/geometries/Style;[Lorg/jalmerel/core/GeoPoint;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_jalmerel_layers_vector_geometries_Style_arrayLorg_jalmerel_core_GeoPoint_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, class_ref, id_ctor_Lorg_jalmerel_layers_vector_geometries_Style_arrayLorg_jalmerel_core_GeoPoint_, __args);
        }
        finally
        {
            if (points != null)
            {
                // Copies the Java array back into points so any element changed on the Java side
                // shows in the caller's array, and then frees the local reference.
                JNIEnv.CopyArray(native_points, points);
                JNIEnv.DeleteLocalRef(native_points);
                GC.KeepAlive(style);
                GC.KeepAlive(points);
            }
        }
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
            return JNIEnv.FindClass("org/jalmerel/layers/vector/geometries/PolygonDrawable", ref java_class_handle);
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
        get { return typeof(PolygonDrawable); }
    }

    /// <summary>
    /// Wraps an existing Java object, where transfer decides whether this peer takes ownership of
    /// javaReference.
    /// </summary>
    protected PolygonDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Cached constructor IDs, one per Java signature, which stay zero until the matching
    /// constructor first runs.
    /// </summary>
    static IntPtr id_ctor_Ljava_util_List_;
    static IntPtr id_ctor_Ljava_util_List_Ljava_util_List_FIIF;
    static IntPtr id_ctor_Ljava_util_List_Ljava_util_List_Lorg_jalmerel_layers_vector_geometries_Style_;
    static IntPtr id_ctor_Ljava_util_List_Lorg_jalmerel_layers_vector_geometries_Style_;
    static IntPtr id_ctor_arrayLorg_jalmerel_core_GeoPoint_arrayLorg_jalmerel_core_GeoPoint_FIIF;
    static IntPtr id_ctor_Lorg_jalmerel_layers_vector_geometries_Style_arrayLorg_jalmerel_core_GeoPoint_;
}
