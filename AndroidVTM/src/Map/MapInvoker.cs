/*
 * Routes each member of the managed Map type to the Java method of the same name on the object
 * behind Handle, through JNI. Each member looks up its Java method ID on first use and stores it
 * in a static field shared by all instances, so later calls skip the lookup. It then makes a
 * virtual JNI call with any arguments packed into a stack-allocated JValue array. Apart from those
 * cached IDs the class holds no state of its own.
 */
using Android.Runtime;
using System;

namespace Org.Jalmerel.Map
{
    /// <summary>
    /// DoNotGenerateAcw tells the Android build not to emit a Java callable wrapper class for this
    /// type; it binds to the named Java class instead.
    /// </summary>
    [Register("org/jalmerel/map/Map", DoNotGenerateAcw = true)]
    internal class MapInvoker : Map
    {
        /// <summary>
        /// Method IDs, zero until first use; each field name's suffix spells the JNI parameter
        /// signature it was looked up with.
        /// </summary>
        private static IntPtr id_getHeight;
        private static IntPtr id_getScreenHeight;
        private static IntPtr id_getScreenWidth;
        private static IntPtr id_getWidth;
        private static IntPtr id_beginFrame;
        private static IntPtr id_doneFrame_Z;
        private static IntPtr id_post_Ljava_lang_Runnable_;
        private static IntPtr id_postDelayed_Ljava_lang_Runnable_J;
        private static IntPtr id_render;
        private static IntPtr id_updateMap_Z;

        /// <summary>
        /// Wraps an existing Java reference; transfer tells the base class whether it takes
        /// ownership of that handle or copies it.
        /// </summary>
        public MapInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Reports this class as the type the binding runtime compares instances against.
        /// </summary>
        protected override System.Type ThresholdType => typeof(MapInvoker);

        public override int Height
        {
            [Register("getHeight", "()I", "GetGetHeightHandler")]
            get
            {
                // Zero means not yet looked up; "()I" is the JNI signature for no arguments and an
                // int result.
                if (id_getHeight == IntPtr.Zero)
                {
                    id_getHeight = JNIEnv.GetMethodID(class_ref, "getHeight", "()I");
                }
                // CallIntMethod dispatches virtually, so a Java subclass override of getHeight is
                // the one that runs.
                return (int)JNIEnv.CallIntMethod(Handle, id_getHeight);
            }
        }

        public override int ScreenHeight
        {
            [Register("getScreenHeight", "()I", "GetGetScreenHeightHandler")]
            get
            {
                if (id_getScreenHeight == IntPtr.Zero)
                {
                    id_getScreenHeight = JNIEnv.GetMethodID(class_ref, "getScreenHeight", "()I");
                }
                return (int)JNIEnv.CallIntMethod(Handle, id_getScreenHeight);
            }
        }

        public override int ScreenWidth
        {
            [Register("getScreenWidth", "()I", "GetGetScreenWidthHandler")]
            get
            {
                if (id_getScreenWidth == IntPtr.Zero)
                {
                    id_getScreenWidth = JNIEnv.GetMethodID(class_ref, "getScreenWidth", "()I");
                }
                return (int)JNIEnv.CallIntMethod(Handle, id_getScreenWidth);
            }
        }

        public override int Width
        {
            [Register("getWidth", "()I", "GetGetWidthHandler")]
            get
            {
                if (id_getWidth == IntPtr.Zero)
                {
                    id_getWidth = JNIEnv.GetMethodID(class_ref, "getWidth", "()I");
                }
                return (int)JNIEnv.CallIntMethod(Handle, id_getWidth);
            }
        }

        [Register("beginFrame", "()V", "GetBeginFrameHandler")]
        public override void BeginFrame()
        {
            if (id_beginFrame == IntPtr.Zero)
            {
                id_beginFrame = JNIEnv.GetMethodID(class_ref, "beginFrame", "()V");
            }
            JNIEnv.CallVoidMethod(Handle, id_beginFrame);
        }

        [Register("doneFrame", "(Z)V", "GetDoneFrame_ZHandler")]
        public override unsafe void DoneFrame(bool p0)
        {
            if (id_doneFrame_Z == IntPtr.Zero)
            {
                // "(Z)V" means one boolean parameter and a void return.
                id_doneFrame_Z = JNIEnv.GetMethodID(class_ref, "doneFrame", "(Z)V");
            }
            // The argument buffer lives on the stack and is valid only for the duration of this
            // call.
            JValue* jValue = stackalloc JValue[1];
            *jValue = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_doneFrame_Z, jValue);
        }

        [Register("post", "(Ljava/lang/Runnable;)Z", "GetPost_Ljava_lang_Runnable_Handler")]
        public override unsafe bool Post(Java.Lang.IRunnable p0)
        {
            if (id_post_Ljava_lang_Runnable_ == IntPtr.Zero)
            {
                id_post_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "post", "(Ljava/lang/Runnable;)Z");
            }
            JValue* ptr = stackalloc JValue[1];
            // The JValue stores only the raw Java reference of p0, not the managed object.
            ptr[0] = new JValue(p0);
            bool result = JNIEnv.CallBooleanMethod(Handle, id_post_Ljava_lang_Runnable_, ptr);
            // Keeps p0 reachable until the JNI call has returned, so its Java peer cannot be
            // collected while Java still uses the raw reference.
            GC.KeepAlive(p0);
            return result;
        }

        [Register("postDelayed", "(Ljava/lang/Runnable;J)Z", "GetPostDelayed_Ljava_lang_Runnable_JHandler")]
        public override unsafe bool PostDelayed(Java.Lang.IRunnable p0, long p1)
        {
            if (id_postDelayed_Ljava_lang_Runnable_J == IntPtr.Zero)
            {
                id_postDelayed_Ljava_lang_Runnable_J = JNIEnv.GetMethodID(class_ref, "postDelayed", "(Ljava/lang/Runnable;J)Z");
            }
            // Two slots filled in signature order: the Runnable first, then the long ("J").
            JValue* ptr = stackalloc JValue[2];
            ptr[0] = new JValue(p0);
            ptr[1] = new JValue(p1);
            bool result = JNIEnv.CallBooleanMethod(Handle, id_postDelayed_Ljava_lang_Runnable_J, ptr);
            // Same reason as in Post: p0 must outlive the native call.
            GC.KeepAlive(p0);
            return result;
        }

        [Register("render", "()V", "GetRenderHandler")]
        public override void Render()
        {
            if (id_render == IntPtr.Zero)
            {
                id_render = JNIEnv.GetMethodID(class_ref, "render", "()V");
            }
            JNIEnv.CallVoidMethod(Handle, id_render);
        }

        [Register("updateMap", "(Z)V", "GetUpdateMap_ZHandler")]
        public override unsafe void UpdateMap(bool p0)
        {
            if (id_updateMap_Z == IntPtr.Zero)
            {
                id_updateMap_Z = JNIEnv.GetMethodID(class_ref, "updateMap", "(Z)V");
            }
            // "(Z)V" takes one boolean, passed in a single stack slot like DoneFrame.
            JValue* jValue = stackalloc JValue[1];
            *jValue = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_updateMap_Z, jValue);
        }
    }
}
