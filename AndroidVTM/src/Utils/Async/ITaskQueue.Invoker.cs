/*
 * Wraps a Java object that implements the TaskQueue interface so managed code can call its addTask
 * and post methods. It also provides handlers for Java to call a managed ITaskQueue
 * implementation. Each wrapper checks the object's type while it is being built and holds a global
 * reference to the object's runtime class for its whole life. It caches method IDs against that
 * class per instance, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Org.Jalmerel.Utils.Async;

namespace Org.Jalmerel.Utils.Async
{
    [global::Android.Runtime.Register("org/jalmerel/utils/async/TaskQueue", DoNotGenerateAcw = true)]
    internal class ITaskQueueInvoker : Java.Lang.Object, ITaskQueue
    {
        /// <summary>
        /// Resolved once when the type is initialised; used only for the instance check in
        /// Validate.
        /// </summary>
        static readonly IntPtr java_class_ref = JNIEnv.FindClass("org/jalmerel/utils/async/TaskQueue");

        /// <summary>
        /// Global reference to the wrapped object's own runtime class, not the interface; it is
        /// zero after Dispose.
        /// </summary>
        private IntPtr class_ref;
        /// <summary>
        /// Returns the managed wrapper for a raw handle, letting the runtime build one when none
        /// exists.
        /// </summary>
        public static global::Org.Jalmerel.Utils.Async.ITaskQueue GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Async.ITaskQueue>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Runs inside the base constructor call, so a handle of the wrong class is rejected
            // with InvalidCastException before any wrapper state is set up.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "org.jalmerel.utils.async.TaskQueue"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Deletes the global class reference only once; clearing the field afterward makes a
            // second Dispose skip the deletion.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
        
        public ITaskQueueInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference is promoted to a global one so it outlives this JNI frame,
            // then the local one is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass(((Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Returns the per-instance class, not the interface.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ITaskQueueInvoker); }
        }

        static Delegate cb_addTask_Ljava_lang_Runnable_;
#pragma warning disable 0169
        static Delegate GetAddTask_Ljava_lang_Runnable_Handler ()
        {
            if (cb_addTask_Ljava_lang_Runnable_ == null)
                cb_addTask_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_AddTask_Ljava_lang_Runnable_);
            return cb_addTask_Ljava_lang_Runnable_;
        }
        static void n_AddTask_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The wrapper and the Runnable are looked up without taking ownership; the call goes
            // to whatever managed type implements ITaskQueue.
            global::Org.Jalmerel.Utils.Async.ITaskQueue __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Async.ITaskQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddTask (p0);
        }

        /// <summary>
        /// Instance field, because the ID is looked up against this instance's own class.
        /// </summary>
        IntPtr id_addTask_Ljava_lang_Runnable_;
        public unsafe void AddTask (global::Java.Lang.IRunnable p0)
        {
            if (id_addTask_Ljava_lang_Runnable_ == IntPtr.Zero)
                id_addTask_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "addTask", "(Ljava/lang/Runnable;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A virtual call, so the concrete Java class's addTask runs.
            JNIEnv.CallVoidMethod(((Java.Lang.Object) this).Handle, id_addTask_Ljava_lang_Runnable_, __args);
        }

        static Delegate cb_post_Ljava_lang_Runnable_;
#pragma warning disable 0169
        static Delegate GetPost_Ljava_lang_Runnable_Handler ()
        {
            if (cb_post_Ljava_lang_Runnable_ == null)
                cb_post_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>) n_Post_Ljava_lang_Runnable_);
            return cb_post_Ljava_lang_Runnable_;
        }
        /// <summary>
        /// The bool from the managed Post goes back to Java as the JNI return value.
        /// </summary>
        static bool n_Post_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Jalmerel.Utils.Async.ITaskQueue __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Async.ITaskQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.Post (p0);
        }

        IntPtr id_post_Ljava_lang_Runnable_;
        public unsafe bool Post (global::Java.Lang.IRunnable p0)
        {
            if (id_post_Ljava_lang_Runnable_ == IntPtr.Zero)
                id_post_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "post", "(Ljava/lang/Runnable;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The boolean the Java post method returns is passed back unchanged.
            return JNIEnv.CallBooleanMethod(((Java.Lang.Object) this).Handle, id_post_Ljava_lang_Runnable_, __args);
        }

    }
}
