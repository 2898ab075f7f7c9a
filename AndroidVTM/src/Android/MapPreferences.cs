/*
 * Wraps a Java preferences object so C# code can call its clear, load and save methods through
 * JNI, and so Java can call back into C# overrides of them. Each public method caches a Java
 * method ID, packs its arguments into a stack-allocated JValue array and calls the Java object
 * behind Handle. Each also has a static n_ callback, handed to the runtime by its Get…Handler
 * method, which finds the C# wrapper and calls the virtual C# method. All of them share the class
 * reference cached in java_class_handle.
 */
using System;

using Android.Runtime;

namespace Org.Jalmerel.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.android']/class[@name='MapPreferences']"
    [global::Android.Runtime.Register("org/jalmerel/android/MapPreferences", DoNotGenerateAcw=true)]
    public class MapPreferences : global::Java.Lang.Object
    {

        /// <summary>
        /// Filled by FindClass through the ref argument on first use of class_ref and reused after
        /// that, so the class lookup happens once per process.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/jalmerel/android/MapPreferences", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark the class whose Java methods this wrapper binds.
        /// Each method compares GetType() against ThresholdType to choose between a virtual and a
        /// nonvirtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (MapPreferences); }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer value tells the base class whether this
        /// wrapper now owns the given reference or must leave it alone.
        /// </summary>
        protected MapPreferences(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        /// <summary>
        /// Constructor method ID, looked up only when the exact type MapPreferences is constructed.
        /// The subclass path passes a signature string instead.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_Landroid_content_Context_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.android']/class[@name='MapPreferences']/constructor[@name='MapPreferences' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
        [Register (".ctor", "(Ljava/lang/String;Landroid/content/Context;)V", "")]
        public unsafe MapPreferences (string name, global::Android.Content.Context ctx) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already attached, for example when Java itself
            // created the object. Building a second Java instance here would replace that peer.
            if (Handle != IntPtr.Zero)
                return;

            // The C# string becomes a Java local reference. The finally block deletes it whether
            // construction succeeds or throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                // Two slots in the Java constructor's parameter order: the String first, then the
                // Context.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_name);
                __args [1] = new JValue (ctx);
                // For a C# subclass, StartCreateInstance receives the runtime type rather than
                // class_ref. The new Java object then belongs to the subclass's Java type, so
                // Java-side calls can reach the C# overrides.
                if (GetType () != typeof (MapPreferences)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Landroid/content/Context;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // The object is first allocated and attached with SetHandle, and only then is
                    // the Java constructor run. Because of this order, the wrapper already exists
                    // if the constructor calls back into C#.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Landroid/content/Context;)V", __args);
                    return;
                }

                // For the exact type, the constructor ID is resolved once against class_ref and
                // reused by later constructions.
                if (id_ctor_Ljava_lang_String_Landroid_content_Context_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Landroid/content/Context;)V");
                // TransferLocalRef hands the new local reference to the wrapper, which then
                // manages its lifetime.
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Landroid_content_Context_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Landroid_content_Context_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
                // Keeps ctx and its Java handle reachable until the JNI calls above have used the
                // value copied into __args.
                GC.KeepAlive (ctx);
            }
        }
        /// <summary>
        /// Holds the delegate once it is created, so every registration gets the same instance and
        /// the garbage collector cannot reclaim it while Java may still call it.
        /// </summary>
        static Delegate cb_clear;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Clear. The runtime calls it when binding the Java
        /// method to C#, and it builds the delegate on first request.
        /// </summary>
        static Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
            return cb_clear;
        }

        /// <summary>
        /// Entry point when Java invokes clear. GetObject finds the C# wrapper for the Java object
        /// without taking ownership, and the virtual call lets a C# override run.
        /// </summary>
        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Android.MapPreferences __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.MapPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Clear ();
        }
#pragma warning restore 0169

        static IntPtr id_clear;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android']/class[@name='MapPreferences']/method[@name='clear' and count(parameter)=0]"
        [Register ("clear", "()V", "GetClearHandler")]
        public virtual unsafe void Clear ()
        {
            // The method ID is resolved lazily from class_ref and cached in the static field.
            if (id_clear == IntPtr.Zero)
                id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
            // For the exact type, a virtual call lets Java dispatch normally. In a subclass, a
            // base Clear call from an override must reach this class's Java code directly; a
            // virtual call would dispatch back into the override and recurse. On that path the ID
            // is looked up again on every call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_clear);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
        }
        /// <summary>
        /// Delegate cache for the MapPosition overload of load. It stays separate from the Map
        /// overload because each Java signature registers its own handler.
        /// </summary>
        static Delegate cb_load_Lorg_jalmerel_core_MapPosition_;
#pragma warning disable 0169
        static Delegate GetLoad_Lorg_jalmerel_core_MapPosition_Handler ()
        {
            if (cb_load_Lorg_jalmerel_core_MapPosition_ == null)
                cb_load_Lorg_jalmerel_core_MapPosition_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Load_Lorg_jalmerel_core_MapPosition_);
            return cb_load_Lorg_jalmerel_core_MapPosition_;
        }

        /// <summary>
        /// Converts both references without taking ownership, since the Java caller still holds
        /// them, and returns the C# result as the Java boolean.
        /// </summary>
        static bool n_Load_Lorg_jalmerel_core_MapPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pos)
        {
            global::Org.Jalmerel.Android.MapPreferences __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.MapPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.MapPosition pos = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_pos, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Load (pos);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_load_Lorg_jalmerel_core_MapPosition_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android']/class[@name='MapPreferences']/method[@name='load' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.MapPosition']]"
        [Register ("load", "(Lorg/jalmerel/core/MapPosition;)Z", "GetLoad_Lorg_jalmerel_core_MapPosition_Handler")]
        public virtual unsafe bool Load (global::Org.Jalmerel.Core.MapPosition pos)
        {
            // The signature string selects the MapPosition overload of Java load. The C# overloads
            // resolve to distinct Java methods only through these signatures.
            if (id_load_Lorg_jalmerel_core_MapPosition_ == IntPtr.Zero)
                id_load_Lorg_jalmerel_core_MapPosition_ = JNIEnv.GetMethodID (class_ref, "load", "(Lorg/jalmerel/core/MapPosition;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (pos);
            bool __ret;
            // Dispatch follows the same rule as Clear: a virtual call for the exact type, and a
            // nonvirtual call to this class's implementation for a subclass.
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod  (Handle, id_load_Lorg_jalmerel_core_MapPosition_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "load", "(Lorg/jalmerel/core/MapPosition;)Z"), __args);
            // Keeps pos alive past the JNI call, so its handle, already copied into __args, cannot
            // be released while Java is using it.
            GC.KeepAlive (pos);
            return __ret;
        }
        /// <summary>
        /// Delegate cache for the Map overload of load, kept apart from the MapPosition one.
        /// </summary>
        static Delegate cb_load_Lorg_jalmerel_map_Map_;
#pragma warning disable 0169
        static Delegate GetLoad_Lorg_jalmerel_map_Map_Handler ()
        {
            if (cb_load_Lorg_jalmerel_map_Map_ == null)
                cb_load_Lorg_jalmerel_map_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Load_Lorg_jalmerel_map_Map_);
            return cb_load_Lorg_jalmerel_map_Map_;
        }

        /// <summary>
        /// Java-to-C# path for load with a Map argument. It ends in the virtual Load(Map), so a C#
        /// subclass override decides the boolean Java receives.
        /// </summary>
        static bool n_Load_Lorg_jalmerel_map_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_map)
        {
            global::Org.Jalmerel.Android.MapPreferences __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.MapPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Map.Map map = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Map> (native_map, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Load (map);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_load_Lorg_jalmerel_map_Map_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android']/class[@name='MapPreferences']/method[@name='load' and count(parameter)=1 and parameter[1][@type='org.jalmerel.map.Map']]"
        [Register ("load", "(Lorg/jalmerel/map/Map;)Z", "GetLoad_Lorg_jalmerel_map_Map_Handler")]
        public virtual unsafe bool Load (global::Org.Jalmerel.Map.Map map)
        {
            // A separate static ID field is needed because this overload has its own Java
            // signature and therefore its own method ID.
            if (id_load_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
                id_load_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID (class_ref, "load", "(Lorg/jalmerel/map/Map;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (map);
            bool __ret;
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod  (Handle, id_load_Lorg_jalmerel_map_Map_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "load", "(Lorg/jalmerel/map/Map;)Z"), __args);
            // Keeps map's wrapper alive until the boolean has come back from Java.
            GC.KeepAlive (map);
            return __ret;
        }
        /// <summary>
        /// Delegate cache for the MapPosition overload of save, which returns nothing to Java.
        /// </summary>
        static Delegate cb_save_Lorg_jalmerel_core_MapPosition_;
#pragma warning disable 0169
        static Delegate GetSave_Lorg_jalmerel_core_MapPosition_Handler ()
        {
            if (cb_save_Lorg_jalmerel_core_MapPosition_ == null)
                cb_save_Lorg_jalmerel_core_MapPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Save_Lorg_jalmerel_core_MapPosition_);
            return cb_save_Lorg_jalmerel_core_MapPosition_;
        }

        /// <summary>
        /// Unlike the load callbacks, nothing is returned. The Java side sees only that the C# Save
        /// call completed or threw.
        /// </summary>
        static void n_Save_Lorg_jalmerel_core_MapPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pos)
        {
            global::Org.Jalmerel.Android.MapPreferences __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.MapPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.MapPosition pos = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_pos, JniHandleOwnership.DoNotTransfer);
            __this.Save (pos);
        }
#pragma warning restore 0169

        static IntPtr id_save_Lorg_jalmerel_core_MapPosition_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android']/class[@name='MapPreferences']/method[@name='save' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.MapPosition']]"
        [Register ("save", "(Lorg/jalmerel/core/MapPosition;)V", "GetSave_Lorg_jalmerel_core_MapPosition_Handler")]
        public virtual unsafe void Save (global::Org.Jalmerel.Core.MapPosition pos)
        {
            // Resolved once against class_ref with the void-returning save signature for a
            // MapPosition argument.
            if (id_save_Lorg_jalmerel_core_MapPosition_ == IntPtr.Zero)
                id_save_Lorg_jalmerel_core_MapPosition_ = JNIEnv.GetMethodID (class_ref, "save", "(Lorg/jalmerel/core/MapPosition;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (pos);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_save_Lorg_jalmerel_core_MapPosition_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "save", "(Lorg/jalmerel/core/MapPosition;)V"), __args);
            // The argument is held alive until the Java call returns, as in the load methods.
            GC.KeepAlive (pos);
        }
        static Delegate cb_save_Lorg_jalmerel_map_Map_;
#pragma warning disable 0169
        static Delegate GetSave_Lorg_jalmerel_map_Map_Handler ()
        {
            if (cb_save_Lorg_jalmerel_map_Map_ == null)
                cb_save_Lorg_jalmerel_map_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Save_Lorg_jalmerel_map_Map_);
            return cb_save_Lorg_jalmerel_map_Map_;
        }

        /// <summary>
        /// Java-to-C# path for save with a Map argument. It wraps both references without ownership
        /// and dispatches to the virtual Save(Map).
        /// </summary>
        static void n_Save_Lorg_jalmerel_map_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_map)
        {
            global::Org.Jalmerel.Android.MapPreferences __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.MapPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Map.Map map = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Map> (native_map, JniHandleOwnership.DoNotTransfer);
            __this.Save (map);
        }
#pragma warning restore 0169

        static IntPtr id_save_Lorg_jalmerel_map_Map_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android']/class[@name='MapPreferences']/method[@name='save' and count(parameter)=1 and parameter[1][@type='org.jalmerel.map.Map']]"
        [Register ("save", "(Lorg/jalmerel/map/Map;)V", "GetSave_Lorg_jalmerel_map_Map_Handler")]
        public virtual unsafe void Save (global::Org.Jalmerel.Map.Map map)
        {
            // The ID for this overload is cached separately from the MapPosition save, since the
            // two signatures differ.
            if (id_save_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
                id_save_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID (class_ref, "save", "(Lorg/jalmerel/map/Map;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (map);
            // Virtual dispatch for the exact type. For a subclass, a nonvirtual call keeps a base
            // Save call inside an override from re-entering that override.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_save_Lorg_jalmerel_map_Map_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "save", "(Lorg/jalmerel/map/Map;)V"), __args);
            GC.KeepAlive (map);
        }

    }
}
