/*
 * Exposes a Java bitmap packer and its packing strategies to C# by holding JNI handles to Java
 * objects and forwarding each call across JNI. A call from C# caches a method id on first use and
 * puts its arguments into a JValue array. It then calls the Java method virtually when the managed
 * object is exactly the bound type, or non-virtually on the bound Java class when a managed
 * subclass is involved. Calls coming from Java arrive through static n_ methods, which wrap the
 * raw handles, run the managed member (which may be overridden) and return a local reference. One
 * BitmapPacker constructor takes an IPackStrategy, which GuillotineStrategy, SkylineStrategy and
 * IPackStrategyInvoker implement, and pack results come back as PackerAtlasItem objects whose
 * Atlas reaches a TextureAtlas.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jalmerel.Utils
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='BitmapPacker']"
    [global::Android.Runtime.Register("org/jalmerel/utils/BitmapPacker", DoNotGenerateAcw = true)]
    public class BitmapPacker : global::Java.Lang.Object
    {


        /// <summary>
        /// Cache for the global JNI reference to BitmapPacker's Java class. It is zero until
        /// class_ref is first read, then FindClass fills it and every later lookup reuses it; `new`
        /// keeps this cache separate from any inherited member of the same name.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Passes the cache field by reference, so the class is looked up by its JNI name once and
        /// reused afterwards. Every cached method id in BitmapPacker is resolved against this
        /// handle.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/jalmerel/utils/BitmapPacker", ref java_class_handle);
            }
        }

        /// <summary>
        /// Java class that non-virtual calls target when the managed object is a subclass;
        /// returning class_ref pins those calls to BitmapPacker's own Java implementation.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Each bound member compares GetType() with this value. Equal means a plain BitmapPacker
        /// and a virtual JNI call. Different means a managed subclass that may override the member,
        /// so the call goes non-virtual to keep Java from dispatching back into that override and
        /// recursing.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(BitmapPacker); }
        }

        /// <summary>
        /// Wraps a Java object that already exists, for when a Java reference has to surface as a
        /// managed BitmapPacker; transfer decides whether this wrapper takes over the given
        /// reference and releases it later.
        /// </summary>
        protected BitmapPacker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Id of the Java (int, int, int, boolean) constructor. It is resolved the first time a
        /// plain BitmapPacker is built and then shared by all later instances.
        /// </summary>
        static IntPtr id_ctor_IIIZ;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='BitmapPacker']/constructor[@name='BitmapPacker' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
        [Register(".ctor", "(IIIZ)V", "")]
        public unsafe BitmapPacker(int atlasWidth, int atlasHeight, int padding, bool flipY) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already bound to this wrapper, for example
            // when Java created the object and activated its managed peer, so a second Java object
            // must not be built.
            if (Handle != IntPtr.Zero)
                return;

            // Arguments are laid out in the order of the (IIIZ)V signature; for new
            // BitmapPacker(1024, 512, 2, true), slots 0 to 3 hold 1024, 512, 2 and true. The stack
            // memory lasts until the constructor returns, which covers both JNI calls below.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(atlasWidth);
            __args[1] = new JValue(atlasHeight);
            __args[2] = new JValue(padding);
            __args[3] = new JValue(flipY);
            // A managed subclass has its own Java class that Java uses to reach its overrides, so
            // the object is created by managed type and signature string instead of through
            // BitmapPacker's cached constructor id.
            if (GetType() != typeof(BitmapPacker))
            {
                // StartCreateInstance allocates the Java object and returns a local reference,
                // which SetHandle takes over. FinishCreateInstance then runs the matching Java
                // constructor with the same arguments, so the handle is set before Java
                // constructor code can call back into overridden members.
                SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(IIIZ)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(IIIZ)V", __args);
                return;
            }

            // Path for a plain BitmapPacker: the constructor id is resolved once against
            // class_ref, then the object is allocated and initialized in the same two steps as
            // above.
            if (id_ctor_IIIZ == IntPtr.Zero)
                id_ctor_IIIZ = JNIEnv.GetMethodID(class_ref, "<init>", "(IIIZ)V");
            SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_IIIZ, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_IIIZ, __args);
        }

        /// <summary>
        /// Id of the five-argument constructor that also takes a pack strategy, cached apart from
        /// the four-argument id because the two signatures differ.
        /// </summary>
        static IntPtr id_ctor_IIILorg_jalmerel_utils_BitmapPacker_PackStrategy_Z;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='BitmapPacker']/constructor[@name='BitmapPacker' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.jalmerel.utils.BitmapPacker.PackStrategy'] and parameter[5][@type='boolean']]"
        [Register(".ctor", "(IIILorg/jalmerel/utils/BitmapPacker$PackStrategy;Z)V", "")]
        public unsafe BitmapPacker(int atlasWidth, int atlasHeight, int padding, global::Org.Jalmerel.Utils.BitmapPacker.IPackStrategy packStrategy, bool flipY) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The strategy sits in slot 3, between padding and flipY, matching the position of
            // PackStrategy in the JNI signature.
            JValue* __args = stackalloc JValue[5];
            __args[0] = new JValue(atlasWidth);
            __args[1] = new JValue(atlasHeight);
            __args[2] = new JValue(padding);
            __args[3] = new JValue(packStrategy);
            __args[4] = new JValue(flipY);
            // Same split as the four-argument constructor: a managed subclass is created by type
            // and signature, a plain BitmapPacker through the cached id.
            if (GetType() != typeof(BitmapPacker))
            {
                SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(IIILorg/jalmerel/utils/BitmapPacker$PackStrategy;Z)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(IIILorg/jalmerel/utils/BitmapPacker$PackStrategy;Z)V", __args);
                return;
            }

            if (id_ctor_IIILorg_jalmerel_utils_BitmapPacker_PackStrategy_Z == IntPtr.Zero)
                id_ctor_IIILorg_jalmerel_utils_BitmapPacker_PackStrategy_Z = JNIEnv.GetMethodID(class_ref, "<init>", "(IIILorg/jalmerel/utils/BitmapPacker$PackStrategy;Z)V");
            SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_IIILorg_jalmerel_utils_BitmapPacker_PackStrategy_Z, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_IIILorg_jalmerel_utils_BitmapPacker_PackStrategy_Z, __args);
            // Keeps the managed strategy reachable until the Java constructor has returned, so
            // nothing can finalize it and release the handle that slot 3 still points to while the
            // call runs.
            GC.KeepAlive(packStrategy);
        }

        /// <summary>
        /// Delegate handed to the runtime when Java native methods are registered for a managed
        /// subclass; the Register attribute on the AtlasCount getter names GetGetAtlasCountHandler
        /// as where it comes from.
        /// </summary>
        static Delegate cb_getAtlasCount;
        static Delegate GetGetAtlasCountHandler()
        {
            // Built lazily on the first request and reused afterwards.
            // JNINativeWrapper.CreateDelegate wraps n_GetAtlasCount so that a managed exception is
            // dealt with at the JNI boundary instead of escaping into Java frames.
            if (cb_getAtlasCount == null)
                cb_getAtlasCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetAtlasCount);
            return cb_getAtlasCount;
        }

        /// <summary>
        /// Runs when Java calls getAtlasCount on an object backed by a managed subclass. It finds
        /// the managed wrapper for native__this without taking ownership, because Java still owns
        /// that reference, and returns AtlasCount, which may be overridden.
        /// </summary>
        static int n_GetAtlasCount(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Utils.BitmapPacker __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AtlasCount;
        }

        /// <summary>
        /// Method id for getAtlasCount, filled on the first read of AtlasCount.
        /// </summary>
        static IntPtr id_getAtlasCount;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='BitmapPacker']/method[@name='getAtlasCount' and count(parameter)=0]"
        public virtual int AtlasCount
        {
            [Register("getAtlasCount", "()I", "GetGetAtlasCountHandler")]
            get
            {
                if (id_getAtlasCount == IntPtr.Zero)
                    id_getAtlasCount = JNIEnv.GetMethodID(class_ref, "getAtlasCount", "()I");
                // Plain instance: a virtual call through the cached id. Subclass: a non-virtual
                // call on ThresholdClass, with the id looked up on that class at call time, which
                // runs Java's own getAtlasCount instead of looping back into the managed override.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getAtlasCount);
                else
                    return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAtlasCount", "()I"));
            }
        }

        /// <summary>
        /// Cached callback delegate for add, named by the Register attribute on Add.
        /// </summary>
        static Delegate cb_add_Ljava_lang_Object_Lorg_jalmerel_backend_canvas_Bitmap_;
        static Delegate GetAdd_Ljava_lang_Object_Lorg_jalmerel_backend_canvas_Bitmap_Handler()
        {
            if (cb_add_Ljava_lang_Object_Lorg_jalmerel_backend_canvas_Bitmap_ == null)
                cb_add_Ljava_lang_Object_Lorg_jalmerel_backend_canvas_Bitmap_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Add_Ljava_lang_Object_Lorg_jalmerel_backend_canvas_Bitmap_);
            return cb_add_Ljava_lang_Object_Lorg_jalmerel_backend_canvas_Bitmap_;
        }

        /// <summary>
        /// Java-to-managed path for add. The three handles are wrapped without ownership because
        /// Java keeps its references, the managed Add (possibly overridden) runs, and its result
        /// goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_Add_Ljava_lang_Object_Lorg_jalmerel_backend_canvas_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_image)
        {
            global::Org.Jalmerel.Utils.BitmapPacker __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object key = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_key, JniHandleOwnership.DoNotTransfer);
            // The image handle is requested as the IBitmap interface type, matching the parameter
            // type of the managed Add.
            global::Org.Jalmerel.Backend.Canvas.IBitmap image = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap>(native_image, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object __ret = __this.Add(key, image);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Method id for add(Object, Bitmap), resolved on the first call and reused after.
        /// </summary>
        static IntPtr id_add_Ljava_lang_Object_Lorg_jalmerel_backend_canvas_Bitmap_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='BitmapPacker']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='org.jalmerel.backend.canvas.Bitmap']]"
        [Register("add", "(Ljava/lang/Object;Lorg/jalmerel/backend/canvas/Bitmap;)Ljava/lang/Object;", "GetAdd_Ljava_lang_Object_Lorg_jalmerel_backend_canvas_Bitmap_Handler")]
        public virtual unsafe global::Java.Lang.Object Add(global::Java.Lang.Object key, global::Org.Jalmerel.Backend.Canvas.IBitmap image)
        {
            if (id_add_Ljava_lang_Object_Lorg_jalmerel_backend_canvas_Bitmap_ == IntPtr.Zero)
                id_add_Ljava_lang_Object_Lorg_jalmerel_backend_canvas_Bitmap_ = JNIEnv.GetMethodID(class_ref, "add", "(Ljava/lang/Object;Lorg/jalmerel/backend/canvas/Bitmap;)Ljava/lang/Object;");
            // Slot 0 holds the key and slot 1 the image, in the order of the Java signature
            // (Object, Bitmap) returning Object.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(key);
            __args[1] = new JValue(image);
            global::Java.Lang.Object __ret;
            // The returned local reference goes to GetObject with TransferLocalRef, so the
            // resulting wrapper takes it over; the non-virtual branch again targets ThresholdClass
            // for subclasses.
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_add_Ljava_lang_Object_Lorg_jalmerel_backend_canvas_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "add", "(Ljava/lang/Object;Lorg/jalmerel/backend/canvas/Bitmap;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
            // The JValue slots carry only raw handles, so both managed arguments are kept
            // reachable until the Java call has finished and cannot be finalized in the middle of
            // it.
            GC.KeepAlive(key);
            GC.KeepAlive(image);
            return __ret;
        }

        /// <summary>
        /// Cached callback delegate for getAtlasItem, created on first request.
        /// </summary>
        static Delegate cb_getAtlasItem_I;
        static Delegate GetGetAtlasItem_IHandler()
        {
            if (cb_getAtlasItem_I == null)
                cb_getAtlasItem_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetAtlasItem_I);
            return cb_getAtlasItem_I;
        }

        /// <summary>
        /// Called from Java for getAtlasItem on a managed subclass; the int index arrives unchanged
        /// and the managed result is returned to Java as a local reference.
        /// </summary>
        static IntPtr n_GetAtlasItem_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            global::Org.Jalmerel.Utils.BitmapPacker __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem __ret = __this.GetAtlasItem(index);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Method id for getAtlasItem(int), resolved on first use.
        /// </summary>
        static IntPtr id_getAtlasItem_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='BitmapPacker']/method[@name='getAtlasItem' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("getAtlasItem", "(I)Lorg/jalmerel/utils/BitmapPacker$PackerAtlasItem;", "GetGetAtlasItem_IHandler")]
        public virtual unsafe global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem GetAtlasItem(int index)
        {
            if (id_getAtlasItem_I == IntPtr.Zero)
                id_getAtlasItem_I = JNIEnv.GetMethodID(class_ref, "getAtlasItem", "(I)Lorg/jalmerel/utils/BitmapPacker$PackerAtlasItem;");
            // The index is passed through untouched; nothing on this side checks its range, so any
            // limit on valid indexes is the one the Java method enforces.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(index);
            // The result is wrapped as a PackerAtlasItem that takes over the local reference,
            // using the same virtual or non-virtual choice as AtlasCount.
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem>(JNIEnv.CallObjectMethod(Handle, id_getAtlasItem_I, __args), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAtlasItem", "(I)Lorg/jalmerel/utils/BitmapPacker$PackerAtlasItem;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Managed view of a Java class that implements the packing strategy interface. It can be
        /// created from C# and passed to the five-argument BitmapPacker constructor, and a subclass
        /// can override Pack and Sort, which Java then reaches through the n_ callbacks.
        /// </summary>
        [global::Android.Runtime.Register("org/jalmerel/utils/BitmapPacker$GuillotineStrategy", DoNotGenerateAcw = true)]
        public class GuillotineStrategy : global::Java.Lang.Object, global::Org.Jalmerel.Utils.BitmapPacker.IPackStrategy
        {


            /// <summary>
            /// Separate class-handle cache, since this class has its own JNI name with the
            /// $GuillotineStrategy suffix and must not share BitmapPacker's cache.
            /// </summary>
            internal new static IntPtr java_class_handle;
            /// <summary>
            /// Looked up once by JNI name and reused; Pack, Sort and the constructor resolve their
            /// ids against it.
            /// </summary>
            internal new static IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("org/jalmerel/utils/BitmapPacker$GuillotineStrategy", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            /// <summary>
            /// Pack and Sort compare GetType() with this value to pick virtual or non-virtual
            /// calls, exactly as BitmapPacker's members do.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get { return typeof(GuillotineStrategy); }
            }

            /// <summary>
            /// Wraps a Java strategy object that already exists, for example one handed over from
            /// Java.
            /// </summary>
            protected GuillotineStrategy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Id of the no-argument Java constructor, shared by every plain GuillotineStrategy
            /// created from C#.
            /// </summary>
            static IntPtr id_ctor;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='BitmapPacker.GuillotineStrategy']/constructor[@name='BitmapPacker.GuillotineStrategy' and count(parameter)=0]"
            [Register(".ctor", "()V", "")]
            public GuillotineStrategy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java peer is already bound to this wrapper.
                if (Handle != IntPtr.Zero)
                    return;

                // Subclass path: creating by managed type gives the subclass's own Java class, so
                // Java's calls to pack and sort can reach the overrides. The ()V signature needs
                // no argument array.
                if (GetType() != typeof(GuillotineStrategy)) {
                    SetHandle(
                            global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }

                // Plain path: the constructor id is resolved once against class_ref, then the
                // object is allocated and its Java constructor run in two steps.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }

            /// <summary>
            /// Cached delegate for the pack callback, named by the Register attribute on Pack.
            /// </summary>
            static Delegate cb_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_;
            static Delegate GetPack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_Handler()
            {
                if (cb_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_ == null)
                    cb_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_);
                return cb_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_;
            }

            /// <summary>
            /// Java-to-managed path for pack. The packer, key and rect handles are wrapped without
            /// ownership, the managed Pack (possibly overridden) builds the item, and that item
            /// returns to Java as a local reference; key and rect are typed only as Object on both
            /// sides.
            /// </summary>
            static IntPtr n_Pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_packer, IntPtr native_key, IntPtr native_rect)
            {
                global::Org.Jalmerel.Utils.BitmapPacker.GuillotineStrategy __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker.GuillotineStrategy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jalmerel.Utils.BitmapPacker packer = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker>(native_packer, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object key = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_key, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object rect = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_rect, JniHandleOwnership.DoNotTransfer);
                global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem __ret = __this.Pack(packer, key, rect);
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            /// <summary>
            /// Method id for pack, resolved against GuillotineStrategy's class on the first call.
            /// </summary>
            static IntPtr id_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='BitmapPacker.GuillotineStrategy']/method[@name='pack' and count(parameter)=3 and parameter[1][@type='org.jalmerel.utils.BitmapPacker'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
            [Register("pack", "(Lorg/jalmerel/utils/BitmapPacker;Ljava/lang/Object;Ljava/lang/Object;)Lorg/jalmerel/utils/BitmapPacker$PackerAtlasItem;", "GetPack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_Handler")]
            public virtual unsafe global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem Pack(global::Org.Jalmerel.Utils.BitmapPacker packer, global::Java.Lang.Object key, global::Java.Lang.Object rect)
            {
                if (id_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
                    id_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "pack", "(Lorg/jalmerel/utils/BitmapPacker;Ljava/lang/Object;Ljava/lang/Object;)Lorg/jalmerel/utils/BitmapPacker$PackerAtlasItem;");
                // Arguments go in signature order: packer, then key, then rect.
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(packer);
                __args[1] = new JValue(key);
                __args[2] = new JValue(rect);
                global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem __ret;
                // Plain instance calls virtually through the cached id; a subclass calls
                // non-virtually on ThresholdClass so Java's own pack runs instead of the managed
                // override. Either way the result wrapper takes over the local reference.
                if (GetType() == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem>(JNIEnv.CallObjectMethod(Handle, id_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "pack", "(Lorg/jalmerel/utils/BitmapPacker;Ljava/lang/Object;Ljava/lang/Object;)Lorg/jalmerel/utils/BitmapPacker$PackerAtlasItem;"), __args), JniHandleOwnership.TransferLocalRef);
                // All three managed arguments stay reachable until the Java call returns, because
                // the JValue slots hold only their raw handles.
                GC.KeepAlive(packer);
                GC.KeepAlive(key);
                GC.KeepAlive(rect);
                return __ret;
            }

            /// <summary>
            /// Cached delegate for the sort callback, named by the Register attribute on Sort.
            /// </summary>
            static Delegate cb_sort_Ljava_util_ArrayList_;
            static Delegate GetSort_Ljava_util_ArrayList_Handler()
            {
                if (cb_sort_Ljava_util_ArrayList_ == null)
                    cb_sort_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Sort_Ljava_util_ArrayList_);
                return cb_sort_Ljava_util_ArrayList_;
            }

            /// <summary>
            /// Called from Java for sort on a managed subclass: the incoming ArrayList handle is
            /// wrapped as a JavaList of IBitmap without taking ownership and passed to the managed
            /// Sort.
            /// </summary>
            static void n_Sort_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_Bitmaps)
            {
                global::Org.Jalmerel.Utils.BitmapPacker.GuillotineStrategy __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker.GuillotineStrategy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::System.Collections.Generic.IList<global::Org.Jalmerel.Backend.Canvas.IBitmap> Bitmaps = global::Android.Runtime.JavaList<global::Org.Jalmerel.Backend.Canvas.IBitmap>.FromJniHandle(native_Bitmaps, JniHandleOwnership.DoNotTransfer);
                __this.Sort(Bitmaps);
            }

            /// <summary>
            /// Method id for sort(ArrayList), resolved on first use.
            /// </summary>
            static IntPtr id_sort_Ljava_util_ArrayList_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='BitmapPacker.GuillotineStrategy']/method[@name='sort' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList<org.jalmerel.backend.canvas.Bitmap>']]"
            [Register("sort", "(Ljava/util/ArrayList;)V", "GetSort_Ljava_util_ArrayList_Handler")]
            public virtual unsafe void Sort(global::System.Collections.Generic.IList<global::Org.Jalmerel.Backend.Canvas.IBitmap> Bitmaps)
            {
                if (id_sort_Ljava_util_ArrayList_ == IntPtr.Zero)
                    id_sort_Ljava_util_ArrayList_ = JNIEnv.GetMethodID(class_ref, "sort", "(Ljava/util/ArrayList;)V");
                // The Java signature takes a java.util.ArrayList, so the managed list is turned
                // into a Java list local reference before the call.
                IntPtr native_Bitmaps = global::Android.Runtime.JavaList<global::Org.Jalmerel.Backend.Canvas.IBitmap>.ToLocalJniHandle(Bitmaps);
                // The try/finally deletes the local reference and keeps the list reachable even
                // when the Java call throws.
                try {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_Bitmaps);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_sort_Ljava_util_ArrayList_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sort", "(Ljava/util/ArrayList;)V"), __args);
                } finally {
                    // Local references take up slots in a limited per-frame table, so this one is
                    // released right away instead of staying until the native frame ends.
                    JNIEnv.DeleteLocalRef(native_Bitmaps);
                    GC.KeepAlive(Bitmaps);
                }
            }

            /// <summary>
            /// Wrapper for the Java class nested under GuillotineStrategy that extends
            /// PackerAtlasItem. It has only the handle constructor, so managed code gets instances
            /// by wrapping Java objects, and it inherits Atlas from its base.
            /// </summary>
            [global::Android.Runtime.Register("org/jalmerel/utils/BitmapPacker$GuillotineStrategy$GuillotineAtlasItem", DoNotGenerateAcw = true)]
            public class GuillotineAtlasItem : global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem
            {


                /// <summary>
                /// Own class-handle cache, looked up once by this nested class's JNI name.
                /// </summary>
                internal new static IntPtr java_class_handle;
                internal new static IntPtr class_ref
                {
                    get
                    {
                        return JNIEnv.FindClass("org/jalmerel/utils/BitmapPacker$GuillotineStrategy$GuillotineAtlasItem", ref java_class_handle);
                    }
                }

                protected override IntPtr ThresholdClass
                {
                    get { return class_ref; }
                }

                /// <summary>
                /// Threshold type for this class, so calls made through inherited members on this
                /// type are compared with GuillotineAtlasItem.
                /// </summary>
                protected override global::System.Type ThresholdType
                {
                    get { return typeof(GuillotineAtlasItem); }
                }

                /// <summary>
                /// Wraps an existing Java item; there is no public way to create one from C#.
                /// </summary>
                protected GuillotineAtlasItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }
            }

            /// <summary>
            /// Sealed wrapper with only an internal handle constructor, so it cannot be subclassed
            /// and cannot be created outside this assembly; it binds no members beyond what
            /// Java.Lang.Object gives.
            /// </summary>
            [global::Android.Runtime.Register("org/jalmerel/utils/BitmapPacker$GuillotineStrategy$Node", DoNotGenerateAcw = true)]
            public sealed class Node : global::Java.Lang.Object
            {


                /// <summary>
                /// Class-handle cache for the Node class, filled on first lookup.
                /// </summary>
                internal new static IntPtr java_class_handle;
                internal new static IntPtr class_ref
                {
                    get
                    {
                        return JNIEnv.FindClass("org/jalmerel/utils/BitmapPacker$GuillotineStrategy$Node", ref java_class_handle);
                    }
                }

                protected override IntPtr ThresholdClass
                {
                    get { return class_ref; }
                }

                protected override global::System.Type ThresholdType
                {
                    get { return typeof(Node); }
                }

                /// <summary>
                /// Internal, so only code in this assembly can wrap a Java Node handle.
                /// </summary>
                internal Node(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }
            }
        }

        /// <summary>
        /// Base wrapper for items returned by Pack and GetAtlasItem. Its one bound member, Atlas,
        /// reaches the TextureAtlas on the Java side, and both strategy-specific item classes
        /// derive from it.
        /// </summary>
        [global::Android.Runtime.Register("org/jalmerel/utils/BitmapPacker$PackerAtlasItem", DoNotGenerateAcw = true)]
        public class PackerAtlasItem : global::Java.Lang.Object
        {


            /// <summary>
            /// Class-handle cache for PackerAtlasItem, separate from its subclasses' caches.
            /// </summary>
            internal new static IntPtr java_class_handle;
            internal new static IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("org/jalmerel/utils/BitmapPacker$PackerAtlasItem", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            /// <summary>
            /// Atlas compares GetType() with this value; a subclass item takes the non-virtual path
            /// to PackerAtlasItem's Java getAtlas.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get { return typeof(PackerAtlasItem); }
            }

            /// <summary>
            /// Protected handle constructor: items are created in Java and only wrapped here.
            /// </summary>
            protected PackerAtlasItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Cached delegate for the getAtlas callback, named by the Register attribute on the
            /// Atlas getter.
            /// </summary>
            static Delegate cb_getAtlas;
            static Delegate GetGetAtlasHandler()
            {
                if (cb_getAtlas == null)
                    cb_getAtlas = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAtlas);
                return cb_getAtlas;
            }

            /// <summary>
            /// Called from Java for getAtlas on a managed subclass item; it returns the managed
            /// Atlas as a local reference.
            /// </summary>
            static IntPtr n_GetAtlas(IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Atlas);
            }

            /// <summary>
            /// Method id for getAtlas, resolved on the first read of Atlas.
            /// </summary>
            static IntPtr id_getAtlas;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='BitmapPacker.PackerAtlasItem']/method[@name='getAtlas' and count(parameter)=0]"
            public virtual global::Org.Jalmerel.Renderer.Atlas.TextureAtlas Atlas
            {
                // Binds the getter to Java's getAtlas returning TextureAtlas, so an override of
                // Atlas is what Java sees too.
                [Register("getAtlas", "()Lorg/jalmerel/renderer/atlas/TextureAtlas;", "GetGetAtlasHandler")]
                get
                {
                    if (id_getAtlas == IntPtr.Zero)
                        id_getAtlas = JNIEnv.GetMethodID(class_ref, "getAtlas", "()Lorg/jalmerel/renderer/atlas/TextureAtlas;");
                    // Plain item: virtual call. Subclass item: non-virtual call on ThresholdClass.
                    // In both cases the TextureAtlas wrapper takes over the returned local
                    // reference.
                    if (GetType() == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureAtlas>(JNIEnv.CallObjectMethod(Handle, id_getAtlas), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureAtlas>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAtlas", "()Lorg/jalmerel/renderer/atlas/TextureAtlas;")), JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        /// <summary>
        /// Wrapper the runtime uses when Java hands over an object that implements the strategy
        /// interface but has no managed class of its own; the Register attribute on IPackStrategy
        /// names this type for that job.
        /// </summary>
        [global::Android.Runtime.Register("org/jalmerel/utils/BitmapPacker$PackStrategy", DoNotGenerateAcw = true)]
        internal class IPackStrategyInvoker : global::Java.Lang.Object, global::Org.Jalmerel.Utils.BitmapPacker.IPackStrategy
        {
        
            /// <summary>
            /// Per-instance global reference to the wrapped object's concrete Java class, not the
            /// interface. The method ids below are looked up against it, so they are instance
            /// fields, since two invokers can wrap objects of different classes.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// The interface class, looked up once when the type initializes; Validate checks
            /// incoming handles against it.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("org/jalmerel/utils/BitmapPacker$PackStrategy");

            /// <summary>
            /// Reports the per-instance concrete class as the threshold class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IPackStrategyInvoker); }
            }

            /// <summary>
            /// Maps a raw handle to an IPackStrategy through Java.Lang.Object.GetObject, with
            /// transfer deciding who owns the reference.
            /// </summary>
            public static global::Org.Jalmerel.Utils.BitmapPacker.IPackStrategy GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker.IPackStrategy> (handle, transfer);
            }
        
            /// <summary>
            /// Runs inside the base constructor call, before the handle is stored. A Java object
            /// that does not implement the interface is rejected with an InvalidCastException
            /// naming its real class, so no wrapper is built around it.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.utils.BitmapPacker.PackStrategy"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference taken in the constructor. Zeroing the field
            /// afterwards makes a second Dispose skip the delete instead of releasing the same
            /// reference twice, and base disposal runs last.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate runs as part of the base call, so by the time this body runs Handle is
            /// known to implement the interface.
            /// </summary>
            public IPackStrategyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference that is only valid in the current JNI
                // frame, so a global copy is kept for the object's lifetime and the local one is
                // deleted at once.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Callback delegate for pack, reached through the handler name in the interface's
            /// Register attribute, which points at this invoker.
            /// </summary>
            static Delegate cb_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
            /// <summary>
            /// Nothing in the C# source calls these handler members; the runtime finds them by the
            /// names in the Register attributes, which is why warning 0169 is turned off around
            /// them.
            /// </summary>
            static Delegate GetPack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_Handler ()
            {
                if (cb_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_ == null)
                    cb_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_);
                return cb_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_;
            }

            /// <summary>
            /// Java-to-managed path for pack on an interface implementation: the three arguments
            /// are wrapped without ownership and passed by position as p0, p1 and p2.
            /// </summary>
            static IntPtr n_Pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                global::Org.Jalmerel.Utils.BitmapPacker.IPackStrategy __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker.IPackStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jalmerel.Utils.BitmapPacker p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
                global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem __ret = __this.Pack (p0, p1, p2);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            /// <summary>
            /// Instance field, not static, because it belongs to the concrete class held in this
            /// invoker's class_ref.
            /// </summary>
            IntPtr id_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_;
            /// <summary>
            /// Calls pack on the wrapped Java object, resolving the id on the first call against
            /// the concrete class. There is no threshold check here, so the call is always virtual.
            /// </summary>
            public unsafe global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem Pack (global::Org.Jalmerel.Utils.BitmapPacker p0, global::Java.Lang.Object p1, global::Java.Lang.Object p2)
            {
                if (id_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
                    id_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "pack", "(Lorg/jalmerel/utils/BitmapPacker;Ljava/lang/Object;Ljava/lang/Object;)Lorg/jalmerel/utils/BitmapPacker$PackerAtlasItem;");
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                // The returned local reference is taken over by the PackerAtlasItem wrapper.
                global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem> (JNIEnv.CallObjectMethod  (Handle, id_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }

            /// <summary>
            /// Callback delegate for sort, named by the interface's Register attribute.
            /// </summary>
            static Delegate cb_sort_Ljava_util_ArrayList_;
#pragma warning disable 0169
            static Delegate GetSort_Ljava_util_ArrayList_Handler ()
            {
                if (cb_sort_Ljava_util_ArrayList_ == null)
                    cb_sort_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Sort_Ljava_util_ArrayList_);
                return cb_sort_Ljava_util_ArrayList_;
            }

            /// <summary>
            /// Java-to-managed path for sort: the ArrayList handle is wrapped as a JavaList of
            /// IBitmap without ownership and passed to the managed Sort.
            /// </summary>
            static void n_Sort_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Jalmerel.Utils.BitmapPacker.IPackStrategy __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker.IPackStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::System.Collections.Generic.IList<global::Org.Jalmerel.Backend.Canvas.IBitmap> p0 = global::Android.Runtime.JavaList<global::Org.Jalmerel.Backend.Canvas.IBitmap>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Sort (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance id for sort, resolved against this invoker's concrete class.
            /// </summary>
            IntPtr id_sort_Ljava_util_ArrayList_;
            /// <summary>
            /// Turns the managed list into a Java list local reference, calls sort virtually on the
            /// wrapped object, then deletes that reference.
            /// </summary>
            public unsafe void Sort (global::System.Collections.Generic.IList<global::Org.Jalmerel.Backend.Canvas.IBitmap> p0)
            {
                if (id_sort_Ljava_util_ArrayList_ == IntPtr.Zero)
                    id_sort_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "sort", "(Ljava/util/ArrayList;)V");
                IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.Jalmerel.Backend.Canvas.IBitmap>.ToLocalJniHandle (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod  (Handle, id_sort_Ljava_util_ArrayList_, __args);
                // Releases the list's local reference once the Java call has returned.
                JNIEnv.DeleteLocalRef (native_p0);
            }

        }

        /// <summary>
        /// A second Java strategy wrapper, built the same way as GuillotineStrategy: it can be
        /// created from C# and passed to the five-argument BitmapPacker constructor, and its Pack
        /// and Sort can be overridden and reached from Java.
        /// </summary>
        [global::Android.Runtime.Register("org/jalmerel/utils/BitmapPacker$SkylineStrategy", DoNotGenerateAcw = true)]
        public class SkylineStrategy : global::Java.Lang.Object, global::Org.Jalmerel.Utils.BitmapPacker.IPackStrategy
        {


            /// <summary>
            /// Own class-handle cache, keyed to the $SkylineStrategy JNI name.
            /// </summary>
            internal new static IntPtr java_class_handle;
            internal new static IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("org/jalmerel/utils/BitmapPacker$SkylineStrategy", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            /// <summary>
            /// Pack and Sort compare GetType() with this value to choose a virtual or non-virtual
            /// call.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get { return typeof(SkylineStrategy); }
            }

            /// <summary>
            /// Wraps an existing Java SkylineStrategy object.
            /// </summary>
            protected SkylineStrategy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Id of the no-argument Java constructor, shared by plain SkylineStrategy instances.
            /// </summary>
            static IntPtr id_ctor;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='BitmapPacker.SkylineStrategy']/constructor[@name='BitmapPacker.SkylineStrategy' and count(parameter)=0]"
            [Register(".ctor", "()V", "")]
            public SkylineStrategy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java peer is already bound.
                if (Handle != IntPtr.Zero)
                    return;

                // A managed subclass is created by type, so Java gets the subclass's own class and
                // can call its overrides.
                if (GetType() != typeof(SkylineStrategy)) {
                    SetHandle(
                            global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }

                // Plain path: the id is resolved once, then allocation and the constructor call
                // happen in two steps.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }

            /// <summary>
            /// Cached delegate for the pack callback on this strategy.
            /// </summary>
            static Delegate cb_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_;
            static Delegate GetPack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_Handler()
            {
                if (cb_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_ == null)
                    cb_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_);
                return cb_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_;
            }

            /// <summary>
            /// Java-to-managed path for pack: the handles are wrapped without ownership, the
            /// possibly overridden managed Pack runs, and its item goes back as a local reference.
            /// </summary>
            static IntPtr n_Pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_packer, IntPtr native_key, IntPtr native_rect)
            {
                global::Org.Jalmerel.Utils.BitmapPacker.SkylineStrategy __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker.SkylineStrategy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jalmerel.Utils.BitmapPacker packer = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker>(native_packer, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object key = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_key, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object rect = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_rect, JniHandleOwnership.DoNotTransfer);
                global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem __ret = __this.Pack(packer, key, rect);
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            /// <summary>
            /// Method id for pack, resolved against SkylineStrategy's class.
            /// </summary>
            static IntPtr id_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='BitmapPacker.SkylineStrategy']/method[@name='pack' and count(parameter)=3 and parameter[1][@type='org.jalmerel.utils.BitmapPacker'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
            [Register("pack", "(Lorg/jalmerel/utils/BitmapPacker;Ljava/lang/Object;Ljava/lang/Object;)Lorg/jalmerel/utils/BitmapPacker$PackerAtlasItem;", "GetPack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_Handler")]
            public virtual unsafe global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem Pack(global::Org.Jalmerel.Utils.BitmapPacker packer, global::Java.Lang.Object key, global::Java.Lang.Object rect)
            {
                if (id_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
                    id_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "pack", "(Lorg/jalmerel/utils/BitmapPacker;Ljava/lang/Object;Ljava/lang/Object;)Lorg/jalmerel/utils/BitmapPacker$PackerAtlasItem;");
                // Argument order follows the signature: packer, key, rect.
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(packer);
                __args[1] = new JValue(key);
                __args[2] = new JValue(rect);
                global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem __ret;
                // The same virtual or non-virtual choice as GuillotineStrategy.Pack; the result
                // wrapper takes over the local reference.
                if (GetType() == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem>(JNIEnv.CallObjectMethod(Handle, id_pack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "pack", "(Lorg/jalmerel/utils/BitmapPacker;Ljava/lang/Object;Ljava/lang/Object;)Lorg/jalmerel/utils/BitmapPacker$PackerAtlasItem;"), __args), JniHandleOwnership.TransferLocalRef);
                // Keeps all three arguments reachable for the length of the Java call.
                GC.KeepAlive(packer);
                GC.KeepAlive(key);
                GC.KeepAlive(rect);
                return __ret;
            }

            /// <summary>
            /// Cached delegate for the sort callback on this strategy.
            /// </summary>
            static Delegate cb_sort_Ljava_util_ArrayList_;
            static Delegate GetSort_Ljava_util_ArrayList_Handler()
            {
                if (cb_sort_Ljava_util_ArrayList_ == null)
                    cb_sort_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Sort_Ljava_util_ArrayList_);
                return cb_sort_Ljava_util_ArrayList_;
            }

            /// <summary>
            /// Java's ArrayList handle is wrapped as a JavaList of IBitmap without ownership, then
            /// handed to the managed Sort.
            /// </summary>
            static void n_Sort_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_images)
            {
                global::Org.Jalmerel.Utils.BitmapPacker.SkylineStrategy __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.BitmapPacker.SkylineStrategy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::System.Collections.Generic.IList<global::Org.Jalmerel.Backend.Canvas.IBitmap> images = global::Android.Runtime.JavaList<global::Org.Jalmerel.Backend.Canvas.IBitmap>.FromJniHandle(native_images, JniHandleOwnership.DoNotTransfer);
                __this.Sort(images);
            }

            /// <summary>
            /// Method id for sort(ArrayList), resolved on first use.
            /// </summary>
            static IntPtr id_sort_Ljava_util_ArrayList_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='BitmapPacker.SkylineStrategy']/method[@name='sort' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList<org.jalmerel.backend.canvas.Bitmap>']]"
            [Register("sort", "(Ljava/util/ArrayList;)V", "GetSort_Ljava_util_ArrayList_Handler")]
            public virtual unsafe void Sort(global::System.Collections.Generic.IList<global::Org.Jalmerel.Backend.Canvas.IBitmap> images)
            {
                if (id_sort_Ljava_util_ArrayList_ == IntPtr.Zero)
                    id_sort_Ljava_util_ArrayList_ = JNIEnv.GetMethodID(class_ref, "sort", "(Ljava/util/ArrayList;)V");
                // The Java signature requires an ArrayList, so the managed list becomes a Java
                // list local reference first.
                IntPtr native_images = global::Android.Runtime.JavaList<global::Org.Jalmerel.Backend.Canvas.IBitmap>.ToLocalJniHandle(images);
                // The finally block releases the local reference and keeps the list reachable
                // whether or not the Java call throws.
                try {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_images);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_sort_Ljava_util_ArrayList_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sort", "(Ljava/util/ArrayList;)V"), __args);
                } finally {
                    JNIEnv.DeleteLocalRef(native_images);
                    GC.KeepAlive(images);
                }
            }

            /// <summary>
            /// Wrapper for the PackerAtlasItem subclass nested under SkylineStrategy; it has only
            /// the handle constructor and inherits Atlas.
            /// </summary>
            [global::Android.Runtime.Register("org/jalmerel/utils/BitmapPacker$SkylineStrategy$SkylineAtlasItem", DoNotGenerateAcw = true)]
            public class SkylineAtlasItem : global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem
            {


                /// <summary>
                /// Class-handle cache for this nested item class.
                /// </summary>
                internal new static IntPtr java_class_handle;
                internal new static IntPtr class_ref
                {
                    get
                    {
                        return JNIEnv.FindClass("org/jalmerel/utils/BitmapPacker$SkylineStrategy$SkylineAtlasItem", ref java_class_handle);
                    }
                }

                protected override IntPtr ThresholdClass
                {
                    get { return class_ref; }
                }

                protected override global::System.Type ThresholdType
                {
                    get { return typeof(SkylineAtlasItem); }
                }

                /// <summary>
                /// Wraps an existing Java item; instances are never created from C#.
                /// </summary>
                protected SkylineAtlasItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Wrapper for the Java class nested inside SkylineAtlasItem; it binds no members
                /// and can only wrap existing Java objects.
                /// </summary>
                [global::Android.Runtime.Register("org/jalmerel/utils/BitmapPacker$SkylineStrategy$SkylineAtlasItem$Row", DoNotGenerateAcw = true)]
                public class Row : global::Java.Lang.Object
                {


                    /// <summary>
                    /// Class-handle cache for Row, looked up by its three-level nested JNI name.
                    /// </summary>
                    internal new static IntPtr java_class_handle;
                    internal new static IntPtr class_ref
                    {
                        get
                        {
                            return JNIEnv.FindClass("org/jalmerel/utils/BitmapPacker$SkylineStrategy$SkylineAtlasItem$Row", ref java_class_handle);
                        }
                    }

                    protected override IntPtr ThresholdClass
                    {
                        get { return class_ref; }
                    }

                    protected override global::System.Type ThresholdType
                    {
                        get { return typeof(Row); }
                    }

                    /// <summary>
                    /// Protected handle constructor: a Row is always obtained from Java.
                    /// </summary>
                    protected Row(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                    {
                    }

                }
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='org.jalmerel.utils']/interface[@name='BitmapPacker.PackStrategy']"
        [Register("org/jalmerel/utils/BitmapPacker$PackStrategy", "", "Org.Jalmerel.Utils.BitmapPacker/IPackStrategyInvoker")]
        public interface IPackStrategy : IJavaObject
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/interface[@name='BitmapPacker.PackStrategy']/method[@name='pack' and count(parameter)=3 and parameter[1][@type='org.jalmerel.utils.BitmapPacker'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
            [Register("pack", "(Lorg/jalmerel/utils/BitmapPacker;Ljava/lang/Object;Ljava/lang/Object;)Lorg/jalmerel/utils/BitmapPacker$PackerAtlasItem;", "GetPack_Lorg_jalmerel_utils_BitmapPacker_Ljava_lang_Object_Ljava_lang_Object_Handler:Org.Jalmerel.Utils.BitmapPacker/IPackStrategyInvoker, AndroidVTM")]
            global::Org.Jalmerel.Utils.BitmapPacker.PackerAtlasItem Pack(global::Org.Jalmerel.Utils.BitmapPacker p0, global::Java.Lang.Object p1, global::Java.Lang.Object p2);

            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/interface[@name='BitmapPacker.PackStrategy']/method[@name='sort' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList<org.jalmerel.backend.canvas.Bitmap>']]"
            [Register("sort", "(Ljava/util/ArrayList;)V", "GetSort_Ljava_util_ArrayList_Handler:Org.Jalmerel.Utils.BitmapPacker/IPackStrategyInvoker, AndroidVTM")]
            void Sort(global::System.Collections.Generic.IList<global::Org.Jalmerel.Backend.Canvas.IBitmap> p0);

        }
    }
}
