/*
 * Exposes the Java LineDrawable class to .NET, so a line can be built from a flat double array
 * with a Style, from a list of GeoPoints, or from a list with a Style. Each public constructor
 * converts its arguments into JNI values and creates the Java object through JNIEnv. It then binds
 * the resulting handle to this managed instance. An instance of a managed subclass is created from
 * its own type and signature. A plain LineDrawable uses a constructor ID looked up on class_ref
 * and cached. The class handle and the constructor IDs are static and shared by all instances.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Org.Jalmerel.Core;

namespace Org.Jalmerel.Layers.Vector.Geometries;

/// <summary>
/// The Register name ties this managed type to its Java class, and DoNotGenerateAcw means no Java
/// callable wrapper is generated for this type itself.
/// </summary>
[Register("org/jalmerel/layers/vector/geometries/LineDrawable", DoNotGenerateAcw = true)]
public class LineDrawable : Org.Jalmerel.Layers.Vector.Geometries.JtsDrawable
{
    /// <summary>
    /// Passes lonLat to the Java constructor as a newly created Java double[] holding a copy of its
    /// values, followed by style.
    /// </summary>
    [Register(".ctor", "([DLorg/jalmerel/layers/vector/geometries/Style;)V", "")]
    public unsafe LineDrawable(double[] lonLat, global::Org.Jalmerel.Layers.Vector.Geometries.Style style) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero handle means a Java peer already exists, as when the runtime activates this
        // object from the Java side, so a second Java instance must not be created.
        if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
            return;

        // The Java array is a local reference, so it has to be released in the finally block.
        IntPtr native_lonLat = JNIEnv.NewArray(lonLat);
        try
        {
            // Arguments are placed in Java parameter order, the array handle first and then the
            // style's handle, because JNI reads them by position.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_lonLat);
            __args[1] = new JValue(style);
            // For a managed subclass, the object is created from the subclass's own type with the
            // same signature, so the Java object matches the subclass rather than a plain
            // LineDrawable.
            if (((global::Java.Lang.Object)(this)).GetType() != typeof(LineDrawable))
            {
                SetHandle(JNIEnv.StartCreateInstance(((global::Java.Lang.Object)(this)).GetType(), "([DLorg/jalmerel/layers/vector/geometries/Style;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, "([DLorg/jalmerel/layers/vector/geometries/Style;)V", __args);
                return;
            }
            // The constructor method ID is resolved on first use and kept in the static field for
            // later constructions.
            if (id_ctor_arrayDLorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
                id_ctor_arrayDLorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID(class_ref, "<init>", "([DLorg/jalmerel/layers/vector/geometries/Style;)V");
            // StartCreateInstance allocates the Java object, and SetHandle takes ownership of the
            // returned local reference. FinishCreateInstance then runs the Java constructor with
            // the same arguments.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_arrayDLorg_jalmerel_layers_vector_geometries_Style_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, class_ref, id_ctor_arrayDLorg_jalmerel_layers_vector_geometries_Style_, __args);
        }
        finally
        {
            if (lonLat != null)
            {
                // Copies the Java array back into lonLat so any change made on the Java side shows
                // in the caller's array, and only then frees the local reference.
                JNIEnv.CopyArray(native_lonLat, lonLat);
                JNIEnv.DeleteLocalRef(native_lonLat);
                // Keeps the managed arguments reachable until the JNI calls that use their handles
                // have returned.
                GC.KeepAlive(lonLat);
                GC.KeepAlive(style);
            }
        }
    }


    /// <summary>
    /// Creates the line from the points alone, passed to Java as a java.util.List.
    /// </summary>
    [Register(".ctor", "(Ljava/util/List;)V", "")]
    public unsafe LineDrawable(IList<GeoPoint> points) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
            return;

        // Converts points into a local JNI reference to a java.util.List, which the finally block
        // deletes whether or not construction throws.
        IntPtr native_points = global::Android.Runtime.JavaList<GeoPoint>.ToLocalJniHandle(points);
        try
        {
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_points);
            if (((global::Java.Lang.Object)(this)).GetType() != typeof(LineDrawable))
            {
                SetHandle(JNIEnv.StartCreateInstance(((global::Java.Lang.Object)(this)).GetType(), "(Ljava/util/List;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, "(Ljava/util/List;)V", __args);
                return;
            }
            if (id_ctor_Ljava_util_List_ == IntPtr.Zero)
                id_ctor_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/util/List;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, class_ref, id_ctor_Ljava_util_List_, __args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(native_points);
            GC.KeepAlive(points);
        }
    }


    [Register(".ctor", "(Ljava/util/List;Lorg/jalmerel/layers/vector/geometries/Style;)V", "")]
    public unsafe LineDrawable(IList<GeoPoint> points, global::Org.Jalmerel.Layers.Vector.Geometries.Style style) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
            return;

        IntPtr native_points = global::Android.Runtime.JavaList<GeoPoint>.ToLocalJniHandle(points);
        try
        {
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_points);
            __args[1] = new JValue(style);
            if (((global::Java.Lang.Object)(this)).GetType() != typeof(LineDrawable))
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
    /// Holds the Java class handle, which FindClass fills on the first access to class_ref and
    /// returns on later calls.
    /// </summary>
    internal static IntPtr java_class_handle;

    internal static IntPtr class_ref
    {
        get
        {
            return JNIEnv.FindClass("org/jalmerel/layers/vector/geometries/LineDrawable", ref java_class_handle);
        }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType report the Java class and the managed type that this
    /// binding layer represents.
    /// </summary>
    protected override IntPtr
    ThresholdClass
    {
        get { return class_ref; }
    }

    protected override global::System.Type
    ThresholdType
    {
        get { return typeof(LineDrawable); }
    }

    /// <summary>
    /// Used to wrap an existing Java object, where transfer decides whether this peer takes
    /// ownership of javaReference.
    /// </summary>
    protected LineDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Cached constructor IDs, one for each Java constructor signature, which stay zero until the
    /// matching constructor first runs.
    /// </summary>
    static IntPtr id_ctor_arrayDLorg_jalmerel_layers_vector_geometries_Style_;
    static IntPtr id_ctor_Ljava_util_List_;
    static IntPtr id_ctor_Ljava_util_List_Lorg_jalmerel_layers_vector_geometries_Style_;
}
