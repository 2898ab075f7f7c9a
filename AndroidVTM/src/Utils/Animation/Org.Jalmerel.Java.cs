/*
 * Exposes a Java easing helper and its easing-type enum to C# over JNI, and wraps Java objects
 * that implement a tile-cache reader interface so managed code can read their stream and tile.
 * Every member follows one pattern: resolve a Java class reference, look up a method or field ID
 * once and cache it, pack arguments into JValue slots, make the JNI call, then wrap the returned
 * local reference in a managed object that takes ownership of it. The reader wrapper also works
 * the other way, with static n_ handlers that let Java call into a managed implementation and
 * receive JNI handles back.
 */
using System;
using System.IO;
using Android.Runtime;
using Java.IO;

namespace Org.Jalmerel.Utils.Animation
{
    [global::Android.Runtime.RegisterAttribute("org/jalmerel/utils/animation/Easing", DoNotGenerateAcw = true)]
    public class Easing : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the class reference once FindClass has resolved it; it stays zero until class_ref
        /// is first read.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Each read goes through FindClass with the cached handle passed by ref, so the class is
        /// looked up only on first use and reused afterwards.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/jalmerel/utils/animation/Easing", ref java_class_handle);
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
        /// managed type this wrapper binds.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(Easing); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over and later
        /// frees the passed reference.
        /// </summary>
        protected Easing(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached ID of the Java no-argument constructor, filled on the first direct construction
        /// of Easing.
        /// </summary>
        static IntPtr id_ctor;

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe Easing() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle here means the base call has already bound this object to a Java
            // instance, so creating another one would leave two Java objects for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs its own Java peer class, so the instance is created from
            // the runtime type rather than from Easing's class and constructor ID.
            if (GetType() != typeof(Easing))
            {
                // TransferLocalRef hands the new local reference to this wrapper, which promotes
                // and owns it, so it is not leaked.
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Plain Easing path: the constructor ID is looked up once and reused for later
            // instances.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Cached static method ID for the Java ease method, resolved on first call.
        /// </summary>
        static IntPtr id_ease_JJFLorg_jalmerel_utils_animation_Easing_Type_;

        /// <summary>
        /// The signature string must match the Java method exactly (two longs, a float, the enum,
        /// returning float), or the method ID lookup fails at runtime.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("ease", "(JJFLorg/jalmerel/utils/animation/Easing$Type;)F", "")]
        public unsafe static float Ease(long start, long current, float duration, global::Org.Jalmerel.Utils.Animation.Easing.Type easingType)
        {
            if (id_ease_JJFLorg_jalmerel_utils_animation_Easing_Type_ == IntPtr.Zero)
                id_ease_JJFLorg_jalmerel_utils_animation_Easing_Type_ = JNIEnv.GetStaticMethodID(class_ref, "ease", "(JJFLorg/jalmerel/utils/animation/Easing$Type;)F");
            // Arguments go into a stack-allocated JValue block in the same order as the Java
            // parameters, so no heap allocation is made per call.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(start);
            __args[1] = new JValue(current);
            __args[2] = new JValue(duration);
            __args[3] = new JValue(easingType);
            float __ret = JNIEnv.CallStaticFloatMethod(class_ref, id_ease_JJFLorg_jalmerel_utils_animation_Easing_Type_, __args);
            // Keeps the managed enum wrapper reachable until the JNI call has returned; without it
            // the GC could collect the wrapper and release its Java reference while the native
            // call still uses it.
            GC.KeepAlive(easingType);
            return __ret;
        }

        /// <summary>
        /// Managed view of the Java enum nested in Easing; each constant is fetched from its Java
        /// static field.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("org/jalmerel/utils/animation/Easing$Type", DoNotGenerateAcw = true)]
        public sealed class Type : global::Java.Lang.Enum
        {
            internal static IntPtr java_class_handle;

            internal static IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("org/jalmerel/utils/animation/Easing$Type", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return typeof(Type); }
            }

            /// <summary>
            /// Used by the runtime to wrap enum references returned from Java.
            /// </summary>
            internal Type(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            static IntPtr id_valueOf_Ljava_lang_String_;

            [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lorg/jalmerel/utils/animation/Easing$Type;", "")]
            public unsafe static global::Org.Jalmerel.Utils.Animation.Easing.Type ValueOf(string name)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jalmerel/utils/animation/Easing$Type;");
                // The managed string is copied into a new Java string local reference, which must
                // be deleted by hand because nothing else owns it.
                IntPtr native_name = JNIEnv.NewString(name);
                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_name);
                    var __rm = JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args);
                    // The result becomes a managed wrapper that owns the returned local reference;
                    // a name with no matching constant makes the Java valueOf throw, which
                    // surfaces as an exception here.
                    global::Org.Jalmerel.Utils.Animation.Easing.Type __retval = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type>(__rm, JniHandleOwnership.TransferLocalRef);
                    return __retval;
                }
                finally
                {
                    // Runs even when the call throws, so the Java string reference is always
                    // released.
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            static IntPtr id_values;
            [global::Android.Runtime.RegisterAttribute("values", "()[Lorg/jalmerel/utils/animation/Easing$Type;", "")]
            public unsafe static global::Org.Jalmerel.Utils.Animation.Easing.Type[] Values()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lorg/jalmerel/utils/animation/Easing$Type;");
                var __rm = JNIEnv.CallStaticObjectMethod(class_ref, id_values);
                // GetArray copies the Java array into a managed array of wrappers and, under
                // TransferLocalRef, frees the array's local reference.
                return (global::Org.Jalmerel.Utils.Animation.Easing.Type[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(global::Org.Jalmerel.Utils.Animation.Easing.Type));
            }

            /// <summary>
            /// Each constant has its own cached field ID; the ID is resolved once, but the field
            /// value is read over JNI on every property access.
            /// </summary>
            static IntPtr QUINT_INOUT_jfieldId;

            [global::Android.Runtime.RegisterAttribute("QUINT_INOUT")]
            public static global::Org.Jalmerel.Utils.Animation.Easing.Type QuintInout
            {
                get
                {
                    if (QUINT_INOUT_jfieldId == IntPtr.Zero)
                        QUINT_INOUT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "QUINT_INOUT", "Lorg/jalmerel/utils/animation/Easing$Type;");
                    // Reading the static field yields a fresh local reference, which the returned
                    // wrapper takes over.
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type>(JNIEnv.GetStaticObjectField(class_ref, QUINT_INOUT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr QUART_INOUT_jfieldId;

            [global::Android.Runtime.RegisterAttribute("QUART_INOUT")]
            public static global::Org.Jalmerel.Utils.Animation.Easing.Type QuartInout
            {
                get
                {
                    if (QUART_INOUT_jfieldId == IntPtr.Zero)
                        QUART_INOUT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "QUART_INOUT", "Lorg/jalmerel/utils/animation/Easing$Type;");
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type>(JNIEnv.GetStaticObjectField(class_ref, QUART_INOUT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr EXPO_OUT_jfieldId;

            [global::Android.Runtime.RegisterAttribute("EXPO_OUT")]
            public static global::Org.Jalmerel.Utils.Animation.Easing.Type ExpoOut
            {
                get
                {
                    if (EXPO_OUT_jfieldId == IntPtr.Zero)
                        EXPO_OUT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXPO_OUT", "Lorg/jalmerel/utils/animation/Easing$Type;");
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type>(JNIEnv.GetStaticObjectField(class_ref, EXPO_OUT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr QUAD_INOUT_jfieldId;

            [global::Android.Runtime.RegisterAttribute("QUAD_INOUT")]
            public static global::Org.Jalmerel.Utils.Animation.Easing.Type QuadInout
            {
                get
                {
                    if (QUAD_INOUT_jfieldId == IntPtr.Zero)
                        QUAD_INOUT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "QUAD_INOUT", "Lorg/jalmerel/utils/animation/Easing$Type;");

                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type>(JNIEnv.GetStaticObjectField(class_ref, QUAD_INOUT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr SINE_INOUT_jfieldId;

            [global::Android.Runtime.RegisterAttribute("SINE_INOUT")]
            public static global::Org.Jalmerel.Utils.Animation.Easing.Type SineInout
            {
                get
                {
                    if (SINE_INOUT_jfieldId == IntPtr.Zero)
                        SINE_INOUT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SINE_INOUT", "Lorg/jalmerel/utils/animation/Easing$Type;");

                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type>(JNIEnv.GetStaticObjectField(class_ref, SINE_INOUT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr SINE_IN_jfieldId;

            [global::Android.Runtime.RegisterAttribute("SINE_IN")]
            public static global::Org.Jalmerel.Utils.Animation.Easing.Type SineIn
            {
                get
                {
                    if (SINE_IN_jfieldId == IntPtr.Zero)
                        SINE_IN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SINE_IN", "Lorg/jalmerel/utils/animation/Easing$Type;");

                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type>(JNIEnv.GetStaticObjectField(class_ref, SINE_IN_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr SINE_OUT_jfieldId;

            [global::Android.Runtime.RegisterAttribute("SINE_OUT")]
            public static global::Org.Jalmerel.Utils.Animation.Easing.Type SineOut
            {
                get
                {
                    if (SINE_OUT_jfieldId == IntPtr.Zero)
                        SINE_OUT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SINE_OUT", "Lorg/jalmerel/utils/animation/Easing$Type;");

                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type>(JNIEnv.GetStaticObjectField(class_ref, SINE_OUT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Like every constant getter here, this one returns null-free values only as far as
            /// the Java field holds a constant; the same pattern is repeated for each name.
            /// </summary>
            static IntPtr LINEAR_jfieldId;

            [global::Android.Runtime.RegisterAttribute("LINEAR")]
            public static global::Org.Jalmerel.Utils.Animation.Easing.Type Linear
            {
                get
                {
                    if (LINEAR_jfieldId == IntPtr.Zero)
                        LINEAR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "LINEAR", "Lorg/jalmerel/utils/animation/Easing$Type;");

                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type>(JNIEnv.GetStaticObjectField(class_ref, LINEAR_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr CUBIC_INOUT_jfieldId;

            [global::Android.Runtime.RegisterAttribute("CUBIC_INOUT")]
            public static global::Org.Jalmerel.Utils.Animation.Easing.Type CubicInout
            {
                get
                {
                    if (CUBIC_INOUT_jfieldId == IntPtr.Zero)
                        CUBIC_INOUT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CUBIC_INOUT", "Lorg/jalmerel/utils/animation/Easing$Type;");
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type>(JNIEnv.GetStaticObjectField(class_ref, CUBIC_INOUT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }
        }
    }
}

namespace Org.Jalmerel.Tiling
{
    /**
     *  ITileCache.TileReader (org.jalmerel.tiling.ITileCache.TileReader)
     */
    [global::Android.Runtime.Register("org/jalmerel/tiling/ITileCache$TileReader", DoNotGenerateAcw = true)]
    internal class ITileCacheTileReaderInvoker : global::Java.Lang.Object, ITileCacheTileReader
    {

        /// <summary>
        /// Resolved once when the type is initialized; used only by Validate to check that a handle
        /// really implements the interface.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("org/jalmerel/tiling/ITileCache$TileReader");

        /// <summary>
        /// Per-instance global reference to the object's actual runtime class, so method IDs are
        /// looked up on the concrete class rather than the interface.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(ITileCacheTileReaderInvoker); }
        }

        /// <summary>
        /// Goes through the runtime lookup, so a handle already bound to a managed object may come
        /// back as that object rather than a new invoker.
        /// </summary>
        public static ITileCacheTileReader GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ITileCacheTileReader>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, because it is evaluated as the constructor argument,
        /// so a wrong handle is rejected before any wrapper state exists.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "org.jalmerel.tiling.ITileCache.TileReader"));
            return handle;
        }

        /// <summary>
        /// Frees the global class reference first and zeroes it, so a second Dispose does not
        /// delete the same reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The class reference is fetched as a local reference, promoted to a global one that
        /// outlives this call, then the local one is deleted so local references do not pile up.
        /// </summary>
        public ITileCacheTileReaderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Delegate built once and reused whenever Java needs the native entry point for
        /// getInputStream.
        /// </summary>
        static Delegate cb_getInputStream;
#pragma warning disable 0169
        static Delegate GetGetInputStreamHandler()
        {
            if (cb_getInputStream == null)
                cb_getInputStream = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetInputStream);
            return cb_getInputStream;
        }

        /// <summary>
        /// Entry point when Java calls getInputStream on a managed implementation; DoNotTransfer
        /// leaves ownership of this with Java, and the managed Stream is turned into a Java
        /// InputStream local handle for the caller.
        /// </summary>
        static IntPtr n_GetInputStream(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileCacheTileReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(__this.InputStream);
        }
#pragma warning restore 0169

        /// <summary>
        /// An instance field, unlike the static IDs above, because it is resolved against this
        /// object's own class_ref.
        /// </summary>
        IntPtr id_getInputStream;
        public Stream InputStream
        {
            get
            {
                if (id_getInputStream == IntPtr.Zero)
                    id_getInputStream = JNIEnv.GetMethodID(class_ref, "getInputStream", "()Ljava/io/InputStream;");
                // The returned Java InputStream is wrapped as a .NET Stream that takes ownership
                // of the local reference.
                return global::Android.Runtime.InputStreamInvoker.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getInputStream), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getTile;
#pragma warning disable 0169
        static Delegate GetGetTileHandler()
        {
            if (cb_getTile == null)
                cb_getTile = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTile);
            return cb_getTile;
        }

        /// <summary>
        /// Java-side callback for getTile: the managed implementation's Tile is returned as a local
        /// handle that Java then owns.
        /// </summary>
        static IntPtr n_GetTile(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileCacheTileReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Tile);
        }
#pragma warning restore 0169

        IntPtr id_getTile;
        public global::Org.Jalmerel.Core.Tile Tile
        {
            get
            {
                if (id_getTile == IntPtr.Zero)
                    id_getTile = JNIEnv.GetMethodID(class_ref, "getTile", "()Lorg/jalmerel/core/Tile;");
                // Same lazy ID lookup as InputStream; the Java tile is wrapped in a managed object
                // that owns the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile>(JNIEnv.CallObjectMethod(Handle, id_getTile), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
