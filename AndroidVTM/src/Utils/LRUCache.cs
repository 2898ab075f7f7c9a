/*
 * Wraps a Java LinkedHashMap subclass so C# code can create one with an int capacity and override
 * its removeEldestEntry hook. The constructor builds the Java object through JNI. Calls to
 * RemoveEldestEntry go either straight to Java or, for managed subclasses, through the n_ callback
 * that Java reaches when the override is dispatched.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jalmerel.Utils {
    /// <summary>
    /// Binds the Java class org/jalmerel/utils/LRUCache, a LinkedHashMap subclass. DoNotGenerateAcw
    /// means no Java wrapper is generated for this binding type itself.
    /// </summary>
    [Register("org/jalmerel/utils/LRUCache", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParametersAttribute(new[] { "K", "V" })]
    public class LRUCache : global::Java.Util.LinkedHashMap {
        // Filled on the first read of class_ref and reused by every later JNI lookup on this
        // class.
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_I;
        // Created once by the handler getter named in the Register attribute. Holding it in a
        // static field keeps the delegate handed to Java from being collected.
        static Delegate cb_removeEldestEntry_Ljava_util_Map_Entry_;
        static IntPtr id_removeEldestEntry_Ljava_util_Map_Entry_;

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass("org/jalmerel/utils/LRUCache", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }

        protected override Type ThresholdType {
            get {
                return typeof(LRUCache);
            }
        }

        protected LRUCache(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "(I)V", "")]
        public unsafe LRUCache(int capacity) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // If a Java object is already attached, this instance only wraps it and no new Java
            // object is made.
            if (Handle != IntPtr.Zero)
                return;

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(capacity);
            // A managed subclass must create the Java type registered for that subclass so that
            // its overrides are reached from Java. Only the exact LRUCache type uses the cached
            // constructor ID.
            if (GetType() != typeof(LRUCache)) {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(I)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(I)V", args);
                return;
            }

            if (id_ctor_I == IntPtr.Zero)
                id_ctor_I = JNIEnv.GetMethodID(class_ref, "<init>", "(I)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_I, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_I, args);
        }

        static Delegate GetRemoveEldestEntry_Ljava_util_Map_Entry_Handler() {
            if (cb_removeEldestEntry_Ljava_util_Map_Entry_ == null)
                cb_removeEldestEntry_Ljava_util_Map_Entry_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_RemoveEldestEntry_Ljava_util_Map_Entry_);
            return cb_removeEldestEntry_Ljava_util_Map_Entry_;
        }

        // Java calls this when it dispatches removeEldestEntry to managed code. It wraps the map
        // and the entry without taking either handle, then calls the possibly overridden method.
        static bool n_RemoveEldestEntry_Ljava_util_Map_Entry_(IntPtr jnienv, IntPtr native__this, IntPtr native_eldest) {
            LRUCache __this = global::Java.Lang.Object.GetObject<LRUCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.IMapEntry eldest = global::Java.Lang.Object.GetObject<global::Java.Util.IMapEntry>(native_eldest, JniHandleOwnership.DoNotTransfer);
            return __this.RemoveEldestEntry(eldest);
        }

        [Register("removeEldestEntry", "(Ljava/util/Map$Entry;)Z", "GetRemoveEldestEntry_Ljava_util_Map_Entry_Handler")]
        protected override unsafe bool RemoveEldestEntry(global::Java.Util.IMapEntry eldest) {
            if (id_removeEldestEntry_Ljava_util_Map_Entry_ == IntPtr.Zero)
                id_removeEldestEntry_Ljava_util_Map_Entry_ = JNIEnv.GetMethodID(class_ref, "removeEldestEntry", "(Ljava/util/Map$Entry;)Z");

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(eldest);
            bool result;
            // Exact LRUCache instances make a virtual call. Subclasses call the Java class's own
            // implementation nonvirtually, since a virtual call would route back into the managed
            // override and recurse. That branch looks up its method ID on every call.
            if (GetType() == ThresholdType)
                result = JNIEnv.CallBooleanMethod(Handle, id_removeEldestEntry_Ljava_util_Map_Entry_, args);
            else
                result = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "removeEldestEntry", "(Ljava/util/Map$Entry;)Z"), args);
            // Keeps the entry wrapper reachable until the call returns, because the JValue holds
            // only its raw handle.
            GC.KeepAlive(eldest);
            return result;
        }
    }
}
