/*
 * Binds the Java class org/jalmerel/backend/CanvasAdapter for C# code, with calls going in both
 * directions. The static members forward each call through JNI to the Java class's static methods
 * and static fields. Each of them looks up its method or field ID once, on first use, and caches
 * it in a private static field. The abstract *Impl methods carry calls the other way: the Register
 * attribute on each names a handler getter, which builds a delegate to a private n_ marshal method
 * once. When Java calls that method on an instance, the marshal method finds the C# subclass
 * object, converts the arguments, calls the override and returns its result as a local JNI
 * reference. Local references made for arguments are released in finally blocks, and returned
 * references are handed to wrapper objects that take ownership of them.
 */
using System;
using Android.Runtime;
using Org.Jalmerel.Backend;
using Org.Jalmerel.Backend.Canvas;
using Stream = System.IO.Stream;

namespace Org.Jalmerel.Backend
{

    /// <seealso cref="Java.Lang.Object" />
    /// <summary>
    /// CanvasAdapter.
    /// </summary>
    [global::Android.Runtime.Register("org/jalmerel/backend/CanvasAdapter", DoNotGenerateAcw = true)]
    public abstract class CanvasAdapter : Java.Lang.Object {
        
        /// <summary>
        /// Gets the scale.
        /// </summary>
        /// <value>The scale.</value>
        public static float Scale
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='getScale' and count(parameter)=0]"
            [global::Android.Runtime.Register("getScale", "()F", "GetGetScaleHandler")]
            get
            {
                // The method ID is resolved only on the first read and kept in id_getScale. The
                // float itself is fetched from Java on every read, so a change made on the Java
                // side shows up on the next access.
                if (id_getScale == IntPtr.Zero)
                    id_getScale = JNIEnv.GetStaticMethodID (class_ref, "getScale", "()F");
                return global::Android.Runtime.JNIEnv.CallStaticFloatMethod (class_ref, id_getScale);
            }
        }
        /// <summary>
        /// Create bitmap asset from relative path
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='createBitmap' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register ("createBitmap", "(Ljava/lang/String;Ljava/lang/String;III)Lorg/jalmerel/backend/canvas/Bitmap;", "")]
        protected static unsafe global::Org.Jalmerel.Backend.Canvas.IBitmap CreateBitmap (string relativePathPrefix, string src, int width, int height, int percent)
        {
            // This uses the same lazy lookup as the other members. The descriptor string must
            // match the Java method's parameter and return types exactly (here two Strings, three
            // ints and a Bitmap result), or the ID lookup fails.
            if (id_createBitmap_Ljava_lang_String_Ljava_lang_String_III == IntPtr.Zero)
                id_createBitmap_Ljava_lang_String_Ljava_lang_String_III = JNIEnv.GetStaticMethodID (class_ref, "createBitmap", "(Ljava/lang/String;Ljava/lang/String;III)Lorg/jalmerel/backend/canvas/Bitmap;");
            // Each managed string becomes a new JNI local reference to a Java String. These
            // references must be released, and the finally block does so even when the Java call
            // throws.
            IntPtr native_relativePathPrefix = JNIEnv.NewString (relativePathPrefix);
            IntPtr native_src = JNIEnv.NewString (src);
            try {
                // The arguments live in a stack buffer of five JValue slots, and their order must
                // follow the descriptor. For example, CreateBitmap(prefix, src, 64, 48, 100) puts
                // the prefix handle in slot 0, the src handle in slot 1, and 64, 48 and 100 in
                // slots 2 to 4.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (native_relativePathPrefix);
                __args [1] = new JValue (native_src);
                __args [2] = new JValue (width);
                __args [3] = new JValue (height);
                __args [4] = new JValue (percent);
                // The Java method returns a local reference. TransferLocalRef hands it to the C#
                // wrapper that GetObject returns, and that wrapper then owns it, so the result
                // needs no DeleteLocalRef here.
                global::Org.Jalmerel.Backend.Canvas.IBitmap __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallStaticObjectMethod (class_ref, id_createBitmap_Ljava_lang_String_Ljava_lang_String_III, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Only the two argument strings are freed here. The returned Bitmap is not
                // affected, because it is held through its own reference.
                JNIEnv.DeleteLocalRef (native_relativePathPrefix);
                JNIEnv.DeleteLocalRef (native_src);
            }
        }
        /// <summary>
        /// Decode bitmap from stream
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='decodeBitmap' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
        [global::Android.Runtime.Register ("decodeBitmap", "(Ljava/io/InputStream;)Lorg/jalmerel/backend/canvas/Bitmap;", "")]
        public static unsafe global::Org.Jalmerel.Backend.Canvas.IBitmap DecodeBitmap (Stream inputStream)
        {
            // This is the lazy ID lookup for the one-argument overload. It has its own cache field
            // because the four-argument overload has a different descriptor and therefore a
            // different method ID.
            if (id_decodeBitmap_Ljava_io_InputStream_ == IntPtr.Zero)
                id_decodeBitmap_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "decodeBitmap", "(Ljava/io/InputStream;)Lorg/jalmerel/backend/canvas/Bitmap;");
            // InputStreamAdapter wraps the managed Stream so Java code can read it as a
            // java.io.InputStream. It returns a local reference to that adapter, which the finally
            // block deletes after the call.
            IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_inputStream);
                global::Org.Jalmerel.Backend.Canvas.IBitmap __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallStaticObjectMethod (class_ref, id_decodeBitmap_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_inputStream);
            }
        }
        /// <summary>
        /// Decode bitmap from stream scaled to width/height
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='decodeBitmap' and count(parameter)=4 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register ("decodeBitmap", "(Ljava/io/InputStream;III)Lorg/jalmerel/backend/canvas/Bitmap;", "")]
        public static unsafe global::Org.Jalmerel.Backend.Canvas.IBitmap DecodeBitmap (Stream inputStream, int width, int height, int percent)
        {
            // This follows the same pattern as the one-argument overload, with width, height and
            // percent in slots 1 to 3 after the stream handle in slot 0.
            if (id_decodeBitmap_Ljava_io_InputStream_III == IntPtr.Zero)
                id_decodeBitmap_Ljava_io_InputStream_III = JNIEnv.GetStaticMethodID (class_ref, "decodeBitmap", "(Ljava/io/InputStream;III)Lorg/jalmerel/backend/canvas/Bitmap;");
            IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_inputStream);
                __args [1] = new JValue (width);
                __args [2] = new JValue (height);
                __args [3] = new JValue (percent);
                global::Org.Jalmerel.Backend.Canvas.IBitmap __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallStaticObjectMethod (class_ref, id_decodeBitmap_Ljava_io_InputStream_III, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Only the local reference to the stream adapter is released here. The method
                // contains no call that closes the managed Stream.
                JNIEnv.DeleteLocalRef (native_inputStream);
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='decodeBitmapImpl' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
        [global::Android.Runtime.Register ("decodeBitmapImpl", "(Ljava/io/InputStream;)Lorg/jalmerel/backend/canvas/Bitmap;", "GetDecodeBitmapImpl_Ljava_io_InputStream_Handler")]
        protected abstract global::Org.Jalmerel.Backend.Canvas.IBitmap DecodeBitmapImpl (Stream p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='decodeBitmapImpl' and count(parameter)=4 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register ("decodeBitmapImpl", "(Ljava/io/InputStream;III)Lorg/jalmerel/backend/canvas/Bitmap;", "GetDecodeBitmapImpl_Ljava_io_InputStream_IIIHandler")]
        protected abstract global::Org.Jalmerel.Backend.Canvas.IBitmap DecodeBitmapImpl (Stream p0, int p1, int p2, int p3);
        /// <summary>
        /// Decode svg bitmap from stream scaled to width/height
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='decodeSvgBitmap' and count(parameter)=4 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register ("decodeSvgBitmap", "(Ljava/io/InputStream;III)Lorg/jalmerel/backend/canvas/Bitmap;", "")]
        public static unsafe global::Org.Jalmerel.Backend.Canvas.IBitmap DecodeSvgBitmap (Stream inputStream, int width, int height, int percent)
        {
            // This mirrors the four-argument DecodeBitmap overload, including the slot order, but
            // binds to the Java decodeSvgBitmap method through its own cached ID.
            if (id_decodeSvgBitmap_Ljava_io_InputStream_III == IntPtr.Zero)
                id_decodeSvgBitmap_Ljava_io_InputStream_III = JNIEnv.GetStaticMethodID (class_ref, "decodeSvgBitmap", "(Ljava/io/InputStream;III)Lorg/jalmerel/backend/canvas/Bitmap;");
            IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_inputStream);
                __args [1] = new JValue (width);
                __args [2] = new JValue (height);
                __args [3] = new JValue (percent);
                global::Org.Jalmerel.Backend.Canvas.IBitmap __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallStaticObjectMethod (class_ref, id_decodeSvgBitmap_Ljava_io_InputStream_III, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_inputStream);
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='decodeSvgBitmapImpl' and count(parameter)=4 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register ("decodeSvgBitmapImpl", "(Ljava/io/InputStream;III)Lorg/jalmerel/backend/canvas/Bitmap;", "GetDecodeSvgBitmapImpl_Ljava_io_InputStream_IIIHandler")]
        protected abstract global::Org.Jalmerel.Backend.Canvas.IBitmap DecodeSvgBitmapImpl (Stream p0, int p1, int p2, int p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='getAbsoluteFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getAbsoluteFile", "(Ljava/lang/String;Ljava/lang/String;)Ljava/io/File;", "")]
        public static unsafe global::Java.IO.File GetAbsoluteFile (string parentPath, string pathName)
        {
            // getAbsoluteFile returns a java.io.File rather than a Bitmap. The descriptor
            // therefore ends in Ljava/io/File; and the result is wrapped as Java.IO.File.
            if (id_getAbsoluteFile_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_getAbsoluteFile_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getAbsoluteFile", "(Ljava/lang/String;Ljava/lang/String;)Ljava/io/File;");
            // Both path strings become local references, and the finally block releases them
            // whether the call returns or throws.
            IntPtr native_parentPath = JNIEnv.NewString (parentPath);
            IntPtr native_pathName = JNIEnv.NewString (pathName);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_parentPath);
                __args [1] = new JValue (native_pathName);
                global::Java.IO.File __ret = global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallStaticObjectMethod (class_ref, id_getAbsoluteFile_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_parentPath);
                JNIEnv.DeleteLocalRef (native_pathName);
            }
        }
        /// <summary>
        /// Get bitmap asset from relative path
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='getBitmapAsset' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getBitmapAsset", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jalmerel/backend/canvas/Bitmap;", "")]
        public static unsafe global::Org.Jalmerel.Backend.Canvas.IBitmap GetBitmapAsset (string relativePathPrefix, string src)
        {
            // This is the lazy ID lookup for the two-argument getBitmapAsset, cached separately
            // from the five-argument overload below.
            if (id_getBitmapAsset_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_getBitmapAsset_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getBitmapAsset", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jalmerel/backend/canvas/Bitmap;");
            // Two local string references are created for the call; both are freed in the finally
            // block.
            IntPtr native_relativePathPrefix = JNIEnv.NewString (relativePathPrefix);
            IntPtr native_src = JNIEnv.NewString (src);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_relativePathPrefix);
                __args [1] = new JValue (native_src);
                global::Org.Jalmerel.Backend.Canvas.IBitmap __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallStaticObjectMethod (class_ref, id_getBitmapAsset_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_relativePathPrefix);
                JNIEnv.DeleteLocalRef (native_src);
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='getBitmapAsset' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register ("getBitmapAsset", "(Ljava/lang/String;Ljava/lang/String;III)Lorg/jalmerel/backend/canvas/Bitmap;", "")]
        public static unsafe global::Org.Jalmerel.Backend.Canvas.IBitmap GetBitmapAsset (string relativePathPrefix, string src, int width, int height, int percent)
        {
            // The five-argument overload uses the same argument layout as CreateBitmap: two string
            // handles followed by width, height and percent.
            if (id_getBitmapAsset_Ljava_lang_String_Ljava_lang_String_III == IntPtr.Zero)
                id_getBitmapAsset_Ljava_lang_String_Ljava_lang_String_III = JNIEnv.GetStaticMethodID (class_ref, "getBitmapAsset", "(Ljava/lang/String;Ljava/lang/String;III)Lorg/jalmerel/backend/canvas/Bitmap;");
            IntPtr native_relativePathPrefix = JNIEnv.NewString (relativePathPrefix);
            IntPtr native_src = JNIEnv.NewString (src);
            try {
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (native_relativePathPrefix);
                __args [1] = new JValue (native_src);
                __args [2] = new JValue (width);
                __args [3] = new JValue (height);
                __args [4] = new JValue (percent);
                global::Org.Jalmerel.Backend.Canvas.IBitmap __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallStaticObjectMethod (class_ref, id_getBitmapAsset_Ljava_lang_String_Ljava_lang_String_III, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_relativePathPrefix);
                JNIEnv.DeleteLocalRef (native_src);
            }
        }
        /// <summary>
        /// initialize CanvasAdapter (should only be called by the backend platform).
        /// 
        /// not that nice but can't use static objects in java constructor
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.CanvasAdapter']]"
        [global::Android.Runtime.Register ("init", "(Lorg/jalmerel/backend/CanvasAdapter;)V", "")]
        protected static unsafe void Init (global::Org.Jalmerel.Backend.CanvasAdapter adapter)
        {
            // Init is the only static call in this class that returns nothing and creates no local
            // reference of its own. The adapter goes in as the handle of its existing Java peer.
            if (id_init_Lorg_jalmerel_backend_CanvasAdapter_ == IntPtr.Zero)
                id_init_Lorg_jalmerel_backend_CanvasAdapter_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Lorg/jalmerel/backend/CanvasAdapter;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (adapter);
            JNIEnv.CallStaticVoidMethod (class_ref, id_init_Lorg_jalmerel_backend_CanvasAdapter_, __args);
        }

        /// <summary>
        /// This is the handler getter named in LoadBitmapAssetImpl's Register attribute. It builds
        /// the delegate to the marshal method once and keeps it in a static field, so the delegate
        /// stays reachable for as long as Java may call through it.
        /// </summary>
        private static Delegate GetLoadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_IIIHandler ()
        {
            if (cb_loadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_III == null)
                cb_loadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, Int32, Int32, Int32, IntPtr>) n_LoadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_III);
            return cb_loadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_III;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='loadBitmapAssetImpl' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register ("loadBitmapAssetImpl", "(Ljava/lang/String;Ljava/lang/String;III)Lorg/jalmerel/backend/canvas/Bitmap;", "GetLoadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_IIIHandler")]
        protected abstract global::Org.Jalmerel.Backend.Canvas.IBitmap LoadBitmapAssetImpl (string p0, string p1, int p2, int p3, int p4);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='newBitmap' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register ("newBitmap", "(III)Lorg/jalmerel/backend/canvas/Bitmap;", "")]
        public static unsafe global::Org.Jalmerel.Backend.Canvas.IBitmap NewBitmap (int width, int height, int format)
        {
            // newBitmap takes only ints, so no local references are created and no try/finally is
            // needed. width, height and format fill slots 0 to 2 in that order.
            if (id_newBitmap_III == IntPtr.Zero)
                id_newBitmap_III = JNIEnv.GetStaticMethodID (class_ref, "newBitmap", "(III)Lorg/jalmerel/backend/canvas/Bitmap;");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (width);
            __args [1] = new JValue (height);
            __args [2] = new JValue (format);
            global::Org.Jalmerel.Backend.Canvas.IBitmap __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallStaticObjectMethod (class_ref, id_newBitmap_III, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// This is the same once-only delegate creation, here for NewBitmapImpl. The Func type
        /// lists the JNIEnv pointer, the Java this reference, the three ints and the returned
        /// handle.
        /// </summary>
        private static Delegate GetNewBitmapImpl_IIIHandler ()
        {
            if (cb_newBitmapImpl_III == null)
                cb_newBitmapImpl_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32, Int32, Int32, IntPtr>) n_NewBitmapImpl_III);
            return cb_newBitmapImpl_III;
        }

        /// <summary>
        /// This is the entry point Java reaches when newBitmapImpl is called on an instance whose
        /// behaviour comes from a C# subclass.
        /// </summary>
        private static IntPtr n_NewBitmapImpl_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
        {
            // DoNotTransfer is used because the this reference belongs to the calling Java frame.
            // GetObject resolves it to the C# CanvasAdapter instance whose override should run.
            global::Org.Jalmerel.Backend.CanvasAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.CanvasAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override's result is returned as a new local reference, which the Java caller
            // receives as the method's return value.
            return JNIEnv.ToLocalJniHandle (__this.NewBitmapImpl (p0, p1, p2));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='newBitmapImpl' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register ("newBitmapImpl", "(III)Lorg/jalmerel/backend/canvas/Bitmap;", "GetNewBitmapImpl_IIIHandler")]
        protected abstract global::Org.Jalmerel.Backend.Canvas.IBitmap NewBitmapImpl (int p0, int p1, int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='newCanvas' and count(parameter)=0]"
        [global::Android.Runtime.Register ("newCanvas", "()Lorg/jalmerel/backend/canvas/Canvas;", "")]
        public static unsafe global::Org.Jalmerel.Backend.Canvas.ICanvas NewCanvas ()
        {
            // This is a zero-argument static call, so there is no argument buffer. The returned
            // Canvas local reference is owned by the wrapper that GetObject creates.
            if (id_newCanvas == IntPtr.Zero)
                id_newCanvas = JNIEnv.GetStaticMethodID (class_ref, "newCanvas", "()Lorg/jalmerel/backend/canvas/Canvas;");
            global::Org.Jalmerel.Backend.Canvas.ICanvas __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (JNIEnv.CallStaticObjectMethod (class_ref, id_newCanvas), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// This builds and caches the delegate for NewCanvasImpl once; its Func type takes only the
        /// JNIEnv pointer and the Java this reference.
        /// </summary>
        private static Delegate GetNewCanvasImplHandler ()
        {
            if (cb_newCanvasImpl == null)
                cb_newCanvasImpl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewCanvasImpl);
            return cb_newCanvasImpl;
        }

        /// <summary>
        /// This is the Java-to-C# path for newCanvasImpl. It has no arguments to convert besides
        /// this.
        /// </summary>
        private static IntPtr n_NewCanvasImpl (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Backend.CanvasAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.CanvasAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The new canvas from the override leaves as a local reference for the Java caller.
            return JNIEnv.ToLocalJniHandle (__this.NewCanvasImpl ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='newCanvasImpl' and count(parameter)=0]"
        [global::Android.Runtime.Register ("newCanvasImpl", "()Lorg/jalmerel/backend/canvas/Canvas;", "GetNewCanvasImplHandler")]
        protected abstract global::Org.Jalmerel.Backend.Canvas.ICanvas NewCanvasImpl ();

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='newPaint' and count(parameter)=0]"
        [global::Android.Runtime.Register ("newPaint", "()Lorg/jalmerel/backend/canvas/Paint;", "")]
        public static unsafe global::Org.Jalmerel.Backend.Canvas.IPaint NewPaint ()
        {
            // This follows the same shape as NewCanvas, with the ID cached in id_newPaint and a
            // Paint result wrapped as IPaint.
            if (id_newPaint == IntPtr.Zero)
                id_newPaint = JNIEnv.GetStaticMethodID (class_ref, "newPaint", "()Lorg/jalmerel/backend/canvas/Paint;");
            global::Org.Jalmerel.Backend.Canvas.IPaint __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IPaint> (JNIEnv.CallStaticObjectMethod (class_ref, id_newPaint), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// This is the once-only delegate creation for NewPaintImpl's handler.
        /// </summary>
        private static Delegate GetNewPaintImplHandler ()
        {
            if (cb_newPaintImpl == null)
                cb_newPaintImpl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewPaintImpl);
            return cb_newPaintImpl;
        }

        /// <summary>
        /// This is the marshal method for newPaintImpl. It resolves this without taking ownership
        /// and returns the override's paint as a local reference.
        /// </summary>
        private static IntPtr n_NewPaintImpl (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Backend.CanvasAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.CanvasAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewPaintImpl ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/method[@name='newPaintImpl' and count(parameter)=0]"
        [global::Android.Runtime.Register ("newPaintImpl", "()Lorg/jalmerel/backend/canvas/Paint;", "GetNewPaintImplHandler")]
        protected abstract global::Org.Jalmerel.Backend.Canvas.IPaint NewPaintImpl ();


        /// <summary>
        /// This is a compile-time constant, so C# code reads this copy directly without any JNI
        /// call.
        /// </summary>
        [global::Android.Runtime.Register ("DEFAULT_DPI")]
        public const float DefaultDpi = (float) 160;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/field[@name='dpi']"
        [global::Android.Runtime.Register ("dpi")]
        public static float Dpi {
            // Only the field ID is cached here. Each read and each write goes to the Java static
            // field, so a value set from either side is seen by the other on the next access.
            get {
                if (dpi_jfieldId == IntPtr.Zero)
                    dpi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dpi", "F");
                return JNIEnv.GetStaticFloatField (class_ref, dpi_jfieldId);
            }
            set {
                // The getter and setter share the one ID slot, so whichever runs first performs
                // the lookup.
                if (dpi_jfieldId == IntPtr.Zero)
                    dpi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dpi", "F");
                JNIEnv.SetStaticField (class_ref, dpi_jfieldId, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/field[@name='platform']"
        [global::Android.Runtime.Register ("platform")]
        public static Platform Platform {
            get {
                if (platform_jfieldId == IntPtr.Zero)
                    platform_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "platform", "Lorg/jalmerel/backend/Platform;");
                // GetStaticObjectField returns a new local reference, which TransferLocalRef makes
                // the returned Platform wrapper own.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, platform_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Platform> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (platform_jfieldId == IntPtr.Zero)
                    platform_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "platform", "Lorg/jalmerel/backend/Platform;");
                // A local reference to the value's Java object is made for the call and freed
                // afterwards. The static field holds its own reference to the object.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetStaticField (class_ref, platform_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/field[@name='textScale']"
        [global::Android.Runtime.Register ("textScale")]
        public static float TextScale {
            // This uses the same get-through-JNI pattern as Dpi, for the textScale float, with the
            // field ID cached in textScale_jfieldId.
            get {
                if (textScale_jfieldId == IntPtr.Zero)
                    textScale_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "textScale", "F");
                return JNIEnv.GetStaticFloatField (class_ref, textScale_jfieldId);
            }
            set {
                if (textScale_jfieldId == IntPtr.Zero)
                    textScale_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "textScale", "F");
                JNIEnv.SetStaticField (class_ref, textScale_jfieldId, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/field[@name='userScale']"
        [global::Android.Runtime.Register ("userScale")]
        public static float UserScale {
            // This uses the same pattern again, for the userScale float, and its setter shares the
            // cached ID.
            get {
                if (userScale_jfieldId == IntPtr.Zero)
                    userScale_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "userScale", "F");
                return JNIEnv.GetStaticFloatField (class_ref, userScale_jfieldId);
            }
            set {
                if (userScale_jfieldId == IntPtr.Zero)
                    userScale_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "userScale", "F");
                JNIEnv.SetStaticField (class_ref, userScale_jfieldId, value);
            }
        }

        /// <summary>
        /// This is the cache slot for the Java class handle. FindClass fills it through the ref
        /// argument and reuses it afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // Every static member reaches Java through this property. Because of the cache
                // slot, the class is looked up once and the same handle is returned on later
                // accesses.
                return JNIEnv.FindClass ("org/jalmerel/backend/CanvasAdapter", ref java_class_handle);
            }
        }

        /// <summary>
        /// The threshold class and type tell the Java.Lang.Object base where this binding sits in
        /// the type hierarchy.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CanvasAdapter); }
        }

        /// <summary>
        /// This constructor is used when a C# wrapper is made for an existing Java object. transfer
        /// states whether the wrapper takes ownership of javaReference.
        /// </summary>
        protected CanvasAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// This caches the ID of the Java no-argument constructor. It is used only on the path
        /// where the runtime type is CanvasAdapter itself.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='CanvasAdapter']/constructor[@name='CanvasAdapter' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public CanvasAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already bound to this object, so no second
            // Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // For a C# subclass, the Java object is created from the subclass's own Java type.
            // Java calls to the *Impl methods on that object then reach the subclass's overrides
            // through the registered handlers.
            if (GetType () != typeof (CanvasAdapter)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), 
                        JniHandleOwnership.TransferLocalRef);
                // StartCreateInstance allocates the object and FinishCreateInstance runs its "()V"
                // constructor. SetHandle runs between the two, so the C# object is bound before
                // the Java constructor runs.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            // This path uses the same two-step creation, but against the CanvasAdapter class and
            // its cached constructor ID.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
                    JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// This field and the caches below start as IntPtr.Zero or null, and the members above fill
        /// them on first use. A zero or null value only means that the lookup has not happened yet.
        /// </summary>
        private static IntPtr id_getScale;

        private static IntPtr id_createBitmap_Ljava_lang_String_Ljava_lang_String_III;
        private static IntPtr id_decodeBitmap_Ljava_io_InputStream_;
        private static IntPtr id_decodeBitmap_Ljava_io_InputStream_III;
        /// <summary>
        /// These are the delegate caches for the two DecodeBitmapImpl handler getters, one per
        /// overload.
        /// </summary>
        private static Delegate cb_decodeBitmapImpl_Ljava_io_InputStream_;
        private static Delegate cb_decodeBitmapImpl_Ljava_io_InputStream_III;
#pragma warning disable 0169
        /// <summary>
        /// The handler getters and marshal methods in this block are referenced by name from
        /// Register attributes rather than called from C# code.
        /// </summary>
        private static Delegate GetDecodeBitmapImpl_Ljava_io_InputStream_Handler ()
        {
            if (cb_decodeBitmapImpl_Ljava_io_InputStream_ == null)
                cb_decodeBitmapImpl_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeBitmapImpl_Ljava_io_InputStream_);
            return cb_decodeBitmapImpl_Ljava_io_InputStream_;
        }

        /// <summary>
        /// This is the marshal method for the one-argument DecodeBitmapImpl. It converts the Java
        /// stream and calls the override.
        /// </summary>
        private static IntPtr n_DecodeBitmapImpl_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Jalmerel.Backend.CanvasAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.CanvasAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java InputStream is wrapped as a managed Stream without taking ownership of the
            // reference, which stays with the Java caller. The override reads from Java through
            // this wrapper.
            global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.DecodeBitmapImpl (p0));
        }

        /// <summary>
        /// This builds the handler delegate once for the four-argument DecodeBitmapImpl, separate
        /// from the one-argument handler above.
        /// </summary>
        private static Delegate GetDecodeBitmapImpl_Ljava_io_InputStream_IIIHandler ()
        {
            if (cb_decodeBitmapImpl_Ljava_io_InputStream_III == null)
                cb_decodeBitmapImpl_Ljava_io_InputStream_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, Int32, Int32, Int32, IntPtr>) n_DecodeBitmapImpl_Ljava_io_InputStream_III);
            return cb_decodeBitmapImpl_Ljava_io_InputStream_III;
        }

        /// <summary>
        /// This is the marshal method for the four-argument overload. The three ints pass through
        /// unchanged, in order, after the converted stream.
        /// </summary>
        private static IntPtr n_DecodeBitmapImpl_Ljava_io_InputStream_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
        {
            global::Org.Jalmerel.Backend.CanvasAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.CanvasAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The stream is converted without taking ownership, exactly as in the one-argument
            // marshal method.
            global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.DecodeBitmapImpl (p0, p1, p2, p3));
        }
#pragma warning restore 0169

        /// <summary>
        /// These are the ID and delegate caches for the SVG decode pair: the outgoing static call
        /// and the incoming override.
        /// </summary>
        private static IntPtr id_decodeSvgBitmap_Ljava_io_InputStream_III;
        private static Delegate cb_decodeSvgBitmapImpl_Ljava_io_InputStream_III;
#pragma warning disable 0169
        /// <summary>
        /// This is the handler getter for DecodeSvgBitmapImpl. It creates the delegate once and
        /// keeps it reachable in its static field.
        /// </summary>
        private static Delegate GetDecodeSvgBitmapImpl_Ljava_io_InputStream_IIIHandler ()
        {
            if (cb_decodeSvgBitmapImpl_Ljava_io_InputStream_III == null)
                cb_decodeSvgBitmapImpl_Ljava_io_InputStream_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, Int32, Int32, Int32, IntPtr>) n_DecodeSvgBitmapImpl_Ljava_io_InputStream_III);
            return cb_decodeSvgBitmapImpl_Ljava_io_InputStream_III;
        }

        /// <summary>
        /// This is the marshal method for decodeSvgBitmapImpl. Its argument handling matches the
        /// four-argument DecodeBitmapImpl marshal method.
        /// </summary>
        private static IntPtr n_DecodeSvgBitmapImpl_Ljava_io_InputStream_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
        {
            global::Org.Jalmerel.Backend.CanvasAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.CanvasAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java stream is wrapped without taking ownership, so the reference stays with the
            // Java caller.
            global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.DecodeSvgBitmapImpl (p0, p1, p2, p3));
        }
#pragma warning restore 0169

        /// <summary>
        /// These are the ID caches for getAbsoluteFile, both getBitmapAsset overloads and init,
        /// each filled by its own method on first call.
        /// </summary>
        private static IntPtr id_getAbsoluteFile_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_getBitmapAsset_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_getBitmapAsset_Ljava_lang_String_Ljava_lang_String_III;
        private static IntPtr id_init_Lorg_jalmerel_backend_CanvasAdapter_;
        /// <summary>
        /// This holds the delegate built by
        /// GetLoadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_IIIHandler.
        /// </summary>
        private static Delegate cb_loadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_III;
#pragma warning disable 0169
        /// <summary>
        /// This is the marshal method for LoadBitmapAssetImpl. It copies the two Java strings into
        /// managed strings and passes the three ints through unchanged, in order.
        /// </summary>
        private static IntPtr n_LoadBitmapAssetImpl_Ljava_lang_String_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4)
        {
            global::Org.Jalmerel.Backend.CanvasAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.CanvasAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the string references with the Java caller, so this method does
            // not delete them.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.LoadBitmapAssetImpl (p0, p1, p2, p3, p4));
        }
#pragma warning restore 0169

        /// <summary>
        /// These are the ID and delegate caches for newBitmap and newBitmapImpl.
        /// </summary>
        private static IntPtr id_newBitmap_III;
        private static Delegate cb_newBitmapImpl_III;

        /// <summary>
        /// These are the ID and delegate caches for newCanvas and newCanvasImpl.
        /// </summary>
        private static IntPtr id_newCanvas;
        private static Delegate cb_newCanvasImpl;

        /// <summary>
        /// These are the ID and delegate caches for newPaint and newPaintImpl.
        /// </summary>
        private static IntPtr id_newPaint;
        private static Delegate cb_newPaintImpl;

        /// <summary>
        /// This is the field ID cache for dpi, shared by the property's getter and setter.
        /// </summary>
        static IntPtr dpi_jfieldId;

        /// <summary>
        /// This is the field ID cache for the platform object field, shared by its getter and
        /// setter.
        /// </summary>
        static IntPtr platform_jfieldId;

        /// <summary>
        /// This is the field ID cache for textScale.
        /// </summary>
        static IntPtr textScale_jfieldId;

        /// <summary>
        /// This is the field ID cache for userScale, filled by whichever accessor runs first.
        /// </summary>
        static IntPtr userScale_jfieldId;
    }
}
