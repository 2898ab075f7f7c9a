/*
 * Exposes a Java path layer class to C# through JNI, so managed code can add points, great-circle
 * arcs and coordinate arrays to a map line, restyle it, read its points back or clear it. Each
 * call looks up a JNI method or field ID against the class from class_ref and keeps it in a static
 * field. It then packs the arguments into a stack-allocated JValue array and invokes the Java
 * method on the object's Handle. For managed subclasses, calls go nonvirtually to this class's
 * Java implementation. Java reaches managed overrides through the n_ static callbacks, whose
 * delegates the Get...Handler methods create once and keep. The three protected properties read
 * and write Java fields directly, bypassing any Java accessor methods.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace Org.Jalmerel.Layers.Vector
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']"
    [global::Android.Runtime.Register("org/jalmerel/layers/vector/PathLayer", DoNotGenerateAcw=true)]
    public partial class PathLayer : global::Org.Jalmerel.Layers.Vector.VectorLayer
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/field[@name='mDrawable']"
        [Register ("mDrawable")]
        protected unsafe global::Org.Jalmerel.Layers.Vector.Geometries.LineDrawable MDrawable {
            // Reads the Java field directly; the field ID is resolved on first access and then
            // reused for every instance through the static mDrawable_jfieldId.
            get {
                if (mDrawable_jfieldId == IntPtr.Zero)
                    mDrawable_jfieldId = JNIEnv.GetFieldID (class_ref, "mDrawable", "Lorg/jalmerel/layers/vector/geometries/LineDrawable;");
                // TransferLocalRef gives the local reference returned by GetObjectField to the
                // wrapper, so this getter needs no DeleteLocalRef of its own.
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.LineDrawable> (JNIEnv.GetObjectField (Handle, mDrawable_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mDrawable_jfieldId == IntPtr.Zero)
                    mDrawable_jfieldId = JNIEnv.GetFieldID (class_ref, "mDrawable", "Lorg/jalmerel/layers/vector/geometries/LineDrawable;");
                // A temporary local reference for the value is passed to SetField. The Java field
                // stores the object itself, so deleting the local handle in finally does not clear
                // the field. It only frees a slot in the JNI local reference table, which would
                // otherwise fill up when the setter runs in a loop.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, mDrawable_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Shared by all instances; zero means the field has not been resolved yet, which the
        /// getter and setter both check.
        /// </summary>
        static IntPtr mDrawable_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/field[@name='mPoints']"
        [Register ("mPoints")]
        protected unsafe global::System.Collections.IList MPoints {
            // The Java field is declared as ArrayList, and it comes back as a non-generic IList
            // wrapping that Java list, so elements arrive as plain objects and callers must cast
            // them.
            get {
                if (mPoints_jfieldId == IntPtr.Zero)
                    mPoints_jfieldId = JNIEnv.GetFieldID (class_ref, "mPoints", "Ljava/util/ArrayList;");
                return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, mPoints_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mPoints_jfieldId == IntPtr.Zero)
                    mPoints_jfieldId = JNIEnv.GetFieldID (class_ref, "mPoints", "Ljava/util/ArrayList;");
                // JavaList turns the managed IList into a Java list handle for the field; as with
                // MDrawable, the local reference is released in finally while the field keeps its
                // value.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, mPoints_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static IntPtr mPoints_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/field[@name='mStyle']"
        [Register ("mStyle")]
        protected unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style MStyle {
            // Same lazy field-ID lookup and ownership transfer as MDrawable, here for the Style
            // object held by the Java layer.
            get {
                if (mStyle_jfieldId == IntPtr.Zero)
                    mStyle_jfieldId = JNIEnv.GetFieldID (class_ref, "mStyle", "Lorg/jalmerel/layers/vector/geometries/Style;");
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style> (JNIEnv.GetObjectField (Handle, mStyle_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mStyle_jfieldId == IntPtr.Zero)
                    mStyle_jfieldId = JNIEnv.GetFieldID (class_ref, "mStyle", "Lorg/jalmerel/layers/vector/geometries/Style;");
                // A null value yields a null handle, so the setter can store null into the Java
                // field as well as an object.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, mStyle_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static IntPtr mStyle_jfieldId;

        /// <summary>
        /// Global reference to the Java class, filled in on the first read of class_ref; new hides
        /// the base class's field so this type resolves its own Java class rather than
        /// VectorLayer's.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                // FindClass does the lookup only while java_class_handle is still zero and stores
                // the result there, so later reads return the stored handle without another
                // search.
                return JNIEnv.FindClass ("org/jalmerel/layers/vector/PathLayer", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this binding ends and managed subclasses
        /// begin. Every method compares GetType() with ThresholdType to choose between a virtual
        /// and a nonvirtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (PathLayer); }
        }

        /// <summary>
        /// Used when wrapping a Java object that already exists; transfer says whether the new
        /// wrapper takes ownership of javaReference or leaves it with the caller.
        /// </summary>
        protected PathLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Constructor ID for the (Map, int) overload, zero until the first direct PathLayer
        /// construction looks it up.
        /// </summary>
        static IntPtr id_ctor_Lorg_jalmerel_map_Map_I;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/constructor[@name='PathLayer' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='int']]"
        [Register (".ctor", "(Lorg/jalmerel/map/Map;I)V", "")]
        public unsafe PathLayer (global::Org.Jalmerel.Map.Map map, int lineColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java object already exists, for example when Java created
            // it and is activating this managed peer. Creating a second Java instance here would
            // detach the two.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The entries must follow the order of the JNI signature (Map, int); lineColor
                // travels as a plain JNI int.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (map);
                __args [1] = new JValue (lineColor);
                // A managed subclass needs an instance of its own Java peer type, so creation goes
                // by GetType() and the signature string rather than by this class's constructor
                // ID.
                if (GetType () != typeof (PathLayer)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;I)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // Splitting creation in two lets SetHandle bind the freshly allocated Java
                    // object to this managed instance before the Java constructor runs. Callbacks
                    // made from inside that constructor can then find their managed peer.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;I)V", __args);
                    return;
                }

                if (id_ctor_Lorg_jalmerel_map_Map_I == IntPtr.Zero)
                    id_ctor_Lorg_jalmerel_map_Map_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;I)V");
                // For the exact PathLayer type the stored constructor ID is used, following the
                // same allocate, bind, then construct order as the subclass branch.
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_I, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_I, __args);
            } finally {
                // The JValue carries only map's raw handle, so KeepAlive keeps the managed wrapper
                // reachable until the Java constructor returns. Without it the wrapper could be
                // collected mid-call. lineColor is a value type and needs no such guard.
                global::System.GC.KeepAlive (map);
            }
        }

        /// <summary>
        /// Constructor ID for the (Map, int, float) overload, kept apart from the two-argument one
        /// because JNI IDs are per signature.
        /// </summary>
        static IntPtr id_ctor_Lorg_jalmerel_map_Map_IF;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/constructor[@name='PathLayer' and count(parameter)=3 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
        [Register (".ctor", "(Lorg/jalmerel/map/Map;IF)V", "")]
        public unsafe PathLayer (global::Org.Jalmerel.Map.Map map, int lineColor, float lineWidth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Three slots matching (Map, int, float); lineWidth travels as a JNI float, the F
                // in the signature.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (map);
                __args [1] = new JValue (lineColor);
                __args [2] = new JValue (lineWidth);
                // Same subclass split as the (Map, int) constructor, using this overload's
                // signature string.
                if (GetType () != typeof (PathLayer)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;IF)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;IF)V", __args);
                    return;
                }

                if (id_ctor_Lorg_jalmerel_map_Map_IF == IntPtr.Zero)
                    id_ctor_Lorg_jalmerel_map_Map_IF = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;IF)V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_IF, __args),
                    JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor only after SetHandle has tied the object to this
                // wrapper.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_IF, __args);
            } finally {
                // Only map needs KeepAlive; lineColor and lineWidth are copied by value into the
                // JValue array.
                global::System.GC.KeepAlive (map);
            }
        }

        /// <summary>
        /// Constructor ID for the (Map, Style) overload, where the line's look comes from a Style
        /// object rather than a colour and width.
        /// </summary>
        static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_vector_geometries_Style_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/constructor[@name='PathLayer' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.layers.vector.geometries.Style']]"
        [Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/vector/geometries/Style;)V", "")]
        public unsafe PathLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Layers.Vector.Geometries.Style style) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (map);
                // style is passed by handle, so it too must stay reachable until the Java
                // constructor finishes.
                __args [1] = new JValue (style);
                if (GetType () != typeof (PathLayer)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/vector/geometries/Style;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/vector/geometries/Style;)V", __args);
                    return;
                }

                if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
                    id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/vector/geometries/Style;)V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_vector_geometries_Style_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_vector_geometries_Style_, __args);
            } finally {
                // Both reference arguments are kept alive through the whole creation, including
                // the subclass branch that returns early from inside the try.
                global::System.GC.KeepAlive (map);
                global::System.GC.KeepAlive (style);
            }
        }

        /// <summary>
        /// Delegate for Java-to-managed calls of getPoints, created on first request; the static
        /// field keeps it reachable for as long as the type is loaded.
        /// </summary>
        static Delegate cb_getPoints;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the Points getter, which is how the runtime finds it;
        /// nothing in C# calls it by name.
        /// </summary>
        static Delegate GetGetPointsHandler ()
        {
            if (cb_getPoints == null)
                cb_getPoints = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPoints);
            return cb_getPoints;
        }

        /// <summary>
        /// Runs when Java calls getPoints on an instance backed by a managed subclass. It wraps
        /// native__this without taking ownership, reads the managed Points property so any override
        /// runs, and returns a local reference to the result.
        /// </summary>
        static IntPtr n_GetPoints (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Layers.Vector.PathLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.PathLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The local reference from ToLocalJniHandle becomes the Java method's return value and
            // is released by the JNI call machinery after the native method returns.
            return global::Android.Runtime.JavaList<global::Org.Jalmerel.Core.GeoPoint>.ToLocalJniHandle (__this.Points);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getPoints, resolved against PathLayer's own class and used only in the
        /// exact-type branch.
        /// </summary>
        static IntPtr id_getPoints;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/method[@name='getPoints' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jalmerel.Core.GeoPoint> Points {
            // The third Register argument links this getter to GetGetPointsHandler, so a subclass
            // overriding Points is reachable from Java.
            [Register ("getPoints", "()Ljava/util/List;", "GetGetPointsHandler")]
            get {
                if (id_getPoints == IntPtr.Zero)
                    id_getPoints = JNIEnv.GetMethodID (class_ref, "getPoints", "()Ljava/util/List;");
                // For an exact PathLayer a normal virtual call is correct. For a managed subclass,
                // a virtual call would dispatch to the Java peer's override, which calls back into
                // the managed override; if that calls base it would land here again and recurse.
                // The nonvirtual call on ThresholdClass runs PathLayer's own Java method instead.
                // The subclass branch looks up its method ID on every call.
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.JavaList<global::Org.Jalmerel.Core.GeoPoint>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPoints), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Android.Runtime.JavaList<global::Org.Jalmerel.Core.GeoPoint>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPoints", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for Java calling the two-argument addGreatCircle on a managed subclass
        /// instance, created once and then reused.
        /// </summary>
        static Delegate cb_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_;
#pragma warning disable 0169
        static Delegate GetAddGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_Handler ()
        {
            if (cb_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_ == null)
                cb_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_);
            return cb_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_;
        }

        /// <summary>
        /// Converts the three JNI references to managed wrappers with DoNotTransfer, since Java
        /// still owns them, then calls the virtual AddGreatCircle so a managed override receives
        /// the call.
        /// </summary>
        static void n_AddGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startPoint, IntPtr native_endPoint)
        {
            global::Org.Jalmerel.Layers.Vector.PathLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.PathLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.GeoPoint startPoint = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_startPoint, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.GeoPoint endPoint = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_endPoint, JniHandleOwnership.DoNotTransfer);
            __this.AddGreatCircle (startPoint, endPoint);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the two-point addGreatCircle, separate from the three-argument overload
        /// because each JNI signature has its own ID.
        /// </summary>
        static IntPtr id_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/method[@name='addGreatCircle' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.GeoPoint'] and parameter[2][@type='org.jalmerel.core.GeoPoint']]"
        [Register ("addGreatCircle", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/GeoPoint;)V", "GetAddGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_Handler")]
        public virtual unsafe void AddGreatCircle (global::Org.Jalmerel.Core.GeoPoint startPoint, global::Org.Jalmerel.Core.GeoPoint endPoint)
        {
            // Lookup happens once, against class_ref, so the stored ID matches PathLayer's Java
            // method for the exact-type branch.
            if (id_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
                id_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "addGreatCircle", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/GeoPoint;)V");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (startPoint);
                __args [1] = new JValue (endPoint);
                // Same virtual or nonvirtual choice as Points, keeping base calls from a managed
                // override from looping back into it.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addGreatCircle", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/GeoPoint;)V"), __args);
            } finally {
                // Both points stay reachable until the Java call returns, because the JValues hold
                // only their raw handles.
                global::System.GC.KeepAlive (startPoint);
                global::System.GC.KeepAlive (endPoint);
            }
        }

        /// <summary>
        /// Delegate for the overload that also takes a point count, created once and then reused.
        /// </summary>
        static Delegate cb_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_I;
#pragma warning disable 0169
        static Delegate GetAddGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_IHandler ()
        {
            if (cb_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_I == null)
                cb_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_AddGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_I);
            return cb_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_I;
        }

        /// <summary>
        /// numberOfPoints arrives as a primitive int and is forwarded unchanged to the managed
        /// override.
        /// </summary>
        static void n_AddGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_I (IntPtr jnienv, IntPtr native__this, IntPtr native_startPoint, IntPtr native_endPoint, int numberOfPoints)
        {
            global::Org.Jalmerel.Layers.Vector.PathLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.PathLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.GeoPoint startPoint = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_startPoint, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.GeoPoint endPoint = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_endPoint, JniHandleOwnership.DoNotTransfer);
            __this.AddGreatCircle (startPoint, endPoint, numberOfPoints);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the overload whose signature ends in I, the extra int count.
        /// </summary>
        static IntPtr id_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/method[@name='addGreatCircle' and count(parameter)=3 and parameter[1][@type='org.jalmerel.core.GeoPoint'] and parameter[2][@type='org.jalmerel.core.GeoPoint'] and parameter[3][@type='int']]"
        [Register ("addGreatCircle", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/GeoPoint;I)V", "GetAddGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_IHandler")]
        public virtual unsafe void AddGreatCircle (global::Org.Jalmerel.Core.GeoPoint startPoint, global::Org.Jalmerel.Core.GeoPoint endPoint, int numberOfPoints)
        {
            // Resolved on first call and reused afterwards, like every other method ID in this
            // class.
            if (id_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_I == IntPtr.Zero)
                id_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_I = JNIEnv.GetMethodID (class_ref, "addGreatCircle", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/GeoPoint;I)V");
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (startPoint);
                __args [1] = new JValue (endPoint);
                // numberOfPoints is passed to Java as is; this wrapper does no range check on it,
                // so zero or negative values reach the Java method unchanged.
                __args [2] = new JValue (numberOfPoints);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addGreatCircle_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addGreatCircle", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/GeoPoint;I)V"), __args);
            } finally {
                // Only the two GeoPoint arguments need KeepAlive; the int travels by value.
                global::System.GC.KeepAlive (startPoint);
                global::System.GC.KeepAlive (endPoint);
            }
        }

        /// <summary>
        /// Delegate for Java calling addPoint(int, int) on a managed subclass instance.
        /// </summary>
        static Delegate cb_addPoint_II;
#pragma warning disable 0169
        static Delegate GetAddPoint_IIHandler ()
        {
            if (cb_addPoint_II == null)
                cb_addPoint_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_AddPoint_II);
            return cb_addPoint_II;
        }

        /// <summary>
        /// latitudeE6 and longitudeE6 are primitive ints, so no object lookup is needed before
        /// calling the managed AddPoint.
        /// </summary>
        static void n_AddPoint_II (IntPtr jnienv, IntPtr native__this, int latitudeE6, int longitudeE6)
        {
            global::Org.Jalmerel.Layers.Vector.PathLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.PathLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddPoint (latitudeE6, longitudeE6);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the integer-coordinate overload of addPoint.
        /// </summary>
        static IntPtr id_addPoint_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/method[@name='addPoint' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("addPoint", "(II)V", "GetAddPoint_IIHandler")]
        public virtual unsafe void AddPoint (int latitudeE6, int longitudeE6)
        {
            if (id_addPoint_II == IntPtr.Zero)
                id_addPoint_II = JNIEnv.GetMethodID (class_ref, "addPoint", "(II)V");
            // No try/finally here, since both arguments are ints and there is no reference to keep
            // alive or release.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (latitudeE6);
            __args [1] = new JValue (longitudeE6);
            // The ThresholdType check still matters even though the arguments are plain values,
            // because a subclass may override AddPoint.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_addPoint_II, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addPoint", "(II)V"), __args);
        }

        /// <summary>
        /// Delegate for Java calling addPoint with a GeoPoint object.
        /// </summary>
        static Delegate cb_addPoint_Lorg_jalmerel_core_GeoPoint_;
#pragma warning disable 0169
        static Delegate GetAddPoint_Lorg_jalmerel_core_GeoPoint_Handler ()
        {
            if (cb_addPoint_Lorg_jalmerel_core_GeoPoint_ == null)
                cb_addPoint_Lorg_jalmerel_core_GeoPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPoint_Lorg_jalmerel_core_GeoPoint_);
            return cb_addPoint_Lorg_jalmerel_core_GeoPoint_;
        }

        /// <summary>
        /// Wraps both the layer and the point without taking ownership, then hands the point to the
        /// managed AddPoint.
        /// </summary>
        static void n_AddPoint_Lorg_jalmerel_core_GeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pt)
        {
            global::Org.Jalmerel.Layers.Vector.PathLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.PathLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.GeoPoint pt = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_pt, JniHandleOwnership.DoNotTransfer);
            __this.AddPoint (pt);
        }
#pragma warning restore 0169

        static IntPtr id_addPoint_Lorg_jalmerel_core_GeoPoint_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/method[@name='addPoint' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.GeoPoint']]"
        [Register ("addPoint", "(Lorg/jalmerel/core/GeoPoint;)V", "GetAddPoint_Lorg_jalmerel_core_GeoPoint_Handler")]
        public virtual unsafe void AddPoint (global::Org.Jalmerel.Core.GeoPoint pt)
        {
            // Method ID for addPoint(GeoPoint), kept separate from the (int, int) overload.
            if (id_addPoint_Lorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
                id_addPoint_Lorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "addPoint", "(Lorg/jalmerel/core/GeoPoint;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (pt);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addPoint_Lorg_jalmerel_core_GeoPoint_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addPoint", "(Lorg/jalmerel/core/GeoPoint;)V"), __args);
            } finally {
                // pt stays reachable until Java has finished with its handle.
                global::System.GC.KeepAlive (pt);
            }
        }

        /// <summary>
        /// Delegate for Java calling addPoints with a java.util.Collection.
        /// </summary>
        static Delegate cb_addPoints_Ljava_util_Collection_;
#pragma warning disable 0169
        static Delegate GetAddPoints_Ljava_util_Collection_Handler ()
        {
            if (cb_addPoints_Ljava_util_Collection_ == null)
                cb_addPoints_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPoints_Ljava_util_Collection_);
            return cb_addPoints_Ljava_util_Collection_;
        }

        static void n_AddPoints_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pts)
        {
            global::Org.Jalmerel.Layers.Vector.PathLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.PathLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The collection is wrapped with DoNotTransfer because Java owns native_pts, so the
            // managed override sees that Java collection rather than taking ownership of it.
            global::System.Collections.Generic.ICollection<global::Org.Jalmerel.Core.GeoPoint> pts = global::Android.Runtime.JavaCollection<global::Org.Jalmerel.Core.GeoPoint>.FromJniHandle (native_pts, JniHandleOwnership.DoNotTransfer);
            __this.AddPoints (pts);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for addPoints, whose Java parameter is any java.util.Collection.
        /// </summary>
        static IntPtr id_addPoints_Ljava_util_Collection_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/method[@name='addPoints' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
        [Register ("addPoints", "(Ljava/util/Collection;)V", "GetAddPoints_Ljava_util_Collection_Handler")]
        public virtual unsafe void AddPoints (global::System.Collections.Generic.ICollection<global::Org.Jalmerel.Core.GeoPoint> pts)
        {
            if (id_addPoints_Ljava_util_Collection_ == IntPtr.Zero)
                id_addPoints_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addPoints", "(Ljava/util/Collection;)V");
            // Any ICollection<GeoPoint> is turned into a Java collection handle before the call,
            // giving Java an argument of the type its signature expects.
            IntPtr native_pts = global::Android.Runtime.JavaCollection<global::Org.Jalmerel.Core.GeoPoint>.ToLocalJniHandle (pts);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_pts);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addPoints_Ljava_util_Collection_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addPoints", "(Ljava/util/Collection;)V"), __args);
            } finally {
                // The local reference from ToLocalJniHandle is deleted whether or not the Java
                // call throws; pts is then kept alive to the same point.
                JNIEnv.DeleteLocalRef (native_pts);
                global::System.GC.KeepAlive (pts);
            }
        }

        /// <summary>
        /// Delegate for Java calling clearPath on a managed subclass instance.
        /// </summary>
        static Delegate cb_clearPath;
#pragma warning disable 0169
        static Delegate GetClearPathHandler ()
        {
            if (cb_clearPath == null)
                cb_clearPath = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearPath);
            return cb_clearPath;
        }

        /// <summary>
        /// No arguments to convert; only the layer wrapper is looked up before the managed
        /// ClearPath runs.
        /// </summary>
        static void n_ClearPath (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Layers.Vector.PathLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.PathLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearPath ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for clearPath, resolved on first use.
        /// </summary>
        static IntPtr id_clearPath;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/method[@name='clearPath' and count(parameter)=0]"
        [Register ("clearPath", "()V", "GetClearPathHandler")]
        public virtual unsafe void ClearPath ()
        {
            if (id_clearPath == IntPtr.Zero)
                id_clearPath = JNIEnv.GetMethodID (class_ref, "clearPath", "()V");
            // With no arguments, the argument-free CallVoidMethod overloads are used and there is
            // nothing to release afterwards.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_clearPath);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "clearPath", "()V"));
        }

        /// <summary>
        /// Delegate for Java calling setLineString with a double array.
        /// </summary>
        static Delegate cb_setLineString_arrayD;
#pragma warning disable 0169
        static Delegate GetSetLineString_arrayDHandler ()
        {
            if (cb_setLineString_arrayD == null)
                cb_setLineString_arrayD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLineString_arrayD);
            return cb_setLineString_arrayD;
        }

        /// <summary>
        /// GetArray gives the managed override its own double[] holding the Java array's values.
        /// CopyArray afterwards writes that array back, so any element changes the override makes
        /// reach the Java caller's array.
        /// </summary>
        static void n_SetLineString_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_lonLat)
        {
            global::Org.Jalmerel.Layers.Vector.PathLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.PathLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            double[] lonLat = (double[]) JNIEnv.GetArray (native_lonLat, JniHandleOwnership.DoNotTransfer, typeof (double));
            __this.SetLineString (lonLat);
            // The copy-back is skipped when no managed array was produced.
            if (lonLat != null)
                JNIEnv.CopyArray (lonLat, native_lonLat);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setLineString, whose single parameter is a Java double[] ([D in the
        /// signature).
        /// </summary>
        static IntPtr id_setLineString_arrayD;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/method[@name='setLineString' and count(parameter)=1 and parameter[1][@type='double[]']]"
        [Register ("setLineString", "([D)V", "GetSetLineString_arrayDHandler")]
        public virtual unsafe void SetLineString (double[] lonLat)
        {
            if (id_setLineString_arrayD == IntPtr.Zero)
                id_setLineString_arrayD = JNIEnv.GetMethodID (class_ref, "setLineString", "([D)V");
            // NewArray creates a Java double[] with lonLat's values; for example a managed {1.5,
            // 2.5} becomes a two-element Java array passed as the only argument.
            IntPtr native_lonLat = JNIEnv.NewArray (lonLat);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_lonLat);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setLineString_arrayD, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setLineString", "([D)V"), __args);
            } finally {
                // Only when lonLat is non-null are values copied back, the local reference deleted
                // and the array kept alive. The copy-back makes any edits the Java method made to
                // its array visible in the caller's lonLat.
                if (lonLat != null) {
                    JNIEnv.CopyArray (native_lonLat, lonLat);
                    JNIEnv.DeleteLocalRef (native_lonLat);
                    global::System.GC.KeepAlive (lonLat);
                }
            }
        }

        /// <summary>
        /// Delegate for Java calling setPoints with a java.util.Collection.
        /// </summary>
        static Delegate cb_setPoints_Ljava_util_Collection_;
#pragma warning disable 0169
        static Delegate GetSetPoints_Ljava_util_Collection_Handler ()
        {
            if (cb_setPoints_Ljava_util_Collection_ == null)
                cb_setPoints_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPoints_Ljava_util_Collection_);
            return cb_setPoints_Ljava_util_Collection_;
        }

        /// <summary>
        /// Same marshalling as addPoints: the Java collection is wrapped without ownership and
        /// passed to the managed SetPoints so an override can act on it.
        /// </summary>
        static void n_SetPoints_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pts)
        {
            global::Org.Jalmerel.Layers.Vector.PathLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.PathLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.ICollection<global::Org.Jalmerel.Core.GeoPoint> pts = global::Android.Runtime.JavaCollection<global::Org.Jalmerel.Core.GeoPoint>.FromJniHandle (native_pts, JniHandleOwnership.DoNotTransfer);
            __this.SetPoints (pts);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setPoints, which shares its argument type with addPoints but is a separate
        /// Java method.
        /// </summary>
        static IntPtr id_setPoints_Ljava_util_Collection_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/method[@name='setPoints' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
        [Register ("setPoints", "(Ljava/util/Collection;)V", "GetSetPoints_Ljava_util_Collection_Handler")]
        public virtual unsafe void SetPoints (global::System.Collections.Generic.ICollection<global::Org.Jalmerel.Core.GeoPoint> pts)
        {
            if (id_setPoints_Ljava_util_Collection_ == IntPtr.Zero)
                id_setPoints_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "setPoints", "(Ljava/util/Collection;)V");
            // Converts the managed collection to a Java collection handle, just as AddPoints does,
            // before Java receives it.
            IntPtr native_pts = global::Android.Runtime.JavaCollection<global::Org.Jalmerel.Core.GeoPoint>.ToLocalJniHandle (pts);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_pts);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setPoints_Ljava_util_Collection_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setPoints", "(Ljava/util/Collection;)V"), __args);
            } finally {
                // Releases the local collection reference even if the Java call fails, then keeps
                // pts alive until this point.
                JNIEnv.DeleteLocalRef (native_pts);
                global::System.GC.KeepAlive (pts);
            }
        }

        /// <summary>
        /// Delegate for Java calling setStyle on a managed subclass instance.
        /// </summary>
        static Delegate cb_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_;
#pragma warning disable 0169
        static Delegate GetSetStyle_Lorg_jalmerel_layers_vector_geometries_Style_Handler ()
        {
            if (cb_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_ == null)
                cb_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lorg_jalmerel_layers_vector_geometries_Style_);
            return cb_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_;
        }

        /// <summary>
        /// Wraps the incoming Style without taking ownership and passes it to the managed SetStyle.
        /// </summary>
        static void n_SetStyle_Lorg_jalmerel_layers_vector_geometries_Style_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
        {
            global::Org.Jalmerel.Layers.Vector.PathLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.PathLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Layers.Vector.Geometries.Style style = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style> (native_style, JniHandleOwnership.DoNotTransfer);
            __this.SetStyle (style);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setStyle, resolved once against PathLayer's class.
        /// </summary>
        static IntPtr id_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='PathLayer']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.vector.geometries.Style']]"
        [Register ("setStyle", "(Lorg/jalmerel/layers/vector/geometries/Style;)V", "GetSetStyle_Lorg_jalmerel_layers_vector_geometries_Style_Handler")]
        public virtual unsafe void SetStyle (global::Org.Jalmerel.Layers.Vector.Geometries.Style style)
        {
            // Unlike assigning MStyle, which writes the Java field directly, this goes through the
            // Java setStyle method and whatever that method does besides storing the value.
            if (id_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
                id_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID (class_ref, "setStyle", "(Lorg/jalmerel/layers/vector/geometries/Style;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (style);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setStyle", "(Lorg/jalmerel/layers/vector/geometries/Style;)V"), __args);
            } finally {
                // style must outlive the Java call because the JValue holds only its handle.
                global::System.GC.KeepAlive (style);
            }
        }

    }
}
