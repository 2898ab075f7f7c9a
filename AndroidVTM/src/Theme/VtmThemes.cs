/*
 * Exposes a Java enum of built-in map themes to .NET, and each constant can also be used where a
 * theme file is expected. Static properties read the enum constants, instance properties call the
 * Java getters and setter on the wrapped constant, and ValueOf and Values call the enum's static
 * methods. Each member looks up its JNI field or method ID on first use and keeps it in a static
 * field. All lookups resolve against the class handle that class_ref finds once and caches in
 * java_class_handle. Java references that come back are local references, and ownership passes to
 * the wrapper or conversion that receives them.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Theme
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from creating a Java callable wrapper, since the Java class
    /// already exists and this type only binds to it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("org/jalmerel/theme/VtmThemes", DoNotGenerateAcw=true)]
    public sealed class VtmThemes : global::Java.Lang.Enum, global::Org.Jalmerel.Theme.IThemeFile, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Cached JNI field ID of the BASEMAP constant; it stays zero until the getter first runs.
        /// </summary>
        static IntPtr BASEMAP_jfieldId;

        [global::Android.Runtime.Register ("BASEMAP")]
        public static global::Org.Jalmerel.Theme.VtmThemes Basemap {
            get {
                // A zero ID means the field has not been looked up yet; once set, it is reused for
                // every later read.
                if (BASEMAP_jfieldId == IntPtr.Zero)
                    BASEMAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BASEMAP", "Lorg/jalmerel/theme/VtmThemes;");
                // Each static field read yields a new local reference, and TransferLocalRef hands
                // it to GetObject so the returned wrapper owns and releases that reference.
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.VtmThemes> (JNIEnv.GetStaticObjectField (class_ref, BASEMAP_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The remaining constant getters repeat the BASEMAP pattern exactly and differ only in the
        /// Java field name they read.
        /// </summary>
        static IntPtr DEFAULT_jfieldId;

        [global::Android.Runtime.Register ("DEFAULT")]
        public static global::Org.Jalmerel.Theme.VtmThemes Default {
            get {
                if (DEFAULT_jfieldId == IntPtr.Zero)
                    DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lorg/jalmerel/theme/VtmThemes;");
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.VtmThemes> (JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr MAPZEN_jfieldId;

        [global::Android.Runtime.Register ("MAPZEN")]
        public static global::Org.Jalmerel.Theme.VtmThemes Mapzen {
            get {
                if (MAPZEN_jfieldId == IntPtr.Zero)
                    MAPZEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAPZEN", "Lorg/jalmerel/theme/VtmThemes;");
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.VtmThemes> (JNIEnv.GetStaticObjectField (class_ref, MAPZEN_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr NEWTRON_jfieldId;

        [global::Android.Runtime.Register ("NEWTRON")]
        public static global::Org.Jalmerel.Theme.VtmThemes Newtron {
            get {
                if (NEWTRON_jfieldId == IntPtr.Zero)
                    NEWTRON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEWTRON", "Lorg/jalmerel/theme/VtmThemes;");
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.VtmThemes> (JNIEnv.GetStaticObjectField (class_ref, NEWTRON_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr OPENMAPTILES_jfieldId;

        [global::Android.Runtime.Register ("OPENMAPTILES")]
        public static global::Org.Jalmerel.Theme.VtmThemes Openmaptiles {
            get {
                if (OPENMAPTILES_jfieldId == IntPtr.Zero)
                    OPENMAPTILES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPENMAPTILES", "Lorg/jalmerel/theme/VtmThemes;");
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.VtmThemes> (JNIEnv.GetStaticObjectField (class_ref, OPENMAPTILES_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr OSMAGRAY_jfieldId;

        [global::Android.Runtime.Register ("OSMAGRAY")]
        public static global::Org.Jalmerel.Theme.VtmThemes Osmagray {
            get {
                if (OSMAGRAY_jfieldId == IntPtr.Zero)
                    OSMAGRAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OSMAGRAY", "Lorg/jalmerel/theme/VtmThemes;");
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.VtmThemes> (JNIEnv.GetStaticObjectField (class_ref, OSMAGRAY_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr OSMARENDER_jfieldId;

        [global::Android.Runtime.Register ("OSMARENDER")]
        public static global::Org.Jalmerel.Theme.VtmThemes Osmarender {
            get {
                if (OSMARENDER_jfieldId == IntPtr.Zero)
                    OSMARENDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OSMARENDER", "Lorg/jalmerel/theme/VtmThemes;");
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.VtmThemes> (JNIEnv.GetStaticObjectField (class_ref, OSMARENDER_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr TRONRENDER_jfieldId;

        [global::Android.Runtime.Register ("TRONRENDER")]
        public static global::Org.Jalmerel.Theme.VtmThemes Tronrender {
            get {
                if (TRONRENDER_jfieldId == IntPtr.Zero)
                    TRONRENDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRONRENDER", "Lorg/jalmerel/theme/VtmThemes;");
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.VtmThemes> (JNIEnv.GetStaticObjectField (class_ref, TRONRENDER_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Shared by every member of this class; it holds the Java class reference once FindClass
        /// has resolved it, so later lookups skip the class search.
        /// </summary>
        internal static IntPtr java_class_handle;

        internal static IntPtr class_ref 
        {
            // The cache is passed by ref, so the search happens only while java_class_handle is
            // zero, and the found class is stored there.
            get { return JNIEnv.FindClass ("org/jalmerel/theme/VtmThemes", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this wrapper binds
        /// to, for the binding runtime's own use.
        /// </summary>
        protected override IntPtr ThresholdClass { 
            get { return class_ref; }
        }


        protected override global::System.Type ThresholdType {
            get { return typeof (VtmThemes); }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java instance; transfer states what kind of
        /// reference javaReference is and whether the wrapper takes it over.
        /// </summary>
        internal VtmThemes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_isMapsforgeTheme;
        public bool IsMapsforgeTheme {
            [global::Android.Runtime.RegisterAttribute ("isMapsforgeTheme", "()Z", "GetIsMapsforgeThemeHandler")]
            get {
                // The instance method ID is looked up on class_ref rather than on the object's
                // runtime class, then cached for later calls.
                if (id_isMapsforgeTheme == IntPtr.Zero)
                    id_isMapsforgeTheme = JNIEnv.GetMethodID (class_ref, "isMapsforgeTheme", "()Z");
                // Calls the method on this constant's Java object through Handle and returns the
                // Java boolean as is.
                return JNIEnv.CallBooleanMethod  (Handle, id_isMapsforgeTheme);
            }
        }

        static IntPtr id_getMenuCallback;
        static IntPtr id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
        /// <summary>
        /// Reads and writes the menu callback through the Java getter and setter on the wrapped
        /// constant, with each accessor caching its own method ID.
        /// </summary>
        public unsafe global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback MenuCallback {
            [global::Android.Runtime.RegisterAttribute ("getMenuCallback", "()Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;", "GetGetMenuCallbackHandler")]
            get {
                if (id_getMenuCallback == IntPtr.Zero)
                    id_getMenuCallback = JNIEnv.GetMethodID (class_ref, "getMenuCallback", "()Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;");
                // The returned local reference goes to GetObject, which wraps it as the callback
                // interface and takes ownership of it; a null Java result comes back as null.
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback> (JNIEnv.CallObjectMethod (Handle, id_getMenuCallback), JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.RegisterAttribute ("setMenuCallback", "(Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V", "GetSetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_Handler")]
            set {
                if (id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ == IntPtr.Zero)
                    id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ = JNIEnv.GetMethodID (class_ref, "setMenuCallback", "(Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V");
                JValue* __args = stackalloc JValue [1];
                // JValue(value) passes the Java handle behind the managed callback as the single
                // argument.
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod (Handle, id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_, __args);
                // Keeps the managed value reachable until the call has returned, so its Java peer
                // cannot be released while Java still uses the argument.
                GC.KeepAlive (value);
            }
        }

        static IntPtr id_getRelativePathPrefix;
        public string RelativePathPrefix {
            [global::Android.Runtime.RegisterAttribute ("getRelativePathPrefix", "()Ljava/lang/String;", "GetGetRelativePathPrefixHandler")]
            get {
                if (id_getRelativePathPrefix == IntPtr.Zero)
                    id_getRelativePathPrefix = JNIEnv.GetMethodID (class_ref, "getRelativePathPrefix", "()Ljava/lang/String;");
                // GetString copies the Java string into a .NET string, and TransferLocalRef makes
                // it delete the local reference afterwards.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRelativePathPrefix), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getRenderThemeAsStream;
        public global::System.IO.Stream RenderThemeAsStream {
            [global::Android.Runtime.RegisterAttribute ("getRenderThemeAsStream", "()Ljava/io/InputStream;", "GetGetRenderThemeAsStreamHandler")]
            get {
                if (id_getRenderThemeAsStream == IntPtr.Zero)
                    id_getRenderThemeAsStream = JNIEnv.GetMethodID (class_ref, "getRenderThemeAsStream", "()Ljava/io/InputStream;");
                // The Java InputStream is wrapped as a .NET Stream that reads through to it;
                // disposing the returned stream closes the Java stream, so callers should dispose
                // it after reading the theme.
                return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRenderThemeAsStream), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_valueOf_Ljava_lang_String_;
        /// <summary>
        /// Maps a constant name to that constant, for example "OSMARENDER" to Osmarender; Java's
        /// enum valueOf is case-sensitive and throws for a name that matches no constant, so
        /// "osmarender" fails.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lorg/jalmerel/theme/VtmThemes;", "")]
        public static unsafe global::Org.Jalmerel.Theme.VtmThemes ValueOf (string name)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jalmerel/theme/VtmThemes;");
            // The name becomes a Java string local reference that nothing else owns, so this
            // method must delete it itself.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_name);
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.VtmThemes> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even if the Java call throws, so the local reference to the name is
                // released on every path.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        static IntPtr id_values;
        [global::Android.Runtime.RegisterAttribute ("values", "()[Lorg/jalmerel/theme/VtmThemes;", "")]
        public static unsafe global::Org.Jalmerel.Theme.VtmThemes[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jalmerel/theme/VtmThemes;");
            // Java's values returns a fresh array of the constants in declaration order. GetArray
            // converts it into a managed array of wrappers and releases the Java array reference.
            return (global::Org.Jalmerel.Theme.VtmThemes[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Theme.VtmThemes));
        }

    }
}
