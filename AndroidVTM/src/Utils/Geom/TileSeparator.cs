/*
 * Wraps a Java object that is built from four floats (xmin, ymin, xmax, ymax), can take new bounds
 * through SetRect, and is handed a GeometryBuffer through Separate, which returns a bool. The
 * class handle, method IDs and callback delegates are static and filled on first use, so every
 * instance shares them. Managed calls choose a virtual or nonvirtual JNI call depending on whether
 * the object is exactly this type or a managed subclass. The n_* handlers let Java run a
 * subclass's overrides.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Org.Jalmerel.Core;
using Org.Jalmerel.Utils.Geom;

namespace Org.Jalmerel.Utils.Geom
{
    [Register("org/jalmerel/utils/geom/TileSeparator", DoNotGenerateAcw = true)]
    public class TileSeparator : Java.Lang.Object
    {
        /// <summary>
        /// Filled by FindClass the first time class_ref is read, then reused.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Cached ID of the four-float Java constructor, used only when the exact type is created.
        /// </summary>
        static IntPtr id_ctor_FFFF;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("org/jalmerel/utils/geom/TileSeparator", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(TileSeparator); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer says whether this wrapper takes
        /// ownership of it.
        /// </summary>
        protected TileSeparator(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        static Delegate cb_separate_Lorg_jalmerel_core_GeometryBuffer_;

        static IntPtr id_separate_Lorg_jalmerel_core_GeometryBuffer_;
        /// <summary>
        /// Builds the delegate named in Separate's Register attribute once; Java uses it to reach a
        /// managed override.
        /// </summary>
        static Delegate GetSeparate_Lorg_jalmerel_core_GeometryBuffer_Handler()
        {
            if (cb_separate_Lorg_jalmerel_core_GeometryBuffer_ == null)
                cb_separate_Lorg_jalmerel_core_GeometryBuffer_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_Separate_Lorg_jalmerel_core_GeometryBuffer_));
            return cb_separate_Lorg_jalmerel_core_GeometryBuffer_;
        }

        static bool n_Separate_Lorg_jalmerel_core_GeometryBuffer_(IntPtr jnienv, IntPtr native__this, IntPtr native_geom)
        {
            TileSeparator __this = GetObject<TileSeparator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both the separator and the GeometryBuffer are looked up without taking ownership of
            // their references.
            Org.Jalmerel.Core.GeometryBuffer geom = GetObject<Org.Jalmerel.Core.GeometryBuffer>(native_geom, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Separate(geom);
            return __ret;
        }

        [Register("separate", "(Lorg/jalmerel/core/GeometryBuffer;)Z", "GetSeparate_Lorg_jalmerel_core_GeometryBuffer_Handler")]
        public virtual unsafe bool Separate(Org.Jalmerel.Core.GeometryBuffer geom)
        {
            if (id_separate_Lorg_jalmerel_core_GeometryBuffer_ == IntPtr.Zero)
                id_separate_Lorg_jalmerel_core_GeometryBuffer_ = JNIEnv.GetMethodID(class_ref, "separate", "(Lorg/jalmerel/core/GeometryBuffer;)Z");
            // One slot, matching the single object parameter in
            // "(Lorg/jalmerel/core/GeometryBuffer;)Z".
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(geom);
            bool __rm;
            // Nonvirtual for subclasses, so an override that calls base runs this class's Java
            // separate instead of looping back through Java dispatch into itself.
            if (((object)this).GetType() == ThresholdType)
                __rm = JNIEnv.CallBooleanMethod(((Java.Lang.Object)this).Handle, id_separate_Lorg_jalmerel_core_GeometryBuffer_, __args);
            else
                __rm = JNIEnv.CallNonvirtualBooleanMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "separate", "(Lorg/jalmerel/core/GeometryBuffer;)Z"), __args);
            bool __retval = __rm;
            // Keeps the GeometryBuffer wrapper reachable until the Java call has returned.
            GC.KeepAlive(geom);
            return __retval;
        }

        static Delegate cb_setRect_FFFF;

        static IntPtr id_setRect_FFFF;
        /// <summary>
        /// Created once and cached; used when Java calls setRect on a managed subclass.
        /// </summary>
        static Delegate GetSetRect_FFFFHandler()
        {
            if (cb_setRect_FFFF == null)
                cb_setRect_FFFF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float, float, float, float>(n_SetRect_FFFF));
            return cb_setRect_FFFF;
        }

        static void n_SetRect_FFFF(IntPtr jnienv, IntPtr native__this, float xmin, float ymin, float xmax, float ymax)
        {
            // Looks up the wrapper without taking ownership, then passes the four floats
            // unchanged, in order, to the possibly overridden SetRect.
            TileSeparator __this = GetObject<TileSeparator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetRect(xmin, ymin, xmax, ymax);
        }

        [Register("setRect", "(FFFF)V", "GetSetRect_FFFFHandler")]
        public virtual unsafe void SetRect(float xmin, float ymin, float xmax, float ymax)
        {
            if (id_setRect_FFFF == IntPtr.Zero)
                id_setRect_FFFF = JNIEnv.GetMethodID(class_ref, "setRect", "(FFFF)V");
            // The slot order must follow "(FFFF)V": SetRect(1, 2, 3, 4) sends xmin=1, ymin=2,
            // xmax=3, ymax=4, and swapping slots would swap the bounds on the Java side.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(xmin);
            __args[1] = new JValue(ymin);
            __args[2] = new JValue(xmax);
            __args[3] = new JValue(ymax);
            // The same virtual/nonvirtual choice as in Separate.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_setRect_FFFF, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setRect", "(FFFF)V"), __args);
        }

        [Register(".ctor", "(FFFF)V", "")]
        public unsafe TileSeparator(float xmin, float ymin, float xmax, float ymax) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java object already exists, so construction stops here
            // and the floats are not used.
            if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Arguments are packed before the type check because both creation paths pass them to
            // the Java constructor.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(xmin);
            __args[1] = new JValue(ymin);
            __args[2] = new JValue(xmax);
            __args[3] = new JValue(ymax);
            // A managed subclass is created through its own Java type, found from the runtime type
            // and the "(FFFF)V" signature.
            if (((object)this).GetType() != typeof(TileSeparator))
            {
                this.SetHandle(JNIEnv.StartCreateInstance(((object)this).GetType(), "(FFFF)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(((Java.Lang.Object)this).Handle, "(FFFF)V", __args);
                return;
            }

            // The constructor ID is looked up once and reused for every later TileSeparator built
            // directly.
            if (id_ctor_FFFF == IntPtr.Zero)
                id_ctor_FFFF = JNIEnv.GetMethodID(class_ref, "<init>", "(FFFF)V");
            // SetHandle takes ownership of the new local reference before the Java constructor
            // runs, so the wrapper is already linked during construction.
            this.SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_FFFF, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(((Java.Lang.Object)this).Handle, class_ref, id_ctor_FFFF, __args);
        }
    }
}
