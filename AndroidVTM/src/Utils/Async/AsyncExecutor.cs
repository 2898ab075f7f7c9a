/*
 * Wraps a Java executor object so managed code can call its dispose and post methods. Each call
 * looks up a JNI method ID once, caches it in a static field shared by all instances, packs the
 * arguments into a stack JValue array and invokes the method on the wrapped handle. The
 * Get*Handler and n_* pairs carry calls the other way, letting Java reach a managed subclass's
 * override. The constructor either adopts an existing Java object or creates one.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Org.Jalmerel.Utils.Async;

namespace Org.Jalmerel.Utils.Async
{
    [Register("org/jalmerel/utils/async/AsyncExecutor", DoNotGenerateAcw = true)]
    public class AsyncExecutor : Java.Lang.Object
    {
        /// <summary>
        /// Filled by FindClass on the first read of class_ref and reused afterward.
        /// </summary>
        internal static IntPtr java_class_handle;

        static IntPtr id_ctor_ILorg_jalmerel_utils_async_TaskQueue_;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("org/jalmerel/utils/async/AsyncExecutor", ref java_class_handle); }
        }

        /// <summary>
        /// Used with ThresholdType to choose between a virtual and a nonvirtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(AsyncExecutor); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer says whether this wrapper takes
        /// ownership of it.
        /// </summary>
        protected AsyncExecutor(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        static Delegate cb_dispose;
        
        static IntPtr id_dispose;
        /// <summary>
        /// Builds the callback delegate on first use and caches it; the Register attribute on
        /// Dispose names this method so Java can reach a managed override.
        /// </summary>
        static Delegate GetDisposeHandler()
        {
            if (cb_dispose == null)
                cb_dispose = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Dispose));
            return cb_dispose;
        }

        static void n_Dispose(IntPtr jnienv, IntPtr native__this)
        {
            // Maps the raw JNI this-pointer back to its managed wrapper without taking ownership,
            // then dispatches to the possibly overridden Dispose.
            AsyncExecutor __this = GetObject<AsyncExecutor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Dispose();
        }

        [Register("dispose", "()V", "GetDisposeHandler")]
        public virtual void Dispose()
        {
            if (id_dispose == IntPtr.Zero)
                id_dispose = JNIEnv.GetMethodID(class_ref, "dispose", "()V");
            // For the exact type a virtual call is enough. For a managed subclass the call is
            // nonvirtual and bound to this class's Java dispose, so an override that calls base
            // does not loop back into itself through Java dispatch.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_dispose);
            else
                JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "dispose", "()V"));
        }

        static Delegate cb_post_Ljava_lang_Runnable_;

        static IntPtr id_post_Ljava_lang_Runnable_;
        static Delegate GetPost_Ljava_lang_Runnable_Handler()
        {
            if (cb_post_Ljava_lang_Runnable_ == null)
                cb_post_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_Post_Ljava_lang_Runnable_));
            return cb_post_Ljava_lang_Runnable_;
        }

        static bool n_Post_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_task)
        {
            AsyncExecutor __this = GetObject<AsyncExecutor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.IRunnable task = GetObject<Java.Lang.IRunnable>(native_task, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Post(task);
            return __ret;
        }

        [Register("post", "(Ljava/lang/Runnable;)Z", "GetPost_Ljava_lang_Runnable_Handler")]
        public virtual unsafe bool Post(Java.Lang.IRunnable task)
        {
            if (id_post_Ljava_lang_Runnable_ == IntPtr.Zero)
                id_post_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "post", "(Ljava/lang/Runnable;)Z");
            // One slot per parameter, in the order of the "(Ljava/lang/Runnable;)Z" signature.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(task);
            bool __rm;
            if (((object)this).GetType() == ThresholdType)
                __rm = JNIEnv.CallBooleanMethod(((Java.Lang.Object)this).Handle, id_post_Ljava_lang_Runnable_, __args);
            else
                __rm = JNIEnv.CallNonvirtualBooleanMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "post", "(Ljava/lang/Runnable;)Z"), __args);
            bool __retval = __rm;
            // Keeps the task wrapper reachable until the Java call returns, so its handle is not
            // released mid-call.
            GC.KeepAlive(task);
            return __retval;
        }

        [Register(".ctor", "(ILorg/jalmerel/utils/async/TaskQueue;)V", "")]
        public unsafe AsyncExecutor(int maxConcurrent, Org.Jalmerel.Utils.Async.ITaskQueue mainloop) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java object already exists, so no second one is made.
            if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(maxConcurrent);
            __args[1] = new JValue(mainloop);
            // A managed subclass is created through its own Java type, found from the runtime type
            // and the signature, so the Java object matches the managed class.
            if (((object)this).GetType() != typeof(AsyncExecutor))
            {
                this.SetHandle(JNIEnv.StartCreateInstance(((object)this).GetType(), "(ILorg/jalmerel/utils/async/TaskQueue;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(((Java.Lang.Object)this).Handle, "(ILorg/jalmerel/utils/async/TaskQueue;)V", __args);
                return;
            }

            if (id_ctor_ILorg_jalmerel_utils_async_TaskQueue_ == IntPtr.Zero)
                id_ctor_ILorg_jalmerel_utils_async_TaskQueue_ = JNIEnv.GetMethodID(class_ref, "<init>", "(ILorg/jalmerel/utils/async/TaskQueue;)V");
            // The handle is attached with SetHandle between the start and finish steps, so the
            // wrapper is already linked when the Java constructor runs with the same two
            // arguments.
            this.SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_ILorg_jalmerel_utils_async_TaskQueue_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(((Java.Lang.Object)this).Handle, class_ref, id_ctor_ILorg_jalmerel_utils_async_TaskQueue_, __args);
            // Keeps mainloop reachable until construction has finished using its handle.
            GC.KeepAlive(mainloop);
        }
    }
}
