/*
 * Exposes a Java theme-file object to .NET code through JNI; the object is built from an Android
 * AssetManager, a relative path prefix, a file name and an optional menu callback. Construction
 * creates the Java instance and stores its handle. Each property then looks up a JNI method ID on
 * first use, caches it, and forwards the call to that Java object. The static n_ handlers run the
 * other way: when Java calls a method that a managed subclass overrides, the runtime sends the
 * call through them to the managed property, converting handles, strings and streams at the
 * boundary. All instances share the cached class reference, method IDs and handler delegates in
 * static fields.
 */
using System;
using System.Text;

using Android.Runtime;
using Android.Content.Res;
using System.IO;
using Org.Jalmerel.Theme;
using Java.Lang;

namespace Org.Jalmerel.Android.Theme
{
    /// <summary>
    /// The Register attribute binds this managed type to its Java class name; DoNotGenerateAcw
    /// means no Java wrapper class is produced for this type itself, so the existing Java class is
    /// used directly.
    /// </summary>
    [Register("org/jalmerel/android/theme/AssetsRenderTheme", DoNotGenerateAcw = true)]
    public class AssetsRenderTheme : Java.Lang.Object, IThemeFile, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Holds the JNI class reference once it has been found.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get {
                // FindClass gets java_class_handle by ref, so the class is looked up only while
                // that field is still zero and reused afterwards.
                return JNIEnv.FindClass("org/jalmerel/android/theme/AssetsRenderTheme", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark the Java class and managed type at this level of
        /// the hierarchy; the getters compare GetType() against ThresholdType to choose virtual or
        /// nonvirtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(AssetsRenderTheme); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java instance that already exists; transfer
        /// says whether this wrapper takes over the given reference.
        /// </summary>
        protected AssetsRenderTheme(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Landroid_content_res_AssetManager_Ljava_lang_String_Ljava_lang_String_;
        [Register(".ctor", "(Landroid/content/res/AssetManager;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe AssetsRenderTheme(AssetManager assetManager, string relativePathPrefix, string fileName) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // The base constructor may already have attached a handle, for example when the Java
            // side created the object and activated its managed peer, so no second Java instance
            // is created.
            if (Handle != IntPtr.Zero) {
                return;
            }
            // The Java strings are created as local references before the try, so the finally
            // block can release them whichever branch returns.
            IntPtr native_relativePathPrefix = JNIEnv.NewString(relativePathPrefix);
            IntPtr native_fileName = JNIEnv.NewString(fileName);
            try {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(assetManager);
                __args[1] = new JValue(native_relativePathPrefix);
                __args[2] = new JValue(native_fileName);
                // A managed subclass needs its own Java wrapper class instantiated, so creation
                // goes by the runtime type and the signature string instead of the cached
                // constructor ID of this exact class.
                if (GetType() != typeof(AssetsRenderTheme)) {
                    SetHandle(
                            JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/res/AssetManager;Ljava/lang/String;Ljava/lang/String;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/res/AssetManager;Ljava/lang/String;Ljava/lang/String;)V", __args);
                    return;
                }

                // The constructor ID is looked up once and then reused by every later construction
                // of this exact type.
                if (id_ctor_Landroid_content_res_AssetManager_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Landroid_content_res_AssetManager_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/res/AssetManager;Ljava/lang/String;Ljava/lang/String;)V");
                // SetHandle takes over the local reference that StartCreateInstance returns;
                // FinishCreateInstance then runs the Java constructor on that allocated object
                // with the same arguments.
                SetHandle(
                        JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_res_AssetManager_Ljava_lang_String_Ljava_lang_String_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_res_AssetManager_Ljava_lang_String_Ljava_lang_String_, __args);
            } finally {
                // Only the two strings are released here; the AssetManager goes in through its
                // existing handle and this constructor does not own it.
                JNIEnv.DeleteLocalRef(native_relativePathPrefix);
                JNIEnv.DeleteLocalRef(native_fileName);
                // Keeps the managed AssetManager reachable until the JNI calls have finished, so
                // its Java peer cannot be collected while its handle sits in the argument array.
                GC.KeepAlive(assetManager);
            }
        }
        
        /// <summary>
        /// Cached ID for the four-argument constructor, which follows the same steps as the
        /// three-argument one and passes the menu callback as the fourth JNI argument.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_res_AssetManager_Ljava_lang_String_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
        [Register(".ctor", "(Landroid/content/res/AssetManager;Ljava/lang/String;Ljava/lang/String;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V", "")]
        public unsafe AssetsRenderTheme(AssetManager assetManager, string relativePathPrefix, string fileName, IXmlRenderThemeMenuCallback menuCallback) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            if (Handle != IntPtr.Zero) {
                return;
            }
            IntPtr native_relativePathPrefix = JNIEnv.NewString(relativePathPrefix);
            IntPtr native_fileName = JNIEnv.NewString(fileName);
            try {
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(assetManager);
                __args[1] = new JValue(native_relativePathPrefix);
                __args[2] = new JValue(native_fileName);
                __args[3] = new JValue(menuCallback);
                if (GetType() != typeof(AssetsRenderTheme)) {
                    SetHandle(
                            JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/res/AssetManager;Ljava/lang/String;Ljava/lang/String;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/res/AssetManager;Ljava/lang/String;Ljava/lang/String;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V", __args);
                    return;
                }

                if (id_ctor_Landroid_content_res_AssetManager_Ljava_lang_String_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ == IntPtr.Zero)
                    id_ctor_Landroid_content_res_AssetManager_Ljava_lang_String_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/res/AssetManager;Ljava/lang/String;Ljava/lang/String;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V");
                SetHandle(
                        JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_res_AssetManager_Ljava_lang_String_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_res_AssetManager_Ljava_lang_String_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_relativePathPrefix);
                JNIEnv.DeleteLocalRef(native_fileName);
                GC.KeepAlive(assetManager);
                // The callback is kept alive just as the asset manager is, because its handle was
                // also placed in the argument array.
                GC.KeepAlive(menuCallback);
            }
        }

        /// <summary>
        /// Created on first request and then reused, so that Java calls to isMapsforgeTheme on a
        /// managed subclass reach the managed override.
        /// </summary>
        static Delegate cb_isMapsforgeTheme;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method through the handler name in the Register attribute on the
        /// getter, not through direct calls, so renaming it breaks that link.
        /// </summary>
        static Delegate GetIsMapsforgeThemeHandler()
        {
            if (cb_isMapsforgeTheme == null)
                cb_isMapsforgeTheme = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsMapsforgeTheme);
            return cb_isMapsforgeTheme;
        }

        /// <summary>
        /// Runs when Java calls the method. It finds the managed peer for the Java object without
        /// taking ownership of the borrowed reference, then reads the virtual property so that an
        /// override answers.
        /// </summary>
        static bool n_IsMapsforgeTheme(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Android.Theme.AssetsRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Theme.AssetsRenderTheme>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsMapsforgeTheme;
        }
#pragma warning restore 0169

        /// <summary>
        /// The ID is cached after the first lookup, but the nonvirtual path in the getter looks its
        /// ID up again on each call.
        /// </summary>
        static IntPtr id_isMapsforgeTheme;
        public virtual bool IsMapsforgeTheme
        {
            [Register("isMapsforgeTheme", "()Z", "GetIsMapsforgeThemeHandler")]
            get {
                if (id_isMapsforgeTheme == IntPtr.Zero)
                    id_isMapsforgeTheme = JNIEnv.GetMethodID(class_ref, "isMapsforgeTheme", "()Z");

                // An exact instance can use an ordinary virtual call, while a managed subclass
                // gets a nonvirtual call to the Java implementation. A virtual call would reach
                // the subclass's Java wrapper, route back into its override, and recurse whenever
                // that override calls base.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isMapsforgeTheme);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isMapsforgeTheme", "()Z"));
            }
        }
        /// <summary>
        /// Handler delegate for Java calls to getMenuCallback, built once on first request.
        /// </summary>
        static Delegate cb_getMenuCallback;
#pragma warning disable 0169
        static Delegate GetGetMenuCallbackHandler()
        {
            if (cb_getMenuCallback == null)
                cb_getMenuCallback = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMenuCallback);
            return cb_getMenuCallback;
        }

        /// <summary>
        /// Finds the managed peer as the other handlers do and returns the managed property's value
        /// to Java.
        /// </summary>
        static IntPtr n_GetMenuCallback(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Android.Theme.AssetsRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Theme.AssetsRenderTheme>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed callback becomes a new local JNI reference that Java receives as the
            // return value.
            return JNIEnv.ToLocalJniHandle(__this.MenuCallback);
        }

        /// <summary>
        /// Handler delegate for Java calls to setMenuCallback, built once on first request.
        /// </summary>
        static Delegate cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
        static Delegate GetSetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_Handler()
        {
            if (cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ == null)
                cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_);
            return cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
        }

        static void n_SetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_menuCallback)
        {
            global::Org.Jalmerel.Android.Theme.AssetsRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Theme.AssetsRenderTheme>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming callback reference is borrowed from the caller, so it is wrapped with
            // DoNotTransfer and left for Java to release.
            global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback menuCallback = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback>(native_menuCallback, JniHandleOwnership.DoNotTransfer);
            __this.MenuCallback = menuCallback;
        }
#pragma warning restore 0169

        static IntPtr id_getMenuCallback;
        static IntPtr id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
        /// <summary>
        /// Reads and writes the menu callback held by the Java object; both accessors use the same
        /// ID caching and dispatch choice as IsMapsforgeTheme.
        /// </summary>
        public virtual unsafe global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback MenuCallback
        {
            [Register("getMenuCallback", "()Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;", "GetGetMenuCallbackHandler")]
            get {
                if (id_getMenuCallback == IntPtr.Zero)
                    id_getMenuCallback = JNIEnv.GetMethodID(class_ref, "getMenuCallback", "()Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;");

                // TransferLocalRef lets the wrapper take over and release the local reference that
                // Java returns.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback>(JNIEnv.CallObjectMethod(Handle, id_getMenuCallback), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMenuCallback", "()Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;")), JniHandleOwnership.TransferLocalRef);
            }
            
            [Register("setMenuCallback", "(Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V", "GetSetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_Handler")]
            set {
                if (id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ == IntPtr.Zero)
                    id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ = JNIEnv.GetMethodID(class_ref, "setMenuCallback", "(Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V");

                // The single-element argument array lives on the stack for the duration of this
                // setter call only.
                JValue* __args = stackalloc JValue[1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setMenuCallback", "(Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V"), __args);
                // Keeps the callback and its Java peer reachable until the setter call has
                // returned.
                GC.KeepAlive (value);
            }
        }

        static Delegate cb_getRelativePathPrefix;
#pragma warning disable 0169
        static Delegate GetGetRelativePathPrefixHandler()
        {
            if (cb_getRelativePathPrefix == null)
                cb_getRelativePathPrefix = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRelativePathPrefix);
            return cb_getRelativePathPrefix;
        }

        /// <summary>
        /// Java receives the managed string as a new local reference, which becomes its own once
        /// the callback returns.
        /// </summary>
        static IntPtr n_GetRelativePathPrefix(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Android.Theme.AssetsRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Theme.AssetsRenderTheme>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.RelativePathPrefix);
        }
#pragma warning restore 0169

        static IntPtr id_getRelativePathPrefix;
        /// <summary>
        /// Reads the path prefix held by the Java object; the value is copied into a .NET string on
        /// each read.
        /// </summary>
        public virtual string RelativePathPrefix
        {
            [Register("getRelativePathPrefix", "()Ljava/lang/String;", "GetGetRelativePathPrefixHandler")]
            get {
                if (id_getRelativePathPrefix == IntPtr.Zero)
                    id_getRelativePathPrefix = JNIEnv.GetMethodID(class_ref, "getRelativePathPrefix", "()Ljava/lang/String;");

                // GetString copies the Java string into a .NET string, and with TransferLocalRef
                // it also deletes the local reference that was returned.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getRelativePathPrefix), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRelativePathPrefix", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handler delegate for Java calls to getRenderThemeAsStream, built once on first request.
        /// </summary>
        static Delegate cb_getRenderThemeAsStream;
#pragma warning disable 0169
        static Delegate GetGetRenderThemeAsStreamHandler()
        {
            if (cb_getRenderThemeAsStream == null)
                cb_getRenderThemeAsStream = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRenderThemeAsStream);
            return cb_getRenderThemeAsStream;
        }

        static IntPtr n_GetRenderThemeAsStream(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Android.Theme.AssetsRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.Theme.AssetsRenderTheme>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // InputStreamAdapter wraps the managed Stream in a Java InputStream, so Java code
            // reading the theme sees the data supplied by a managed override.
            return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(__this.RenderThemeAsStream);
        }
#pragma warning restore 0169

        static IntPtr id_getRenderThemeAsStream;
        /// <summary>
        /// Gives the theme data as a .NET Stream, whichever side of the bridge produces it.
        /// </summary>
        public virtual global::System.IO.Stream RenderThemeAsStream
        {
            [Register("getRenderThemeAsStream", "()Ljava/io/InputStream;", "GetGetRenderThemeAsStreamHandler")]
            get {
                if (id_getRenderThemeAsStream == IntPtr.Zero)
                    id_getRenderThemeAsStream = JNIEnv.GetMethodID(class_ref, "getRenderThemeAsStream", "()Ljava/io/InputStream;");

                // InputStreamInvoker exposes the Java InputStream returned by the call as a .NET
                // Stream that reads through JNI.
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.InputStreamInvoker.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getRenderThemeAsStream), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Android.Runtime.InputStreamInvoker.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRenderThemeAsStream", "()Ljava/io/InputStream;")), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
