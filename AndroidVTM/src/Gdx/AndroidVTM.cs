/*
 * Binds three Java classes (an asset source, a motion event and a base event) to managed wrappers
 * that call into Java through JNI. Each wrapper looks up its Java class lazily and caches each
 * method ID in a static field the first time that method is used. Calls put their arguments into a
 * stack-allocated JValue array, invoke the Java method, then turn the returned reference back into
 * a managed value. For overridable members, a static n_ callback lets Java reach a managed
 * override: the handler named in the Register attribute supplies a delegate, which finds the
 * managed peer of the Java object and calls the managed member. Each managed member chooses
 * between a virtual and a non-virtual Java call by comparing its runtime type with ThresholdType.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Gdx
{
    [global::Android.Runtime.Register("org/jalmerel/gdx/GdxAssets", DoNotGenerateAcw=true)]
    public partial class GdxAssets : global::Org.Jalmerel.Backend.AssetAdapter
    {
        /// <summary>
        /// Holds the Java class reference for GdxAssets. It is passed by ref to FindClass, which
        /// stores the lookup result here so later reads of class_ref reuse it.
        /// </summary>
        internal static new global::System.IntPtr java_class_handle;
        internal static new global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("org/jalmerel/gdx/GdxAssets", ref java_class_handle);
            }
        }

        /// <summary>
        /// Every instance member compares GetType() with ThresholdType and uses ThresholdClass as
        /// the class for non-virtual calls, so these two overrides must name this exact type and
        /// its Java class.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (GdxAssets); }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one; transfer says whether this
        /// wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected GdxAssets (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached static method ID for getAssetPath; zero means it has not been looked up yet.
        /// </summary>
        static IntPtr id_getAssetPath_Ljava_lang_String_;
        [global::Android.Runtime.Register ("getAssetPath", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetAssetPath (string fileName) {
            // The method ID is resolved on the first call and reused after that; it is a static
            // method, so GetStaticMethodID is used and no instance handle is involved.
            if (id_getAssetPath_Ljava_lang_String_ == IntPtr.Zero)
                id_getAssetPath_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getAssetPath", "(Ljava/lang/String;)Ljava/lang/String;");
            // NewString makes a local reference to a Java copy of fileName; the finally block
            // deletes it, so the reference is released on success and on a Java exception alike.
            IntPtr native_fileName = JNIEnv.NewString (fileName);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_fileName);
                // TransferLocalRef lets GetString take over the local reference returned by Java
                // and release it after the text is read into the managed string.
                var __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAssetPath_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __rsval;
            } finally {
                JNIEnv.DeleteLocalRef (native_fileName);
            }
        }

        /// <summary>
        /// Cached static method ID for init, filled on the first call to Init.
        /// </summary>
        static IntPtr id_init_Ljava_lang_String_;
        [global::Android.Runtime.Register ("init", "(Ljava/lang/String;)V", "")]
        public static unsafe void Init (string path) {
            if (id_init_Ljava_lang_String_ == IntPtr.Zero)
                id_init_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Ljava/lang/String;)V");
            // The path is sent to Java as a local string reference, and the finally block deletes
            // it whether or not the static call throws.
            IntPtr native_path = JNIEnv.NewString (path);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_path);
                JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_path);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for the openFileAsStream callback, created once by the handler below and then
        /// shared by all calls.
        /// </summary>
        static Delegate cb_openFileAsStream_Ljava_lang_String_;
#pragma warning restore 0169
        static IntPtr id_openFileAsStream_Ljava_lang_String_;
        /// <summary>
        /// This is the handler named in the Register attribute on OpenFileAsStream. It wraps
        /// n_OpenFileAsStream once with JNINativeWrapper.CreateDelegate and returns the same
        /// delegate every time after that.
        /// </summary>
        static Delegate GetOpenFileAsStream_Ljava_lang_String_Handler ()
        {
            if (cb_openFileAsStream_Ljava_lang_String_ == null)
                cb_openFileAsStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_OpenFileAsStream_Ljava_lang_String_));
            return cb_openFileAsStream_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls openFileAsStream on an object that has a managed peer. It looks up
        /// that peer and the file name using DoNotTransfer, because both references still belong to
        /// the Java caller. It then calls the managed override and converts the returned Stream
        /// into a local Java InputStream reference for the caller.
        /// </summary>
        static IntPtr n_OpenFileAsStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
        {
            GdxAssets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.GdxAssets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
            return InputStreamAdapter.ToLocalJniHandle (__this.OpenFileAsStream (fileName));
        }

        [global::Android.Runtime.Register ("openFileAsStream", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetOpenFileAsStream_Ljava_lang_String_Handler")]
        protected override unsafe global::System.IO.Stream OpenFileAsStream (string fileName)
        {
            // This is an instance method, so GetMethodID is used. The ID is resolved against this
            // class and cached for the virtual-call path.
            if (id_openFileAsStream_Ljava_lang_String_ == IntPtr.Zero)
                id_openFileAsStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openFileAsStream", "(Ljava/lang/String;)Ljava/io/InputStream;");
            IntPtr native_fileName = JNIEnv.NewString (fileName);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_fileName);

                global::System.IO.Stream __retval;
                // When the object is exactly GdxAssets, a normal virtual Java call is made. For a
                // managed subclass, a virtual call would be routed back through the callback into
                // the subclass override, so base calls would recurse. The non-virtual call on
                // ThresholdClass runs the Java implementation directly; it looks up its method ID
                // on every call.
                if (GetType () == ThresholdType)
                    __retval = InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_openFileAsStream_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __retval = InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openFileAsStream", "(Ljava/lang/String;)Ljava/io/InputStream;"), __args), JniHandleOwnership.TransferLocalRef);
                return __retval;
            } finally {
                // Only the argument string is deleted here; the returned stream's reference is now
                // owned by the managed wrapper.
                JNIEnv.DeleteLocalRef (native_fileName);
            }
        }
    }

    [global::Android.Runtime.Register ("org/jalmerel/gdx/GdxMotionEvent", DoNotGenerateAcw=true)]
    public partial class GdxMotionEvent : global::Org.Jalmerel.Event.MotionEvent
    {
        /// <summary>
        /// Class reference cache for GdxMotionEvent, kept apart from the base class's field because
        /// of the new modifier, so each class resolves its own Java name.
        /// </summary>
        internal static new global::System.IntPtr java_class_handle;
        internal static new global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("org/jalmerel/gdx/GdxMotionEvent", ref java_class_handle);
            }
        }

        /// <summary>
        /// Used by every member below to decide whether the call must bypass managed overrides with
        /// a non-virtual Java call.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (GdxMotionEvent); }
        }

        /// <summary>
        /// Wraps an already existing Java GdxMotionEvent; used when a Java reference has to be
        /// shown to managed code.
        /// </summary>
        protected GdxMotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached constructor ID for the (int, float, float) Java constructor.
        /// </summary>
        static IntPtr id_ctor_IFF;
        [global::Android.Runtime.Register (".ctor", "(IFF)V", "")]
        public unsafe GdxMotionEvent (int action, float x, float y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java instance is already attached to this wrapper, nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            // The order of the arguments must match the (IFF)V signature: action as int, then x
            // and y as floats.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (action);
            __args [1] = new JValue (x);
            __args [2] = new JValue (y);
            // For a managed subclass, the Java object is created from the subclass's own Java
            // counterpart using the same signature, so it is not a plain GdxMotionEvent.
            if (GetType () != typeof (GdxMotionEvent)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(IFF)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                // Creation is split into two steps: the object is allocated and the handle is set,
                // and only then does the constructor run. This way the managed peer is already
                // attached if the Java constructor calls back into overridden members.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(IFF)V", __args);
                return;
            }

            // The plain-type path looks up the <init> method ID once, caches it, and uses it for
            // both steps of creation.
            if (id_ctor_IFF == IntPtr.Zero)
                id_ctor_IFF = JNIEnv.GetMethodID (class_ref, "<init>", "(IFF)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IFF, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IFF, __args);
        }

        /// <summary>
        /// Cached constructor ID for the four-argument form that also takes button.
        /// </summary>
        static IntPtr id_ctor_IFFI;
        [global::Android.Runtime.Register (".ctor", "(IFFI)V", "")]
        public unsafe GdxMotionEvent (int action, float x, float y, int button) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The four JValues follow the (IFFI)V order: action, x, y, then button as int.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (action);
            __args [1] = new JValue (x);
            __args [2] = new JValue (y);
            __args [3] = new JValue (button);
            // Same split as in the three-argument constructor: subclasses are created from their
            // own Java type, and only the exact type uses the cached ID.
            if (GetType () != typeof (GdxMotionEvent)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(IFFI)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(IFFI)V", __args);
                return;
            }

            if (id_ctor_IFFI == IntPtr.Zero)
                id_ctor_IFFI = JNIEnv.GetMethodID (class_ref, "<init>", "(IFFI)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IFFI, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IFFI, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for the getAction callback, built once by GetGetActionHandler.
        /// </summary>
        static Delegate cb_getAction;
#pragma warning restore 0169
        static IntPtr id_getAction;
        static Delegate GetGetActionHandler ()
        {
            if (cb_getAction == null)
                cb_getAction = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, int> (n_GetAction));
            return cb_getAction;
        }

        /// <summary>
        /// Lets Java reach the managed Action property, including an override in a managed
        /// subclass. The Java this reference is borrowed, so DoNotTransfer is used.
        /// </summary>
        static int n_GetAction (IntPtr jnienv, IntPtr native__this)
        {
            GdxMotionEvent __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.GdxMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Action;
        }

        /// <summary>
        /// Reads the Java getAction result as an int. A managed subclass that calls base.Action
        /// gets the Java implementation through the non-virtual branch instead of re-entering its
        /// own override.
        /// </summary>
        public override unsafe int Action {
            [global::Android.Runtime.Register ("getAction", "()I", "GetGetActionHandler")]
            get {
                if (id_getAction == IntPtr.Zero)
                    id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getAction);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAction", "()I"));
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for the getButton callback, built once by GetGetButtonHandler.
        /// </summary>
        static Delegate cb_getButton;
#pragma warning restore 0169
        static IntPtr id_getButton;
        static Delegate GetGetButtonHandler ()
        {
            if (cb_getButton == null)
                cb_getButton = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, int> (n_GetButton));
            return cb_getButton;
        }

        /// <summary>
        /// Forwards Java getButton calls to the managed Button property of the peer.
        /// </summary>
        static int n_GetButton (IntPtr jnienv, IntPtr native__this)
        {
            GdxMotionEvent __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.GdxMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Button;
        }

        /// <summary>
        /// Button is virtual here instead of override, so it is introduced at this level. It still
        /// uses the same virtual/non-virtual choice, with the method ID cached in id_getButton.
        /// </summary>
        public virtual unsafe int Button {
            [global::Android.Runtime.Register ("getButton", "()I", "GetGetButtonHandler")]
            get {
                if (id_getButton == IntPtr.Zero)
                    id_getButton = JNIEnv.GetMethodID (class_ref, "getButton", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getButton);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getButton", "()I"));
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for the getPointerCount callback, built once by its handler.
        /// </summary>
        static Delegate cb_getPointerCount;
#pragma warning restore 0169
        static IntPtr id_getPointerCount;
        static Delegate GetGetPointerCountHandler ()
        {
            if (cb_getPointerCount == null)
                cb_getPointerCount = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, int> (n_GetPointerCount));
            return cb_getPointerCount;
        }

        /// <summary>
        /// Forwards Java getPointerCount calls to the managed PointerCount property of the peer.
        /// </summary>
        static int n_GetPointerCount (IntPtr jnienv, IntPtr native__this)
        {
            GdxMotionEvent __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.GdxMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PointerCount;
        }

        /// <summary>
        /// Returns the Java int from getPointerCount through the usual dispatch choice; the ID for
        /// the virtual path is cached on first use.
        /// </summary>
        public override unsafe int PointerCount {
            [global::Android.Runtime.Register ("getPointerCount", "()I", "GetGetPointerCountHandler")]
            get {
                if (id_getPointerCount == IntPtr.Zero)
                    id_getPointerCount = JNIEnv.GetMethodID (class_ref, "getPointerCount", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getPointerCount);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPointerCount", "()I"));
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for the getTime callback; its Func returns long to match the J (long) return
        /// type.
        /// </summary>
        static Delegate cb_getTime;
#pragma warning restore 0169
        static IntPtr id_getTime;
        static Delegate GetGetTimeHandler ()
        {
            if (cb_getTime == null)
                cb_getTime = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, long> (n_GetTime));
            return cb_getTime;
        }

        /// <summary>
        /// Forwards Java getTime calls to the managed Time property and returns the value as a
        /// 64-bit long.
        /// </summary>
        static long n_GetTime (IntPtr jnienv, IntPtr native__this)
        {
            GdxMotionEvent __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.GdxMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Time;
        }

        /// <summary>
        /// Uses the Long variants of the JNI call because the descriptor ()J declares a Java long
        /// return.
        /// </summary>
        public override unsafe long Time {
            [global::Android.Runtime.Register ("getTime", "()J", "GetGetTimeHandler")]
            get {
                if (id_getTime == IntPtr.Zero)
                    id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()J");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_getTime);
                else
                    return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTime", "()J"));
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for the copy callback, built once by GetCopyHandler.
        /// </summary>
        static Delegate cb_copy;
#pragma warning restore 0169
        static IntPtr id_copy;
        static Delegate GetCopyHandler ()
        {
            if (cb_copy == null)
                cb_copy = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_Copy));
            return cb_copy;
        }

        /// <summary>
        /// Calls the managed Copy on the peer and turns the resulting MotionEvent into a local JNI
        /// reference that Java receives as the return value.
        /// </summary>
        static IntPtr n_Copy (IntPtr jnienv, IntPtr native__this)
        {
            GdxMotionEvent __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.GdxMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Copy ());
        }

        /// <summary>
        /// The Java return type is the base org.jalmerel.event.MotionEvent, so the managed return
        /// type is the base MotionEvent rather than GdxMotionEvent.
        /// </summary>
        [global::Android.Runtime.Register ("copy", "()Lorg/jalmerel/event/MotionEvent;", "GetCopyHandler")]
        public override global::Org.Jalmerel.Event.MotionEvent Copy ()
        {
            if (id_copy == IntPtr.Zero)
                id_copy = JNIEnv.GetMethodID (class_ref, "copy", "()Lorg/jalmerel/event/MotionEvent;");
            // GetObject with TransferLocalRef finds or creates a managed wrapper for the returned
            // Java object and takes over the local reference the call produced.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.MotionEvent> (JNIEnv.CallObjectMethod  (Handle, id_copy), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.MotionEvent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copy", "()Lorg/jalmerel/event/MotionEvent;")), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for the no-argument getX callback; the overload taking an int has its own
        /// separate fields.
        /// </summary>
        static Delegate cb_getX;
#pragma warning restore 0169
        static IntPtr id_getX;
        static Delegate GetGetXHandler ()
        {
            if (cb_getX == null)
                cb_getX = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, float> (n_GetX));
            return cb_getX;
        }

        /// <summary>
        /// Forwards the no-argument Java getX to the managed GetX() of the peer.
        /// </summary>
        static float n_GetX (IntPtr jnienv, IntPtr native__this)
        {
            GdxMotionEvent __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.GdxMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetX ();
        }

        [global::Android.Runtime.Register ("getX", "()F", "GetGetXHandler")]
        public override float GetX ()
        {
            // The no-argument and int overloads share the Java name getX, so they are told apart
            // only by the descriptors ()F and (I)F and by separate cached IDs.
            if (id_getX == IntPtr.Zero)
                id_getX = JNIEnv.GetMethodID (class_ref, "getX", "()F");
            if (GetType () == ThresholdType)
                return JNIEnv.CallFloatMethod  (Handle, id_getX);
            else
                return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getX", "()F"));
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for the getX(int) callback; its Func has an extra int parameter for idx.
        /// </summary>
        static Delegate cb_getX_I;
#pragma warning restore 0169
        static IntPtr id_getX_I;
        static Delegate GetGetX_IHandler ()
        {
            if (cb_getX_I == null)
                cb_getX_I = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, int, float> (n_GetX_I));
            return cb_getX_I;
        }

        /// <summary>
        /// Receives idx as a plain int from Java and passes it unchanged to the managed GetX(int).
        /// </summary>
        static float n_GetX_I (IntPtr jnienv, IntPtr native__this, int idx)
        {
            GdxMotionEvent __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.GdxMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetX (idx);
        }

        [global::Android.Runtime.Register ("getX", "(I)F", "GetGetX_IHandler")]
        public override unsafe float GetX (int idx)
        {
            if (id_getX_I == IntPtr.Zero)
                id_getX_I = JNIEnv.GetMethodID (class_ref, "getX", "(I)F");
            // idx is packed as the single int argument that the (I)F signature expects.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (idx);
            if (GetType () == ThresholdType)
                return JNIEnv.CallFloatMethod  (Handle, id_getX_I, __args);
            else
                return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getX", "(I)F"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for the no-argument getY callback, kept separate from the getY(int) delegate.
        /// </summary>
        static Delegate cb_getY;
#pragma warning restore 0169
        static IntPtr id_getY;
        static Delegate GetGetYHandler ()
        {
            if (cb_getY == null)
                cb_getY = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, float> (n_GetY));
            return cb_getY;
        }

        /// <summary>
        /// Forwards the no-argument Java getY to the managed GetY() of the peer.
        /// </summary>
        static float n_GetY (IntPtr jnienv, IntPtr native__this)
        {
            GdxMotionEvent __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.GdxMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetY ();
        }

        [global::Android.Runtime.Register ("getY", "()F", "GetGetYHandler")]
        public override float GetY ()
        {
            // Resolves getY with descriptor ()F, which keeps it apart from the indexed overload
            // that uses (I)F.
            if (id_getY == IntPtr.Zero)
                id_getY = JNIEnv.GetMethodID (class_ref, "getY", "()F");
            if (GetType () == ThresholdType)
                return JNIEnv.CallFloatMethod  (Handle, id_getY);
            else
                return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getY", "()F"));
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for the getY(int) callback, built once by GetGetY_IHandler.
        /// </summary>
        static Delegate cb_getY_I;
#pragma warning restore 0169
        static IntPtr id_getY_I;
        static Delegate GetGetY_IHandler ()
        {
            if (cb_getY_I == null)
                cb_getY_I = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, int, float> (n_GetY_I));
            return cb_getY_I;
        }

        /// <summary>
        /// Passes the Java int argument straight to the managed GetY(int) override.
        /// </summary>
        static float n_GetY_I (IntPtr jnienv, IntPtr native__this, int idx)
        {
            GdxMotionEvent __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.GdxMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetY (idx);
        }

        [global::Android.Runtime.Register ("getY", "(I)F", "GetGetY_IHandler")]
        public override unsafe float GetY (int idx)
        {
            if (id_getY_I == IntPtr.Zero)
                id_getY_I = JNIEnv.GetMethodID (class_ref, "getY", "(I)F");
            // Same single-int argument layout as GetX(int), matching the (I)F descriptor.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (idx);
            if (GetType () == ThresholdType)
                return JNIEnv.CallFloatMethod  (Handle, id_getY_I, __args);
            else
                return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getY", "(I)F"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for the recycle callback; it uses System.Action because the Java method returns
        /// void.
        /// </summary>
        static Delegate cb_recycle;
#pragma warning restore 0169
        static IntPtr id_recycle;
        static Delegate GetRecycleHandler ()
        {
            if (cb_recycle == null)
                cb_recycle = JNINativeWrapper.CreateDelegate ((Delegate) new global::System.Action<IntPtr, IntPtr> (n_Recycle));
            return cb_recycle;
        }

        /// <summary>
        /// Forwards Java recycle calls to the managed Recycle of the peer; there is nothing to
        /// return to Java.
        /// </summary>
        static void n_Recycle (IntPtr jnienv, IntPtr native__this)
        {
            GdxMotionEvent __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.GdxMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Recycle ();
        }

        [global::Android.Runtime.Register ("recycle", "()V", "GetRecycleHandler")]
        public override void Recycle ()
        {
            // Calls Java recycle through the same virtual/non-virtual choice; the void call
            // returns no reference, so nothing needs to be released.
            if (id_recycle == IntPtr.Zero)
                id_recycle = JNIEnv.GetMethodID (class_ref, "recycle", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_recycle);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recycle", "()V"));
        }
    }
}

namespace Org.Jalmerel.Event
{
    [global::Android.Runtime.Register ("org/jalmerel/event/Event", DoNotGenerateAcw=true)]
    public partial class Event : global::Java.Lang.Object
    {
        /// <summary>
        /// Class reference cache for org.jalmerel.event.Event, filled by FindClass on the first
        /// read of class_ref.
        /// </summary>
        internal static new global::System.IntPtr java_class_handle;
        internal static new global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("org/jalmerel/event/Event", ref java_class_handle);
            }
        }

        /// <summary>
        /// Gives Event its own threshold class and type, so its virtual/non-virtual choice is based
        /// on Event itself rather than Java.Lang.Object.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Event); }
        }

        /// <summary>
        /// Wraps an existing Java Event without creating a new Java object.
        /// </summary>
        protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached ID of the no-argument Java constructor, used only when the exact Event type is
        /// created.
        /// </summary>
        static IntPtr id_ctor;
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public Event () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass is created from its own Java type using the ()V signature, so its
            // Java counterpart is created rather than a base Event.
            if (GetType () != typeof (Event)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // Allocation and the constructor call are separate steps, as in the other
            // constructors, so the handle is already attached before the Java constructor runs.
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

    }
}
