/*
 * Exposes a Java theme class to .NET, whose constructors take a file name and optionally a menu
 * callback, and whose properties read a theme flag, a menu callback, a relative path prefix and
 * the theme contents as a stream. Every member resolves the Java class through class_ref and
 * caches JNI method IDs in static fields on first use. Managed-to-Java calls are virtual when the
 * object is exactly ExternalRenderTheme and nonvirtual through ThresholdClass when it is a managed
 * subclass. For Java-to-managed calls, each Get…Handler builds and caches a delegate to a static
 * n_ method, which finds the managed peer and forwards to the matching property.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Theme
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='ExternalRenderTheme']"
    [global::Android.Runtime.Register("org/jalmerel/theme/ExternalRenderTheme", DoNotGenerateAcw = true)]
    public class ExternalRenderTheme : global::Java.Lang.Object, global::Org.Jalmerel.Theme.IThemeFile, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Global class reference filled by FindClass through its ref parameter on first use of
        /// class_ref and shared by all instances afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static new IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/jalmerel/theme/ExternalRenderTheme", ref java_class_handle);
            }
        }

        /// <summary>
        /// Java class used as the target of nonvirtual calls when a managed subclass calls into
        /// this binding.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in each accessor to tell an exact ExternalRenderTheme from a
        /// managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(ExternalRenderTheme); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes over the
        /// given reference.
        /// </summary>
        protected ExternalRenderTheme(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the one-argument Java constructor, looked up once and reused by later
        /// constructions.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_;
        //
        // Summary:
        //      Initializes a new instance of the Org.Jalmerel.Theme.ExternalRenderTheme class.
        //
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='ExternalRenderTheme']/constructor[@name='ExternalRenderTheme' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe ExternalRenderTheme(string fileName) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be bound before this body runs, for example when the Java side
            // created the object; creating a second Java object would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // NewString returns a local reference; the finally block deletes it whether or not
            // construction throws, so the local reference table does not fill up.
            IntPtr native_fileName = JNIEnv.NewString(fileName);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_fileName);
                // For a managed subclass, construction goes by the subclass type and signature
                // string rather than the cached ID, so the Java object created belongs to that
                // subclass.
                if (GetType() != typeof(ExternalRenderTheme))
                {
                    // TransferLocalRef hands the new local reference to this wrapper to own.
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;)V", __args);
                    return;
                }

                // Cached after the first construction of an exact ExternalRenderTheme.
                if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;)V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_, __args),
                    JniHandleOwnership.TransferLocalRef);

                // Construction takes two steps: StartCreateInstance yields the handle and
                // FinishCreateInstance completes it with the same arguments.
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_fileName);
            }
        }

        /// <summary>
        /// Separate method ID cache for the constructor that also takes a menu callback.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
        //
        // Summary:
        //      Initializes a new instance of the Org.Jalmerel.Theme.ExternalRenderTheme class.
        //
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='ExternalRenderTheme']/constructor[@name='ExternalRenderTheme' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.jalmerel.theme.XmlRenderThemeMenuCallback']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V", "")]
        public unsafe ExternalRenderTheme(string fileName, global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback menuCallback) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_fileName = JNIEnv.NewString(fileName);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_fileName);
                // The callback is passed as a JNI object argument built from the managed wrapper.
                __args[1] = new JValue(menuCallback);
                if (GetType() != typeof(ExternalRenderTheme))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V", __args);
                    return;
                }

                if (id_ctor_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_, __args),
                    JniHandleOwnership.TransferLocalRef);

                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_fileName);
                // Keeps the callback wrapper reachable until the Java constructor has used its
                // handle, so it cannot be collected mid-call.
                GC.KeepAlive(menuCallback);
            }
        }

        /// <summary>
        /// cb_ holds the delegate Java calls into; id_ holds the method ID used for calls out to
        /// Java.
        /// </summary>
        static Delegate cb_isMapsforgeTheme;
        static IntPtr id_isMapsforgeTheme;
        #pragma warning disable 1591
        public virtual bool IsMapsforgeTheme
        {
            // The attribute gives the Java method name, its signature (no arguments, boolean
            // result) and the handler that supplies the callback delegate.
            [global::Android.Runtime.Register("isMapsforgeTheme", "()Z", "GetIsMapsforgeThemeHandler")]
            get
            {
                if (id_isMapsforgeTheme == IntPtr.Zero)
                    id_isMapsforgeTheme = JNIEnv.GetMethodID(class_ref, "isMapsforgeTheme", "()Z");
                // A virtual call on a subclass instance could dispatch back to its managed
                // override and recurse, so subclasses call the Java implementation nonvirtually.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isMapsforgeTheme);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isMapsforgeTheme", "()Z"));
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Creates the delegate only once and keeps it in a static field, so every call returns the
        /// same delegate and it stays referenced.
        /// </summary>
        static Delegate GetIsMapsforgeThemeHandler()
        {
            if (cb_isMapsforgeTheme == null)
                cb_isMapsforgeTheme = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsMapsforgeTheme);
            return cb_isMapsforgeTheme;
        }

        /// <summary>
        /// Entry point from Java: the this reference is borrowed, so DoNotTransfer is used, and the
        /// property read may run a managed override.
        /// </summary>
        static bool n_IsMapsforgeTheme(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Theme.ExternalRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.ExternalRenderTheme>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsMapsforgeTheme;
        }

        static Delegate cb_getMenuCallback;
        static IntPtr id_getMenuCallback;
        /// <summary>
        /// Method ID for the setter, cached separately from the getter's.
        /// </summary>
        static IntPtr id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
        #pragma warning disable 1591
        public unsafe virtual global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback MenuCallback
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='ExternalRenderTheme']/method[@name='getMenuCallback' and count(parameter)=0]"
            [global::Android.Runtime.Register("getMenuCallback", "()Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;", "GetGetMenuCallbackHandler")]
            get
            {
                if (id_getMenuCallback == IntPtr.Zero)
                    id_getMenuCallback = JNIEnv.GetMethodID(class_ref, "getMenuCallback", "()Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;");
                // TransferLocalRef lets GetObject consume the local reference returned by the Java
                // call while producing the managed wrapper.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback>(JNIEnv.CallObjectMethod(Handle, id_getMenuCallback), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMenuCallback", "()Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;")), JniHandleOwnership.TransferLocalRef);
            }
            // Signature takes one callback argument and returns nothing; the named handler
            // supplies the delegate for Java-side calls.
            [global::Android.Runtime.Register("setMenuCallback", "(Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V", "GetSetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_Handler")]
            set
            {
                if (id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ == IntPtr.Zero)
                    id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ = JNIEnv.GetMethodID(class_ref, "setMenuCallback", "(Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V");
                // One-slot argument array on the stack, holding the new callback for the Java
                // setter.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setMenuCallback", "(Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V"), __args);
                // Keeps the value wrapper reachable until after the nonvirtual Java call has
                // completed.
                GC.KeepAlive(value);
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Lazily builds and caches the delegate that routes Java getMenuCallback calls to
        /// n_GetMenuCallback.
        /// </summary>
        static Delegate GetGetMenuCallbackHandler()
        {
            if (cb_getMenuCallback == null)
                cb_getMenuCallback = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMenuCallback);
            return cb_getMenuCallback;
        }

        /// <summary>
        /// ToLocalJniHandle turns the managed callback into a new local reference that Java
        /// receives as the return value.
        /// </summary>
        static IntPtr n_GetMenuCallback(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Theme.ExternalRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.ExternalRenderTheme>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.MenuCallback);
        }

        static Delegate cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
        /// <summary>
        /// Lazily builds and caches the delegate that routes Java setMenuCallback calls to the
        /// static setter entry point.
        /// </summary>
        static Delegate GetSetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_Handler()
        {
            if (cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ == null)
                cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_);
            return cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
        }

        /// <summary>
        /// Both references come from Java and stay owned by the caller, hence DoNotTransfer for the
        /// object and for the callback.
        /// </summary>
        static void n_SetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_menuCallback)
        {
            global::Org.Jalmerel.Theme.ExternalRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.ExternalRenderTheme>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback menuCallback = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback>(native_menuCallback, JniHandleOwnership.DoNotTransfer);
            __this.MenuCallback = menuCallback;
        }

        static Delegate cb_getRelativePathPrefix;
        /// <summary>
        /// Cached method ID for the Java getter of the relative path prefix.
        /// </summary>
        static IntPtr id_getRelativePathPrefix;
        #pragma warning disable 1591
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='ExternalRenderTheme']/method[@name='getRelativePathPrefix' and count(parameter)=0]"
        public unsafe virtual string RelativePathPrefix
        {
            [global::Android.Runtime.Register("getRelativePathPrefix", "()Ljava/lang/String;", "GetGetRelativePathPrefixHandler")]
            get
            {
                if (id_getRelativePathPrefix == IntPtr.Zero)
                    id_getRelativePathPrefix = JNIEnv.GetMethodID(class_ref, "getRelativePathPrefix", "()Ljava/lang/String;");
                // GetString converts the returned Java string to a .NET string and, with
                // TransferLocalRef, frees the local reference.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getRelativePathPrefix), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRelativePathPrefix", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Lazily builds and caches the delegate that routes Java calls of getRelativePathPrefix to
        /// n_GetRelativePathPrefix.
        /// </summary>
        static Delegate GetGetRelativePathPrefixHandler()
        {
            if (cb_getRelativePathPrefix == null)
                cb_getRelativePathPrefix = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRelativePathPrefix);
            return cb_getRelativePathPrefix;
        }

        static IntPtr n_GetRelativePathPrefix(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Theme.ExternalRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.ExternalRenderTheme>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string is converted to a new Java string local reference for the Java
            // caller.
            return JNIEnv.NewString (__this.RelativePathPrefix);
        }

        static Delegate cb_getRenderThemeAsStream;
        /// <summary>
        /// Cached method ID for the Java getter that returns the theme as an InputStream.
        /// </summary>
        static IntPtr id_getRenderThemeAsStream;
        #pragma warning disable 1591
        public unsafe virtual global::System.IO.Stream RenderThemeAsStream
        {
            [global::Android.Runtime.Register("getRenderThemeAsStream", "()Ljava/io/InputStream;", "GetGetRenderThemeAsStreamHandler")]
            get
            {
                if (id_getRenderThemeAsStream == IntPtr.Zero)
                    id_getRenderThemeAsStream = JNIEnv.GetMethodID(class_ref, "getRenderThemeAsStream", "()Ljava/io/InputStream;");
                // InputStreamInvoker wraps the returned Java InputStream as a System.IO.Stream and
                // takes the local reference.
                if (GetType() == ThresholdType)
                    return global::Android.Runtime.InputStreamInvoker.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getRenderThemeAsStream), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Android.Runtime.InputStreamInvoker.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRenderThemeAsStream", "()Ljava/io/InputStream;")), JniHandleOwnership.TransferLocalRef);
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Lazily builds and caches the delegate that routes Java calls of getRenderThemeAsStream
        /// to n_GetRenderThemeAsStream.
        /// </summary>
        static Delegate GetGetRenderThemeAsStreamHandler()
        {
            if (cb_getRenderThemeAsStream == null)
                cb_getRenderThemeAsStream = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRenderThemeAsStream);
            return cb_getRenderThemeAsStream;
        }

        static IntPtr n_GetRenderThemeAsStream(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Theme.ExternalRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.ExternalRenderTheme>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // InputStreamAdapter goes the other way, exposing the managed stream to Java as an
            // InputStream handle.
            return InputStreamAdapter.ToLocalJniHandle (__this.RenderThemeAsStream);
        }

    }
}
