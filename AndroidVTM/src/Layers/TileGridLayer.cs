/*
 * Exposes a Java tile-grid layer class to C# through JNI. Each public constructor packs its
 * arguments into a JValue array, has the Java side build the object, and stores the returned
 * reference as this wrapper's handle. The Java class reference and each constructor's method ID
 * are looked up on first use and cached in static fields shared by all instances. A runtime type
 * check chooses between building the exact Java class through a cached method ID and building a C#
 * subclass through its signature string.
 */
using Android.Runtime;
using Org.Jalmerel.Map;
using Org.Jalmerel.Theme.Styles;
using System;

namespace Org.Jalmerel.Layers
{
    [Register("org/jalmerel/layers/TileGridLayer", DoNotGenerateAcw = true)]
	public class TileGridLayer : GenericLayer
	{
        // Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='TileGridLayer']"
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// FindClass fills java_class_handle through the ref on first use, and later reads reuse
        /// that cached value.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/jalmerel/layers/TileGridLayer", ref java_class_handle);
            }
        }

        /// <summary>
        /// Gives the base binding class the Java class and C# type that this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(TileGridLayer); }
        }

        /// <summary>
        /// Wraps a Java object that already exists, and transfer says what happens to ownership of
        /// the incoming JNI reference.
        /// </summary>
        protected TileGridLayer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Stays zero until the first exact-type construction with this signature, and holds the
        /// looked-up constructor ID after that.
        /// </summary>
        static IntPtr id_ctor_Lorg_jalmerel_map_Map_ = IntPtr.Zero;
        [Register(".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
        public unsafe TileGridLayer(global::Org.Jalmerel.Map.Map map) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object already backs this wrapper, so
            // creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The slot order must match the JNI signature, here a single Map reference.
            var __args = stackalloc JValue[1];
            __args[0] = new JValue(map);
            // A C# subclass is created by its own type and the signature string, because the
            // cached method ID belongs to TileGridLayer's Java class alone.
            if (GetType() != typeof(TileGridLayer))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(Lorg/jalmerel/map/Map;)V", __args),JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lorg/jalmerel/map/Map;)V", __args);
                return;
            }

            // The method ID is fetched once and reused by every later construction with this
            // signature.
            if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
            // StartCreateInstance is called first and FinishCreateInstance second, and SetHandle
            // must come between them because FinishCreateInstance reads Handle.
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args);
            // Keeps the managed map reachable until the native calls that read its reference from
            // __args have returned.
            GC.KeepAlive(map);
        }

        /// <summary>
        /// Cached constructor ID for the (Map, float) overload, filled lazily in the same way as
        /// the one-argument ID.
        /// </summary>
        static IntPtr id_ctor_Lorg_jalmerel_map_Map_F = IntPtr.Zero;
        [Register(".ctor", "(Lorg/jalmerel/map/Map;F)V", "")]
        public unsafe TileGridLayer(global::Org.Jalmerel.Map.Map map, float scale) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Two slots are used, with map first and scale second, matching
            // "(Lorg/jalmerel/map/Map;F)V".
            var __args = stackalloc JValue[2];
            __args[0] = new JValue(map);
            __args[1] = new JValue(scale);
            if (GetType() != typeof(TileGridLayer))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(Lorg/jalmerel/map/Map;F)V", __args),JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lorg/jalmerel/map/Map;F)V", __args);
                return;
            }

            if (id_ctor_Lorg_jalmerel_map_Map_F == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_map_Map_F = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/jalmerel/map/Map;F)V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_jalmerel_map_Map_F, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_F, __args);
            GC.KeepAlive(map);
        }

        /// <summary>
        /// Cached constructor ID for the (Map, int, float, int) overload.
        /// </summary>
        static IntPtr id_ctor_Lorg_jalmerel_map_Map_IFI = IntPtr.Zero;
        [Register(".ctor", "(Lorg/jalmerel/map/Map;IFI)V", "")]
        public unsafe TileGridLayer(global::Org.Jalmerel.Map.Map map, int color, float width, int repeat) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Four slots hold map, color, width and repeat, in the order that the signature IFI
            // expects after the Map.
            var __args = stackalloc JValue[4];
            __args[0] = new JValue(map);
            __args[1] = new JValue(color);
            __args[2] = new JValue(width);
            __args[3] = new JValue(repeat);
            // The subclass branch uses the same signature string, so it passes the same four
            // values.
            if (GetType() != typeof(TileGridLayer))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(Lorg/jalmerel/map/Map;IFI)V", __args),JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lorg/jalmerel/map/Map;IFI)V", __args);
                return;
            }

            if (id_ctor_Lorg_jalmerel_map_Map_IFI == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_map_Map_IFI = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/jalmerel/map/Map;IFI)V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_jalmerel_map_Map_IFI, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_IFI, __args);
            GC.KeepAlive(map);
        }

        /// <summary>
        /// Cached constructor ID for the overload that also takes a TextStyle.
        /// </summary>
        static IntPtr id_ctor_Lorg_jalmerel_map_Map_IFLorg_jalmerel_theme_styles_TextStyle_I = IntPtr.Zero;
        [Register(".ctor", "(Lorg/jalmerel/map/Map;IFLorg/jalmerel/theme/styles/TextStyle;I)V", "")]
        public unsafe TileGridLayer(global::Org.Jalmerel.Map.Map map, int color, float width, TextStyle text, int repeat) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Five slots are used here, and the TextStyle sits between width and repeat, as it
            // does in the signature.
            var __args = stackalloc JValue[5];
            __args[0] = new JValue(map);
            __args[1] = new JValue(color);
            __args[2] = new JValue(width);
            __args[3] = new JValue(text);
            __args[4] = new JValue(repeat);
            if (GetType() != typeof(TileGridLayer))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(Lorg/jalmerel/map/Map;IFLorg/jalmerel/theme/styles/TextStyle;I)V", __args),JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lorg/jalmerel/map/Map;IFLorg/jalmerel/theme/styles/TextStyle;I)V", __args);
                return;
            }

            if (id_ctor_Lorg_jalmerel_map_Map_IFLorg_jalmerel_theme_styles_TextStyle_I == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_map_Map_IFLorg_jalmerel_theme_styles_TextStyle_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/jalmerel/map/Map;IFLorg/jalmerel/theme/styles/TextStyle;I)V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_jalmerel_map_Map_IFLorg_jalmerel_theme_styles_TextStyle_I, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_IFLorg_jalmerel_theme_styles_TextStyle_I, __args);
            GC.KeepAlive(map);
            // The TextStyle is also an object reference in __args, so it is kept alive together
            // with map until construction has finished.
            GC.KeepAlive(text);
        }
    }
}
