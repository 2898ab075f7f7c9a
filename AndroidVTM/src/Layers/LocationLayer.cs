/*
 * Exposes a Java layer class to C# through JNI. Each member looks up a Java field or method ID
 * once, caches it in a static IntPtr, and then reads, writes or calls through the wrapped object's
 * Handle. The two constructors create the Java peer, choosing between a subclass path and a direct
 * constructor call. SetPosition forwards three doubles to Java's setPosition, while
 * n_SetPosition_DDD carries Java calls back into the C# SetPosition. class_ref resolves the Java
 * class used by the ID lookups, so it must resolve before those members can work.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers
{
    [Register("org/jalmerel/layers/LocationLayer", DoNotGenerateAcw = true)]
    public class LocationLayer : Layer
    {
        /// <summary>
        /// Cached JNI field ID for locationRenderer. Zero means it has not been looked up yet, and
        /// whichever accessor runs first fills it.
        /// </summary>
        static IntPtr locationRenderer_jfieldId;

        [Register("locationRenderer")]
        public unsafe Org.Jalmerel.Renderer.LocationRenderer LocationRenderer
        {
            get
            {
                if (locationRenderer_jfieldId == IntPtr.Zero)
                    locationRenderer_jfieldId = JNIEnv.GetFieldID(class_ref, "locationRenderer", "Lorg/jalmerel/renderer/LocationRenderer;");
                var __v = JNIEnv.GetObjectField(Handle, locationRenderer_jfieldId);
                // TransferLocalRef hands the local reference from GetObjectField to the returned
                // wrapper, so the getter needs no DeleteLocalRef, unlike the setter.
                return Java.Lang.Object.GetObject<Org.Jalmerel.Renderer.LocationRenderer>(__v, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (locationRenderer_jfieldId == IntPtr.Zero)
                    locationRenderer_jfieldId = JNIEnv.GetFieldID(class_ref, "locationRenderer", "Lorg/jalmerel/renderer/LocationRenderer;");
                // A new local reference is made for the value, and the finally block deletes it
                // even if SetField throws, so repeated sets do not pile up local references.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, locationRenderer_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Filled by FindClass on the first read of class_ref, so later reads reuse the same class
        /// reference.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("org/jalmerel/layers/LocationLayer", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark the boundary SetPosition uses to choose between
        /// virtual and nonvirtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(LocationLayer); }
        }

        /// <summary>
        /// Wraps an existing Java object, and transfer says whether the wrapper takes over the
        /// reference.
        /// </summary>
        protected LocationLayer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static IntPtr id_ctor_Lorg_jalmerel_map_Map_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='LocationLayer']/constructor[@name='LocationLayer' and count(parameter)=1 and parameter[1][@type='org.jalmerel.map.Map']]"
        [Register(".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
        public unsafe LocationLayer(global::Org.Jalmerel.Map.Map map) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already attached, and creating another would
            // leave two Java objects for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(map);
                // For a C# subclass, the Java object is created from the subclass's own runtime
                // type with the signature string, so Java-side calls reach the subclass. The
                // cached-ID path below fits LocationLayer itself only.
                if (((object) this).GetType() != typeof(LocationLayer))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(((object) this).GetType(), "(Lorg/jalmerel/map/Map;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Lorg/jalmerel/map/Map;)V", __args);
                    return;
                }

                // The constructor method ID is looked up once and reused by later instances.
                if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
                    id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args);
            }
            finally
            {
                // Keeps map reachable until the Java constructor has used the JValue that holds
                // its handle, so the GC cannot collect it mid-call.
                global::System.GC.KeepAlive(map);
            }
        }

        static IntPtr id_ctor_Lorg_jalmerel_map_Map_F;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='LocationLayer']/constructor[@name='LocationLayer' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='float']]"
        [Register(".ctor", "(Lorg/jalmerel/map/Map;F)V", "")]
        public unsafe LocationLayer(global::Org.Jalmerel.Map.Map map, float scale) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Argument order must match the JNI signature "(Lorg/jalmerel/map/Map;F)V": the map
                // first, then the float scale.
                JValue* __args = stackalloc JValue[2];
                // Argument slots follow the signature order: the map first, then the float.
                __args[0] = new JValue(map);
                __args[1] = new JValue(scale);
                // Same subclass-versus-direct split as in the one-argument constructor.
                if (((object) this).GetType() != typeof(LocationLayer))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(((object) this).GetType(), "(Lorg/jalmerel/map/Map;F)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Lorg/jalmerel/map/Map;F)V", __args);
                    return;
                }

                if (id_ctor_Lorg_jalmerel_map_Map_F == IntPtr.Zero)
                    id_ctor_Lorg_jalmerel_map_Map_F = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/jalmerel/map/Map;F)V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_jalmerel_map_Map_F, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_F, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(map);
            }
        }

        /// <summary>
        /// Built once and kept in a static field so it stays referenced while Java may call it.
        /// </summary>
        static Delegate cb_setPosition_DDD;

        /// <summary>
        /// Named in the Register attribute on SetPosition, so this supplies the native callback
        /// when Java invokes setPosition.
        /// </summary>
        static Delegate GetSetPosition_DDDHandler()
        {
            if (cb_setPosition_DDD == null)
                cb_setPosition_DDD = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, double, double, double>) n_SetPosition_DDD);
            return cb_setPosition_DDD;
        }

        static void n_SetPosition_DDD(IntPtr jnienv, IntPtr native__this, double latitude, double longitude, double accuracy)
        {
            // DoNotTransfer because the reference belongs to the Java caller, and the wrapper must
            // not delete it.
            var __this = Java.Lang.Object.GetObject<LocationLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually, so a C# override of SetPosition receives calls that start in
            // Java.
            __this.SetPosition(latitude, longitude, accuracy);
        }

        static IntPtr id_setPosition_DDD;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='LocationLayer']/method[@name='setPosition' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
        [Register("setPosition", "(DDD)V", "GetSetPosition_DDDHandler")]
        public virtual unsafe void SetPosition(double latitude, double longitude, double accuracy)
        {
            if (id_setPosition_DDD == IntPtr.Zero)
                id_setPosition_DDD = JNIEnv.GetMethodID(class_ref, "setPosition", "(DDD)V");
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(latitude);
            __args[1] = new JValue(longitude);
            __args[2] = new JValue(accuracy);
            // An exact LocationLayer uses a normal virtual call. A subclass calls LocationLayer's
            // Java method nonvirtually instead, because a virtual call would reach the subclass's
            // Java override. That override forwards back to C#, and a base call there would loop.
            if (((object) this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setPosition_DDD, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPosition", "(DDD)V"), __args);
        }
    }
}
