/*
 * Binds the Java RenderTheme class so .NET code can call it and .NET subclasses can override it.
 * Most bound members come as a pair. The public member resolves its JNI method ID once into a
 * static field and calls into Java. A static n_ callback, built lazily by the Get…Handler method
 * named in its Register attribute, takes calls coming from Java, finds the .NET wrapper for the
 * Java this and calls the .NET member, which may be an override. Calls choose a virtual or a
 * non-virtual JNI call by comparing GetType() with ThresholdType. StyleSet is a nested wrapper
 * with only handle plumbing.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Theme.Carto
{
    [global::Android.Runtime.Register ("org/jalmerel/theme/carto/RenderTheme", DoNotGenerateAcw=true)]
    public class RenderTheme : global::Java.Lang.Object, global::Org.Jalmerel.Theme.IRenderTheme
    {
        /// <summary>
        /// Filled by FindClass on the first read of class_ref. ThresholdClass and every cached
        /// method-ID lookup in this class go through it.
        /// </summary>
        internal static new nint java_class_handle;
        internal new static nint class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("org/jalmerel/theme/carto/RenderTheme", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and .NET type this binding stands
        /// for. Every instance member tests GetType() against ThresholdType to decide how to call
        /// Java.
        /// </summary>
        protected override nint ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (RenderTheme); }
        }

        /// <summary>
        /// Wraps an existing Java reference. The transfer argument decides whether the wrapper
        /// takes over that reference or only borrows it.
        /// </summary>
        protected RenderTheme (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static nint id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.carto']/class[@name='RenderTheme']/constructor[@name='RenderTheme' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public RenderTheme ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java side created this peer, so no second
            // Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a .NET subclass, the Java object is created from the subclass's own Java
                // type so that Java can reach its overrides. Using the base constructor ID would
                // build a plain RenderTheme instead.
                if (GetType () != typeof (RenderTheme)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Creation runs in two steps: StartCreateInstance allocates and yields a local ref
                // that SetHandle takes over, then FinishCreateInstance runs the Java constructor.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Holds the delegate for n_IsMapsforgeTheme. It is built on the first call of its handler
        /// getter and reused after that.
        /// </summary>
        static Delegate cb_isMapsforgeTheme;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute on IsMapsforgeTheme.
        /// JNINativeWrapper.CreateDelegate wraps n_IsMapsforgeTheme so it can be called from Java.
        /// </summary>
        static Delegate GetIsMapsforgeThemeHandler ()
        {
            if (cb_isMapsforgeTheme == null)
                cb_isMapsforgeTheme = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMapsforgeTheme);
            return cb_isMapsforgeTheme;
        }

        /// <summary>
        /// Entry point for calls from Java. It looks up the .NET object bound to native__this
        /// without taking over the borrowed reference, then reads the managed property, so a .NET
        /// override answers.
        /// </summary>
        static bool n_IsMapsforgeTheme (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Theme.Carto.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Carto.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsMapsforgeTheme;
        }
#pragma warning restore 0169

        static IntPtr id_isMapsforgeTheme;
        public virtual unsafe bool IsMapsforgeTheme {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.carto']/class[@name='RenderTheme']/method[@name='isMapsforgeTheme' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isMapsforgeTheme", "()Z", "GetIsMapsforgeThemeHandler")]
            get {
                // Method ID resolved only on first use; zero means not yet looked up.
                if (id_isMapsforgeTheme == IntPtr.Zero)
                    id_isMapsforgeTheme = JNIEnv.GetMethodID (class_ref, "isMapsforgeTheme", "()Z");
                try {

                    // When the exact bound type is used, a normal virtual call is made. A subclass
                    // instead calls the Java implementation non-virtually, resolving the ID on
                    // each call, so a base call from an override does not dispatch back into that
                    // override.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod (Handle, id_isMapsforgeTheme);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMapsforgeTheme", "()Z"));
            } finally {
                }
            }
        }

        static Delegate cb_getLevels;
#pragma warning disable 0169
        static Delegate GetGetLevelsHandler ()
        {
            if (cb_getLevels == null)
                cb_getLevels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLevels);
            return cb_getLevels;
        }

        /// <summary>
        /// A JNI int maps directly to a .NET int, so the value passes back to Java unconverted.
        /// </summary>
        static int n_GetLevels (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Theme.Carto.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Carto.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Levels;
        }
#pragma warning restore 0169

        static IntPtr id_getLevels;
        public virtual unsafe int Levels {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.carto']/class[@name='RenderTheme']/method[@name='getLevels' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getLevels", "()I", "GetGetLevelsHandler")]
            get {
                if (id_getLevels == IntPtr.Zero)
                    id_getLevels = JNIEnv.GetMethodID (class_ref, "getLevels", "()I");
                try {

                    // Virtual call for the bound type, non-virtual call to the Java implementation
                    // for subclasses; see IsMapsforgeTheme.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (Handle, id_getLevels);
                    else
                        return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevels", "()I"));
            } finally {
                }
            }
        }

        static Delegate cb_getMapBackground;
#pragma warning disable 0169
        static Delegate GetGetMapBackgroundHandler ()
        {
            if (cb_getMapBackground == null)
                cb_getMapBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMapBackground);
            return cb_getMapBackground;
        }

        /// <summary>
        /// Returns the managed MapBackground value to Java as a plain int.
        /// </summary>
        static int n_GetMapBackground (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Theme.Carto.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Carto.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MapBackground;
        }
#pragma warning restore 0169

        static IntPtr id_getMapBackground;
        public virtual unsafe int MapBackground {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.carto']/class[@name='RenderTheme']/method[@name='getMapBackground' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getMapBackground", "()I", "GetGetMapBackgroundHandler")]
            get {
                if (id_getMapBackground == IntPtr.Zero)
                    id_getMapBackground = JNIEnv.GetMethodID (class_ref, "getMapBackground", "()I");
                try {

                    // Dispatches the same way as Levels: a virtual call for the exact type and a
                    // non-virtual call for subclasses.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (Handle, id_getMapBackground);
                    else
                        return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapBackground", "()I"));
            } finally {
                }
            }
        }

        static Delegate cb_dispose;
#pragma warning disable 0169
        static Delegate GetDisposeHandler ()
        {
            if (cb_dispose == null)
                cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
            return cb_dispose;
        }

        /// <summary>
        /// Calls from Java land here and run the managed Dispose, which may be a subclass override.
        /// </summary>
        static void n_Dispose (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Theme.Carto.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Carto.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Dispose ();
        }
#pragma warning restore 0169

        static IntPtr id_dispose;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.carto']/class[@name='RenderTheme']/method[@name='dispose' and count(parameter)=0]"
        [global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
        public virtual unsafe void Dispose ()
        {
            // Only invokes Java dispose(); nothing in this method changes the wrapper's Handle.
            if (id_dispose == IntPtr.Zero)
                id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_dispose);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
            } finally {
            }
        }

        static IntPtr id_main_arrayLjava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.carto']/class[@name='RenderTheme']/method[@name='main' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
        [global::Android.Runtime.Register ("main", "([Ljava/lang/String;)V", "")]
        public static unsafe void Main (string[] args)
        {
            // Static method ID looked up once. Static calls need no virtual/non-virtual choice.
            if (id_main_arrayLjava_lang_String_ == IntPtr.Zero)
                id_main_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "main", "([Ljava/lang/String;)V");
            // NewArray builds a new Java String[] local ref holding the elements of args.
            IntPtr native_args = JNIEnv.NewArray (args);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_args);
                JNIEnv.CallStaticVoidMethod  (class_ref, id_main_arrayLjava_lang_String_, __args);
            } finally {
                // Once the call returns, the elements are copied from the Java array back into
                // args, so changes Java made show up in .NET. Then the local ref is freed.
                if (args != null) {
                    JNIEnv.CopyArray (native_args, args);
                    JNIEnv.DeleteLocalRef (native_args);
                    GC.KeepAlive (args);
                }
            }
        }

        static Delegate cb_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I;
#pragma warning disable 0169
        static Delegate GetMatchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_IHandler ()
        {
            if (cb_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I == null)
                cb_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_MatchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I);
            return cb_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I;
        }

        /// <summary>
        /// Both object arguments are wrapped without taking over Java's references. The managed
        /// MatchElement result is turned into a new Java array returned to the caller.
        /// </summary>
        static IntPtr n_MatchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_tags, int zoomLevel)
        {
            global::Org.Jalmerel.Theme.Carto.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Carto.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.GeometryBuffer.GeometryType p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeometryBuffer.GeometryType> (native_type, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.TagSet p1 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.TagSet> (native_tags, JniHandleOwnership.DoNotTransfer);
            var __ret = JNIEnv.NewArray (__this.MatchElement (p0, p1, zoomLevel));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.carto']/class[@name='RenderTheme']/method[@name='matchElement' and count(parameter)=3 and parameter[1][@type='org.jalmerel.core.GeometryBuffer.GeometryType'] and parameter[2][@type='org.jalmerel.core.TagSet'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register ("matchElement", "(Lorg/jalmerel/core/GeometryBuffer$GeometryType;Lorg/jalmerel/core/TagSet;I)[Lorg/jalmerel/theme/styles/RenderStyle;", "GetMatchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_IHandler")]
        public virtual unsafe global::Org.Jalmerel.Theme.Styles.RenderStyle[] MatchElement (global::Org.Jalmerel.Core.GeometryBuffer.GeometryType type, global::Org.Jalmerel.Core.TagSet tags, int zoomLevel)
        {
            // Method ID cached after the first lookup; the signature returns a RenderStyle array.
            if (id_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I == IntPtr.Zero)
                id_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I = JNIEnv.GetMethodID (class_ref, "matchElement", "(Lorg/jalmerel/core/GeometryBuffer$GeometryType;Lorg/jalmerel/core/TagSet;I)[Lorg/jalmerel/theme/styles/RenderStyle;");
            try {
                // Three JValue slots in signature order: geometry type, tag set, then zoom level
                // as an int.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (type);
                __args [1] = new JValue (tags);
                __args [2] = new JValue (zoomLevel);
                global::Org.Jalmerel.Theme.Styles.RenderStyle[] __rsval;
                // GetArray receives the returned array's local ref with TransferLocalRef, so it
                // converts the array to RenderStyle[] and takes over freeing the ref.
                if (GetType () == ThresholdType)
                    __rsval = (global::Org.Jalmerel.Theme.Styles.RenderStyle[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Theme.Styles.RenderStyle));
                else
                    __rsval = (global::Org.Jalmerel.Theme.Styles.RenderStyle[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matchElement", "(Lorg/jalmerel/core/GeometryBuffer$GeometryType;Lorg/jalmerel/core/TagSet;I)[Lorg/jalmerel/theme/styles/RenderStyle;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Theme.Styles.RenderStyle));
                return __rsval;
            } finally {
                // Keeps both argument wrappers reachable until the Java call has finished with
                // their handles.
                GC.KeepAlive (type);
                GC.KeepAlive (tags);
            }
        }

        static Delegate cb_scaleTextSize_F;
#pragma warning disable 0169
        static Delegate GetScaleTextSize_FHandler ()
        {
            if (cb_scaleTextSize_F == null)
                cb_scaleTextSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ScaleTextSize_F);
            return cb_scaleTextSize_F;
        }

        /// <summary>
        /// Passes the float from Java straight to the managed ScaleTextSize, which may be
        /// overridden.
        /// </summary>
        static void n_ScaleTextSize_F (IntPtr jnienv, IntPtr native__this, float scaleFactor)
        {
            global::Org.Jalmerel.Theme.Carto.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Carto.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ScaleTextSize (scaleFactor);
        }
#pragma warning restore 0169

        static IntPtr id_scaleTextSize_F;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.carto']/class[@name='RenderTheme']/method[@name='scaleTextSize' and count(parameter)=1 and parameter[1][@type='float']]"
        [global::Android.Runtime.Register ("scaleTextSize", "(F)V", "GetScaleTextSize_FHandler")]
        public virtual unsafe void ScaleTextSize (float scaleFactor)
        {
            // ID resolved once for the (F)V signature: takes a float and returns nothing.
            if (id_scaleTextSize_F == IntPtr.Zero)
                id_scaleTextSize_F = JNIEnv.GetMethodID (class_ref, "scaleTextSize", "(F)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (scaleFactor);

                // Virtual call for the bound type; a subclass calls the Java method non-virtually
                // so a base call from an override reaches Java.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_scaleTextSize_F, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleTextSize", "(F)V"), __args);
            } finally {
            }
        }

        static Delegate cb_transformKey_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetTransformKey_Ljava_lang_String_Handler ()
        {
            if (cb_transformKey_Ljava_lang_String_ == null)
                cb_transformKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TransformKey_Ljava_lang_String_);
            return cb_transformKey_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string is read into a .NET string without taking over the reference. The
        /// managed result becomes a new Java string local ref, which is returned to Java.
        /// </summary>
        static IntPtr n_TransformKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            global::Org.Jalmerel.Theme.Carto.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Carto.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
            var __ret = JNIEnv.NewString (__this.TransformKey (p0));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_transformKey_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.carto']/class[@name='RenderTheme']/method[@name='transformKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("transformKey", "(Ljava/lang/String;)Ljava/lang/String;", "GetTransformKey_Ljava_lang_String_Handler")]
        public virtual unsafe string TransformKey (string key)
        {
            if (id_transformKey_Ljava_lang_String_ == IntPtr.Zero)
                id_transformKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "transformKey", "(Ljava/lang/String;)Ljava/lang/String;");
            // The key becomes a Java string local ref, which the finally block deletes after the
            // call.
            IntPtr native_key = JNIEnv.NewString (key);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_key);
                string __rsval;
                // The returned Java string's local ref is passed with TransferLocalRef, so
                // GetString both reads it and frees it.
                if (GetType () == ThresholdType)
                    __rsval = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_transformKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __rsval = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transformKey", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
                return __rsval;
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
            }
        }

        static Delegate cb_transformTag_Lorg_jalmerel_core_Tag_;
#pragma warning disable 0169
        static Delegate GetTransformTag_Lorg_jalmerel_core_Tag_Handler ()
        {
            if (cb_transformTag_Lorg_jalmerel_core_Tag_ == null)
                cb_transformTag_Lorg_jalmerel_core_Tag_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TransformTag_Lorg_jalmerel_core_Tag_);
            return cb_transformTag_Lorg_jalmerel_core_Tag_;
        }

        /// <summary>
        /// The Tag wrapper is fetched without taking over Java's reference. ToLocalJniHandle gives
        /// Java a local reference to the returned Tag's Java object.
        /// </summary>
        static IntPtr n_TransformTag_Lorg_jalmerel_core_Tag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
        {
            global::Org.Jalmerel.Theme.Carto.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Carto.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.Tag p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tag> (native_tag, JniHandleOwnership.DoNotTransfer);
            var __ret = JNIEnv.ToLocalJniHandle (__this.TransformTag (p0));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_transformTag_Lorg_jalmerel_core_Tag_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.carto']/class[@name='RenderTheme']/method[@name='transformTag' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.Tag']]"
        [global::Android.Runtime.Register ("transformTag", "(Lorg/jalmerel/core/Tag;)Lorg/jalmerel/core/Tag;", "GetTransformTag_Lorg_jalmerel_core_Tag_Handler")]
        public virtual unsafe global::Org.Jalmerel.Core.Tag TransformTag (global::Org.Jalmerel.Core.Tag tag)
        {
            // ID cached after the first lookup for the Tag to Tag signature.
            if (id_transformTag_Lorg_jalmerel_core_Tag_ == IntPtr.Zero)
                id_transformTag_Lorg_jalmerel_core_Tag_ = JNIEnv.GetMethodID (class_ref, "transformTag", "(Lorg/jalmerel/core/Tag;)Lorg/jalmerel/core/Tag;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (tag);
                global::Org.Jalmerel.Core.Tag __retval;
                // The result's local ref goes to GetObject with TransferLocalRef, so the returned
                // Tag wrapper takes over that reference.
                if (GetType () == ThresholdType)
                    __retval = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tag> (JNIEnv.CallObjectMethod  (Handle, id_transformTag_Lorg_jalmerel_core_Tag_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __retval = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tag> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transformTag", "(Lorg/jalmerel/core/Tag;)Lorg/jalmerel/core/Tag;"), __args), JniHandleOwnership.TransferLocalRef);
                return __retval;
            } finally {
                // Keeps the tag argument reachable until Java is done with its handle.
                GC.KeepAlive (tag);
            }
        }

        static Delegate cb_updateStyles;
#pragma warning disable 0169
        static Delegate GetUpdateStylesHandler ()
        {
            if (cb_updateStyles == null)
                cb_updateStyles = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateStyles);
            return cb_updateStyles;
        }

        /// <summary>
        /// Calls from Java run the managed UpdateStyles, so a .NET override takes effect.
        /// </summary>
        static void n_UpdateStyles (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Theme.Carto.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Carto.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateStyles ();
        }
#pragma warning restore 0169

        static IntPtr id_updateStyles;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.carto']/class[@name='RenderTheme']/method[@name='updateStyles' and count(parameter)=0]"
        [global::Android.Runtime.Register ("updateStyles", "()V", "GetUpdateStylesHandler")]
        public virtual unsafe void UpdateStyles ()
        {
            // ID looked up on the first call and reused after that.
            if (id_updateStyles == IntPtr.Zero)
                id_updateStyles = JNIEnv.GetMethodID (class_ref, "updateStyles", "()V");
            try {
                try {
                    // Same dispatch rule as the other members: a virtual call for the exact type,
                    // a non-virtual call for subclasses.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_updateStyles);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateStyles", "()V"));
            } finally {
                }
            } finally {
            }
        }

        /// <summary>
        /// Wraps the nested Java class RenderTheme$StyleSet. Only class lookup, threshold members
        /// and the handle constructor are bound, so none of its Java methods can be called from
        /// here.
        /// </summary>
        [global::Android.Runtime.Register ("org/jalmerel/theme/carto/RenderTheme$StyleSet", DoNotGenerateAcw=true)]
        public class StyleSet : global::Java.Lang.Object
        {
            /// <summary>
            /// A separate cache from the outer class, because it resolves the nested class name.
            /// </summary>
            internal static new nint java_class_handle;
            internal new static nint class_ref {
                get {
                    return global::Android.Runtime.JNIEnv.FindClass ("org/jalmerel/theme/carto/RenderTheme$StyleSet", ref java_class_handle);
                }
            }

            protected override nint ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (global::Org.Jalmerel.Theme.Carto.RenderTheme.StyleSet); }
            }

            protected StyleSet (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }
        }
    }
}
