/*
 * Binds a Java utility class so .NET code can ask whether a theme file is a Mapsforge theme. The
 * one static method looks up the Java class and its method ID the first time it runs and keeps
 * both in static fields. It then calls the Java method through JNI, passing the theme as the only
 * argument.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Theme
{
    [global::Android.Runtime.RegisterAttribute ("org/jalmerel/theme/ThemeUtils", DoNotGenerateAcw=true)]
    public sealed class ThemeUtils : global::Java.Lang.Object
    {
        internal static IntPtr java_class_handle;

        internal static IntPtr class_ref 
        {
            // FindClass gets the cache by ref, so the class search runs only while
            // java_class_handle is still zero, and the result is stored there for later calls.
            get { return JNIEnv.FindClass ("org/jalmerel/theme/ThemeUtils", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass { 
            get { return class_ref; }
        }


        protected override global::System.Type ThresholdType {
            get { return typeof (ThemeUtils); }
        }

        internal ThemeUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_isMapsforgeTheme_Lorg_jalmerel_theme_ThemeFile_;
        [global::Android.Runtime.RegisterAttribute ("isMapsforgeTheme", "(Lorg/jalmerel/theme/ThemeFile;)Z", "")]
        public static unsafe bool IsMapsforgeTheme (global::Org.Jalmerel.Theme.IThemeFile theme)
        {
            // A zero ID means the method has not been looked up yet; once resolved, the same ID
            // serves every later call.
            if (id_isMapsforgeTheme_Lorg_jalmerel_theme_ThemeFile_ == IntPtr.Zero)
                id_isMapsforgeTheme_Lorg_jalmerel_theme_ThemeFile_ = JNIEnv.GetStaticMethodID (class_ref, "isMapsforgeTheme", "(Lorg/jalmerel/theme/ThemeFile;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (theme);
            bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isMapsforgeTheme_Lorg_jalmerel_theme_ThemeFile_, __args);
            // Keeps the theme wrapper reachable until the Java call returns, so its Java reference
            // stays valid while Java reads the argument.
            GC.KeepAlive (theme);
            return __ret;
        }

    }
}
