/*
 * Exposes a Java heap class to C#. Push sends a float priority and an int value, Peek returns an
 * int, and Pop returns a MinHeap.Item whose index, pos and prio fields are read and written
 * through JNI. Each instance method caches its Java method ID on first use. It then calls through
 * virtually when the object is exactly MinHeap, or nonvirtually on the Java class when it is a
 * managed subclass. The n_ methods and their handler getters are the path Java uses to reach
 * managed overrides. A static Main forwards a string array to the Java main method.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils {
    /// <summary>
    /// Binds org/jalmerel/utils/MinHeap. Each pushed entry pairs a float priority with an int value.
    /// </summary>
    [Register("org/jalmerel/utils/MinHeap", DoNotGenerateAcw = true)]
    public class MinHeap : global::Java.Lang.Object {
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Zero until the first call looks up the ID. Every cached method and handler field below
        /// follows the same lazy rule.
        /// </summary>
        static IntPtr id_main_arrayLjava_lang_String_;
        static Delegate cb_peek;
        static IntPtr id_peek;
        static Delegate cb_pop;
        static IntPtr id_pop;
        static Delegate cb_push_FI;
        static IntPtr id_push_FI;

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass("org/jalmerel/utils/MinHeap", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }

        protected override Type ThresholdType {
            get {
                return typeof(MinHeap);
            }
        }

        protected MinHeap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// Converts the managed array to a Java String array and calls the static Java main. It
        /// then copies the Java array back, so element changes made on the Java side show up in
        /// args.
        /// </summary>
        [Register("main", "([Ljava/lang/String;)V", "")]
        public static unsafe void Main(string[] args) {
            if (id_main_arrayLjava_lang_String_ == IntPtr.Zero)
                id_main_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "main", "([Ljava/lang/String;)V");

            IntPtr native_args = JNIEnv.NewArray(args);
            try {
                JValue* callArgs = stackalloc JValue[1];
                callArgs[0] = new JValue(native_args);
                JNIEnv.CallStaticVoidMethod(class_ref, id_main_arrayLjava_lang_String_, callArgs);
            } finally {
                // Copy-back and release of the local array reference happen only for a non-null
                // array. Because this is a finally block, they run even if the Java call throws.
                if (args != null) {
                    JNIEnv.CopyArray(native_args, args);
                    JNIEnv.DeleteLocalRef(native_args);
                    GC.KeepAlive(args);
                }
            }
        }

        static Delegate GetPeekHandler() {
            if (cb_peek == null)
                cb_peek = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_Peek);
            return cb_peek;
        }

        /// <summary>
        /// Java calls this when it dispatches peek to a managed subclass. It wraps the receiver
        /// without taking its handle and returns the managed result as the Java int.
        /// </summary>
        static int n_Peek(IntPtr jnienv, IntPtr native__this) {
            MinHeap __this = global::Java.Lang.Object.GetObject<MinHeap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Peek();
        }

        [Register("peek", "()I", "GetPeekHandler")]
        public virtual int Peek() {
            if (id_peek == IntPtr.Zero)
                id_peek = JNIEnv.GetMethodID(class_ref, "peek", "()I");

            // Exact MinHeap makes a virtual call. Subclasses make a nonvirtual call on the Java
            // class, so an override that calls base does not loop back into itself.
            if (GetType() == ThresholdType)
                return JNIEnv.CallIntMethod(Handle, id_peek);
            return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "peek", "()I"));
        }

        static Delegate GetPopHandler() {
            if (cb_pop == null)
                cb_pop = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Pop);
            return cb_pop;
        }

        static IntPtr n_Pop(IntPtr jnienv, IntPtr native__this) {
            MinHeap __this = global::Java.Lang.Object.GetObject<MinHeap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java a new local reference to the returned Item, separate from the reference
            // the managed wrapper holds.
            return JNIEnv.ToLocalJniHandle(__this.Pop());
        }

        [Register("pop", "()Lorg/jalmerel/utils/MinHeap$Item;", "GetPopHandler")]
        public virtual MinHeap.Item Pop() {
            if (id_pop == IntPtr.Zero)
                id_pop = JNIEnv.GetMethodID(class_ref, "pop", "()Lorg/jalmerel/utils/MinHeap$Item;");

            // The local reference returned by Java is transferred to the Item wrapper, which then
            // owns it.
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<MinHeap.Item>(JNIEnv.CallObjectMethod(Handle, id_pop), JniHandleOwnership.TransferLocalRef);
            return global::Java.Lang.Object.GetObject<MinHeap.Item>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "pop", "()Lorg/jalmerel/utils/MinHeap$Item;")), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetPush_FIHandler() {
            if (cb_push_FI == null)
                cb_push_FI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, int>)n_Push_FI);
            return cb_push_FI;
        }

        static void n_Push_FI(IntPtr jnienv, IntPtr native__this, float prio, int d) {
            MinHeap __this = global::Java.Lang.Object.GetObject<MinHeap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Push(prio, d);
        }

        [Register("push", "(FI)V", "GetPush_FIHandler")]
        public virtual unsafe void Push(float prio, int d) {
            if (id_push_FI == IntPtr.Zero)
                id_push_FI = JNIEnv.GetMethodID(class_ref, "push", "(FI)V");

            // The priority goes first and the value second, matching the (FI)V signature. Swapping
            // them would send the arguments in the wrong order.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(prio);
            args[1] = new JValue(d);
            if (GetType() == ThresholdType) {
                JNIEnv.CallVoidMethod(Handle, id_push_FI, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "push", "(FI)V"), args);
        }

        /// <summary>
        /// Managed view of the nested Java class MinHeap$Item. Its properties read or write the
        /// Java fields on every access, so nothing is cached on the C# side and each access is a
        /// JNI call.
        /// </summary>
        [Register("org/jalmerel/utils/MinHeap$Item", DoNotGenerateAcw = true)]
        public sealed class Item : global::Java.Lang.Object {
            /// <summary>
            /// Field IDs looked up on first use by either the getter or the setter, then shared by
            /// both.
            /// </summary>
            static IntPtr index_jfieldId;
            static IntPtr pos_jfieldId;
            static IntPtr prio_jfieldId;
            internal static IntPtr java_class_handle;
            static IntPtr id_ctor;

            [Register("index")]
            public int Index {
                get {
                    if (index_jfieldId == IntPtr.Zero)
                        index_jfieldId = JNIEnv.GetFieldID(class_ref, "index", "I");
                    return JNIEnv.GetIntField(Handle, index_jfieldId);
                }
                set {
                    if (index_jfieldId == IntPtr.Zero)
                        index_jfieldId = JNIEnv.GetFieldID(class_ref, "index", "I");
                    JNIEnv.SetField(Handle, index_jfieldId, value);
                }
            }

            [Register("pos")]
            public int Pos {
                get {
                    if (pos_jfieldId == IntPtr.Zero)
                        pos_jfieldId = JNIEnv.GetFieldID(class_ref, "pos", "I");
                    return JNIEnv.GetIntField(Handle, pos_jfieldId);
                }
                set {
                    if (pos_jfieldId == IntPtr.Zero)
                        pos_jfieldId = JNIEnv.GetFieldID(class_ref, "pos", "I");
                    JNIEnv.SetField(Handle, pos_jfieldId, value);
                }
            }

            [Register("prio")]
            public float Prio {
                get {
                    if (prio_jfieldId == IntPtr.Zero)
                        prio_jfieldId = JNIEnv.GetFieldID(class_ref, "prio", "F");
                    return JNIEnv.GetFloatField(Handle, prio_jfieldId);
                }
                set {
                    if (prio_jfieldId == IntPtr.Zero)
                        prio_jfieldId = JNIEnv.GetFieldID(class_ref, "prio", "F");
                    JNIEnv.SetField(Handle, prio_jfieldId, value);
                }
            }

            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass("org/jalmerel/utils/MinHeap$Item", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get {
                    return class_ref;
                }
            }

            protected override Type ThresholdType {
                get {
                    return typeof(MinHeap.Item);
                }
            }

            /// <summary>
            /// Used when wrapping an existing Java Item, such as the one Pop returns.
            /// </summary>
            internal Item(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            [Register(".ctor", "()V", "")]
            public Item() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                // Follows the same steps as the LRUCache constructor, with no arguments: return if
                // already attached, create the registered Java type for subclasses, and otherwise
                // use the cached no-argument constructor ID.
                if (Handle != IntPtr.Zero)
                    return;

                if (GetType() != typeof(MinHeap.Item)) {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
            }
        }
    }
}
