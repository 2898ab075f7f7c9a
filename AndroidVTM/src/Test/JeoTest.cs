/*
 * Exposes a Java class to .NET through JNI: a no-argument constructor and a static IndoorSketch
 * that forwards a Map and a file name to the Java static method of that name. The Java class
 * reference and each method ID are looked up on first use and cached in static fields, so later
 * calls reuse them.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Test
{
    [global::Android.Runtime.Register ("org/jalmerel/test/JeoTest", DoNotGenerateAcw=true)]
    public class JeoTest : global::Java.Lang.Object
    {
        /// <summary>
        /// Cache slot that FindClass fills by reference on the first read of class_ref; zero until
        /// then.
        /// </summary>
        internal static new nint java_class_handle;
        internal new static nint class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("org/jalmerel/test/JeoTest", ref java_class_handle);
            }
        }

        protected override nint ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (JeoTest); }
        }

        protected JeoTest (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static nint id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.test']/class[@name='JeoTest']/constructor[@name='JeoTest' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public JeoTest ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A .NET subclass gets its Java object built from its own Java type, so the cached
                // base constructor ID below is not used for it.
                if (GetType () != typeof (JeoTest)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // StartCreateInstance allocates the object and returns a local ref that SetHandle
                // takes over; FinishCreateInstance then runs the constructor on it.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        static IntPtr id_indoorSketch_Lorg_jalmerel_map_Map_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.test']/class[@name='JeoTest']/method[@name='indoorSketch' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("indoorSketch", "(Lorg/jalmerel/map/Map;Ljava/lang/String;)V", "")]
        public static unsafe void IndoorSketch (global::Org.Jalmerel.Map.Map map, string file)
        {
            if (id_indoorSketch_Lorg_jalmerel_map_Map_Ljava_lang_String_ == IntPtr.Zero)
                id_indoorSketch_Lorg_jalmerel_map_Map_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "indoorSketch", "(Lorg/jalmerel/map/Map;Ljava/lang/String;)V");
            // The string becomes a JNI local reference, freed in finally whether or not the Java
            // call throws.
            IntPtr native_file = JNIEnv.NewString (file);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (map);
                __args [1] = new JValue (native_file);
                JNIEnv.CallStaticVoidMethod  (class_ref, id_indoorSketch_Lorg_jalmerel_map_Map_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_file);
                // Keeps the map wrapper reachable until the Java call returns, so its handle stays
                // valid throughout.
                GC.KeepAlive (map);
            }
        }
    }
}
