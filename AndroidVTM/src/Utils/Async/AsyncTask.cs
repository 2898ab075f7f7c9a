/*
 * Binds an abstract Java task type whose onPostExecute(int) is implemented in managed code. When
 * Java calls onPostExecute, the handler named in the Register attribute builds a delegate that
 * finds the managed wrapper and runs its override. AsyncTaskInvoker goes the other way: it wraps
 * Java instances that have no managed subclass and forwards OnPostExecute and Go to Java through
 * virtual JNI calls.
 */
using Android.Runtime;
using Java.Lang;
using Org.Jalmerel.Utils.Async;
using System;

namespace Org.Jalmerel.Utils.Async
{
    [Register("org/jalmerel/utils/async/AsyncTask", DoNotGenerateAcw = true)]
    public abstract class AsyncTask : Task
    {
        internal static IntPtr java_class_handle;

        static IntPtr id_ctor;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("org/jalmerel/utils/async/AsyncTask", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(AsyncTask); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer decides whether this wrapper owns
        /// it.
        /// </summary>
        protected AsyncTask(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        static Delegate cb_onPostExecute_I;
#pragma warning disable 0169
        /// <summary>
        /// Creates the callback delegate once and caches it for every later call from Java.
        /// </summary>
        static Delegate GetOnPostExecute_IHandler()
        {
            if (cb_onPostExecute_I == null)
                cb_onPostExecute_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_OnPostExecute_I));
            return cb_onPostExecute_I;
        }

        /// <summary>
        /// Looks up the managed wrapper without taking ownership of the reference, then passes the
        /// int straight to the subclass's override.
        /// </summary>
        static void n_OnPostExecute_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            AsyncTask __this = GetObject<AsyncTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPostExecute(p0);
        }

        [Register("onPostExecute", "(I)V", "GetOnPostExecute_IHandler")]
        public abstract void OnPostExecute(int p0);

        [Register(".ctor", "()V", "")]
        public AsyncTask() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java object was made first and this wrapper is only being
            // attached to it.
            if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Any managed subclass gets a Java object of its own Java type, built from its runtime
            // type and the "()V" signature.
            if (((object)this).GetType() != typeof(AsyncTask))
            {
                this.SetHandle(JNIEnv.StartCreateInstance(((object)this).GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(((Java.Lang.Object)this).Handle, "()V");
                return;
            }

            // The constructor ID is looked up once and reused for later instances of the exact
            // type.
            if (id_ctor == System.IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            this.SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(((Java.Lang.Object)this).Handle, class_ref, id_ctor);
        }
    }

    [global::Android.Runtime.Register("org/jalmerel/utils/async/AsyncTask", DoNotGenerateAcw = true)]
    internal class AsyncTaskInvoker : AsyncTask
    {

        static IntPtr id_onPostExecute_I;
        [global::Android.Runtime.Register("onPostExecute", "(I)V", "GetOnPostExecute_IHandler")]
        public override unsafe void OnPostExecute(int p0)
        {
            // The method ID is looked up on the AsyncTask class and cached in a static field
            // shared by all invokers.
            if (id_onPostExecute_I == IntPtr.Zero)
                id_onPostExecute_I = JNIEnv.GetMethodID(class_ref, "onPostExecute", "(I)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_onPostExecute_I, __args);
        }

        static IntPtr id_go_Z;
        [global::Android.Runtime.Register("go", "(Z)I", "GetGo_ZHandler")]
        public override unsafe int Go(bool p0)
        {
            if (id_go_Z == IntPtr.Zero)
                id_go_Z = JNIEnv.GetMethodID(class_ref, "go", "(Z)I");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // A plain virtual call, so Java dispatches to the concrete class's own go and the int
            // it returns comes back unchanged.
            return JNIEnv.CallIntMethod(((Java.Lang.Object)this).Handle, id_go_Z, __args);
        }

        public AsyncTaskInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Reports the invoker type; ThresholdClass is inherited and still points at the AsyncTask
        /// class.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(AsyncTaskInvoker); }
        }
    }
}
