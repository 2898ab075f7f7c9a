/*
 * Binds the managed AndroidGL type to the Java class org/jalmerel/gdx/AndroidGL through JNI, so
 * that calls on the managed object run the Java implementation. Each wrapped Java method uses a
 * group of static members: a method ID cache, a virtual managed wrapper that packs arguments and
 * calls into Java, an n_ callback through which Java reaches a managed override, and a delegate
 * created on demand by the handler named in the method's Register attribute. The class handle, the
 * constructor ID and the exact-type method IDs are looked up on first use and shared by all
 * instances. Every wrapper calls through Handle, so a Java instance must be bound to the peer
 * before any wrapper runs. When the runtime type is a managed subclass, wrappers call the Java
 * AndroidGL method nonvirtually so that dispatch does not loop back into the override.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Nio;

namespace Org.Jalmerel.Gdx
{
        [Register("org/jalmerel/gdx/AndroidGL", DoNotGenerateAcw = true)]
        public partial class AndroidGL : Java.Lang.Object, Backend.IGL
        {
                /// <summary>
                /// Cached JNI class reference for org/jalmerel/gdx/AndroidGL. It stays IntPtr.Zero
                /// until class_ref is first read.
                /// </summary>
                internal static IntPtr java_class_handle;
                /// <summary>
                /// JNIEnv.FindClass with a ref argument resolves the class on the first read,
                /// stores it in java_class_handle and returns the stored handle afterwards, so
                /// later reads cost no lookup. The exact-type constructor path and every cached
                /// method ID start from this handle.
                /// </summary>
                internal static IntPtr class_ref
                {
                        get
                        {
                                return JNIEnv.FindClass("org/jalmerel/gdx/AndroidGL", ref java_class_handle);
                        }
                }

                /// <summary>
                /// ThresholdClass and ThresholdType mark where Java code takes over. Each wrapper
                /// compares GetType() with ThresholdType and, for subclasses, makes its nonvirtual
                /// call against ThresholdClass.
                /// </summary>
                protected override IntPtr ThresholdClass
                {
                        get { return class_ref; }
                }

                /// <summary>
                /// Returning typeof(AndroidGL) instead of GetType() keeps the threshold fixed for
                /// subclasses. That is what lets the GetType() == ThresholdType test tell an exact
                /// instance from a subclass.
                /// </summary>
                protected override Type ThresholdType
                {
                        get { return typeof(AndroidGL); }
                }

                /// <summary>
                /// Wraps an existing Java reference instead of creating a Java object. transfer
                /// says whether this peer takes over the given JNI reference (TransferLocalRef) or
                /// leaves it with the caller (DoNotTransfer).
                /// </summary>
                protected AndroidGL(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Method ID of the Java no-argument constructor. It is looked up once for the
                /// exact-type path and shared by all instances.
                /// </summary>
                static IntPtr id_ctor;
                /// <summary>
                /// The descriptor ()V names the Java no-argument constructor. base receives
                /// IntPtr.Zero, so no Java object exists yet and the body decides how to create
                /// one.
                /// </summary>
                [Register(".ctor", "()V", "")]
                public AndroidGL() : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
                {
                        // A non-zero Handle here means a Java object is already bound to this
                        // peer, as when the Java side created it first. Creating another one would
                        // detach the peer from that object, so the constructor stops.
                        if (Handle != IntPtr.Zero)
                                return;

                        // For a managed subclass, the Java object is created from the type found
                        // by GetType() rather than from class_ref. Java calls to overridden
                        // methods can then come back to managed code.
                        if (GetType() != typeof(AndroidGL))
                        {
                                // Start allocates the Java object, and the handle is bound before
                                // Finish runs the Java constructor, so the peer is already
                                // attached if that constructor calls back into managed code.
                                // TransferLocalRef lets SetHandle take over the local reference
                                // that Start returns.
                                SetHandle(Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"), Android.Runtime.JniHandleOwnership.TransferLocalRef);
                                Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
                                return;
                        }

                        // Only the first exact-type construction does this lookup; later instances
                        // reuse the cached ID.
                        if (id_ctor == IntPtr.Zero)
                                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                        // Same two-step creation as the subclass branch, but using the cached
                        // class and constructor ID instead of a lookup by type.
                        SetHandle(Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor), Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        Android.Runtime.JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
                }

                /// <summary>
                /// Holds the delegate for the Java-to-managed getError callback. The static
                /// reference keeps the delegate reachable for as long as native code may call it; a
                /// collected delegate would fail when called.
                /// </summary>
                static Delegate cb_getError;
#pragma warning disable 0169
                /// <summary>
                /// The Register attribute on the Error getter names this method as a string, and
                /// the runtime looks the method up by that name. Renaming it means changing the
                /// attribute as well.
                /// </summary>
                static Delegate GetGetErrorHandler()
                {
                        // JNINativeWrapper.CreateDelegate wraps n_GetError so that managed
                        // exceptions are handled at the JNI boundary rather than unwinding through
                        // Java frames. The null check means the delegate is built at most once per
                        // thread race.
                        if (cb_getError == null)
                                cb_getError = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetError);

                        return cb_getError;
                }

                /// <summary>
                /// Entry point that Java uses to reach managed code. jnienv is the calling thread's
                /// JNI environment, and native__this is the Java object whose managed peer should
                /// answer.
                /// </summary>
                static int n_GetError(IntPtr jnienv, IntPtr native__this)
                {
                        // GetObject finds the managed peer for the Java reference. DoNotTransfer
                        // is used because the reference belongs to the JNI call frame and Java
                        // frees it on return.
                        AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        // Reading the virtual Error property lets a managed override supply the
                        // value returned to Java.
                        return __this.Error;
                }
#pragma warning restore 0169

                /// <summary>
                /// Method ID for getError with descriptor ()I, meaning no arguments and an int
                /// result. It is filled on the first exact-type read.
                /// </summary>
                static IntPtr id_getError;
                /// <summary>
                /// Returns the int result of the Java getError method for the bound object, unless
                /// a subclass overrides the property.
                /// </summary>
                unsafe public virtual int Error
                {
                        // Registering the getter as getError with GetGetErrorHandler links Java's
                        // getError to this property when a managed subclass overrides it.
                        [Register("getError", "()I", "GetGetErrorHandler")]
                        get
                        {
                                // A method ID obtained from class_ref stays valid while the class
                                // is loaded, so one lookup serves every instance and every later
                                // call.
                                if (id_getError == IntPtr.Zero)
                                        id_getError = JNIEnv.GetMethodID(class_ref, "getError", "()I");
                                // Exact AndroidGL instances use an ordinary virtual Java call. For
                                // a subclass, a virtual call would reach the subclass's Java
                                // override, come back through n_GetError, and recurse whenever the
                                // managed override calls base. The nonvirtual call runs
                                // AndroidGL's own Java getError instead. The else branch looks up
                                // its method ID on every call rather than caching it.
                                if (GetType() == ThresholdType)
                                        return JNIEnv.CallIntMethod(Handle, id_getError);
                                else
                                        return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getError", "()I"));
                        }
                }

                /// <summary>
                /// Delegate slot for the activeTexture callback, filled once by
                /// GetActiveTexture_IHandler, in the same way as cb_getError but for one int
                /// argument.
                /// </summary>
                static Delegate cb_activeTexture_I;
#pragma warning disable 0169
                /// <summary>
                /// Named by string in the Register attribute on ActiveTexture, so its name and that
                /// attribute must change together.
                /// </summary>
                static Delegate GetActiveTexture_IHandler()
                {
                        if (cb_activeTexture_I == null)
                                cb_activeTexture_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_ActiveTexture_I);

                        return cb_activeTexture_I;
                }

                /// <summary>
                /// texture arrives as a plain int and is passed unchanged to the virtual
                /// ActiveTexture, so a managed override sees exactly what Java sent.
                /// </summary>
                static void n_ActiveTexture_I(IntPtr jnienv, IntPtr native__this, int texture)
                {
                        AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        __this.ActiveTexture(texture);
                }
#pragma warning restore 0169

                /// <summary>
                /// Method ID for activeTexture with descriptor (I)V: one int argument and a void
                /// result.
                /// </summary>
                static IntPtr id_activeTexture_I;
                [Register("activeTexture", "(I)V", "GetActiveTexture_IHandler")]
                unsafe public virtual void ActiveTexture(int texture)
                {
                        if (id_activeTexture_I == IntPtr.Zero)
                                id_activeTexture_I = JNIEnv.GetMethodID(class_ref, "activeTexture", "(I)V");
                        // JNI takes call arguments as a JValue array. stackalloc places the array
                        // on the stack, so it needs no pinning and is released when the method
                        // returns.
                        JValue* __args = stackalloc JValue[1];
                        // Argument slots must follow the parameter order of the Java descriptor.
                        __args[0] = new JValue(texture);
                        // Same choice between exact type and subclass as in Error, here using the
                        // void-returning JNI calls.
                        if (GetType() == ThresholdType)
                                JNIEnv.CallVoidMethod(Handle, id_activeTexture_I, __args);
                        else
                                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "activeTexture", "(I)V"), __args);
                }

                /// <summary>
                /// Delegate slot for attachShader, whose descriptor (II)V takes program first and
                /// shader second.
                /// </summary>
                static Delegate cb_attachShader_II;
#pragma warning disable 0169
                static Delegate GetAttachShader_IIHandler()
                {
                        if (cb_attachShader_II == null)
                                cb_attachShader_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_AttachShader_II);

                        return cb_attachShader_II;
                }

                /// <summary>
                /// Forwards program and shader in the order Java supplied them to the virtual
                /// AttachShader.
                /// </summary>
                static void n_AttachShader_II(IntPtr jnienv, IntPtr native__this, int program, int shader)
                {
                        AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        __this.AttachShader(program, shader);
                }
#pragma warning restore 0169

                static IntPtr id_attachShader_II;
                [Register("attachShader", "(II)V", "GetAttachShader_IIHandler")]
                unsafe public virtual void AttachShader(int program, int shader)
                {
                        if (id_attachShader_II == IntPtr.Zero)
                                id_attachShader_II = JNIEnv.GetMethodID(class_ref, "attachShader", "(II)V");
                        // Slot 0 holds program and slot 1 holds shader, matching (II)V. Swapping
                        // them would pass the Java method the wrong objects.
                        JValue* __args = stackalloc JValue[2];
                        __args[0] = new JValue(program);
                        __args[1] = new JValue(shader);
                        if (GetType() == ThresholdType)
                                JNIEnv.CallVoidMethod(Handle, id_attachShader_II, __args);
                        else
                                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "attachShader", "(II)V"), __args);
                }

                /// <summary>
                /// Delegate slot for bindAttribLocation. Its third Java parameter is a
                /// java.lang.String, so it crosses JNI as an object reference rather than a
                /// primitive value.
                /// </summary>
                static Delegate cb_bindAttribLocation_IILjava_lang_String_;
#pragma warning disable 0169
                static Delegate GetBindAttribLocation_IILjava_lang_String_Handler()
                {
                        if (cb_bindAttribLocation_IILjava_lang_String_ == null)
                                cb_bindAttribLocation_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, IntPtr>)n_BindAttribLocation_IILjava_lang_String_);

                        return cb_bindAttribLocation_IILjava_lang_String_;
                }

                /// <summary>
                /// native_name is a JNI reference to a Java string. It has to become a managed
                /// string before the managed override can use it.
                /// </summary>
                static void n_BindAttribLocation_IILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int program, int index, IntPtr native_name)
                {
                        AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        // DoNotTransfer leaves the reference with the JNI frame that passed it in,
                        // so it is not deleted here.
                        string name = JNIEnv.GetString(native_name, Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        __this.BindAttribLocation(program, index, name);
                }
#pragma warning restore 0169

                static IntPtr id_bindAttribLocation_IILjava_lang_String_;
                [Register("bindAttribLocation", "(IILjava/lang/String;)V", "GetBindAttribLocation_IILjava_lang_String_Handler")]
                unsafe public virtual void BindAttribLocation(int program, int index, string name)
                {
                        // Cached under the full descriptor (IILjava/lang/String;)V: two ints
                        // followed by a string, with a void result.
                        if (id_bindAttribLocation_IILjava_lang_String_ == IntPtr.Zero)
                                id_bindAttribLocation_IILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "bindAttribLocation", "(IILjava/lang/String;)V");
                        // NewString creates a Java copy of name and returns a local reference that
                        // this method owns and must release.
                        IntPtr native_name = JNIEnv.NewString(name);
                        try
                        {
                                JValue* __args = stackalloc JValue[3];
                                __args[0] = new JValue(program);
                                __args[1] = new JValue(index);
                                // The string goes in as its JNI reference, in the third slot,
                                // after program and index.
                                __args[2] = new JValue(native_name);
                                if (GetType() == ThresholdType)
                                        JNIEnv.CallVoidMethod(Handle, id_bindAttribLocation_IILjava_lang_String_, __args);
                                else
                                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "bindAttribLocation", "(IILjava/lang/String;)V"), __args);
                        }
                        finally
                        {
                                // Deleting the local reference in finally frees it even when the
                                // Java call throws. Otherwise local references stay until the
                                // native frame returns, and many calls on one thread could fill
                                // the local reference table.
                                JNIEnv.DeleteLocalRef(native_name);
                        }
                }

                /// <summary>
                /// Delegate slot for bindBuffer. Its descriptor (II)V carries target first and
                /// buffer second.
                /// </summary>
                static Delegate cb_bindBuffer_II;
#pragma warning disable 0169
                static Delegate GetBindBuffer_IIHandler()
                {
                        if (cb_bindBuffer_II == null)
                                cb_bindBuffer_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_BindBuffer_II);

                        return cb_bindBuffer_II;
                }

                static void n_BindBuffer_II(IntPtr jnienv, IntPtr native__this, int target, int buffer)
                {
                        AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        __this.BindBuffer(target, buffer);
                }
#pragma warning restore 0169

                /// <summary>
                /// Method ID for bindBuffer, filled on the first exact-type call and reused by all
                /// instances afterwards.
                /// </summary>
                static IntPtr id_bindBuffer_II;
                [Register("bindBuffer", "(II)V", "GetBindBuffer_IIHandler")]
                unsafe public virtual void BindBuffer(int target, int buffer)
                {
                        if (id_bindBuffer_II == IntPtr.Zero)
                                id_bindBuffer_II = JNIEnv.GetMethodID(class_ref, "bindBuffer", "(II)V");
                        JValue* __args = stackalloc JValue[2];
                        // target fills slot 0 and buffer fills slot 1, in descriptor order.
                        __args[0] = new JValue(target);
                        __args[1] = new JValue(buffer);
                        if (GetType() == ThresholdType)
                                JNIEnv.CallVoidMethod(Handle, id_bindBuffer_II, __args);
                        else
                                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "bindBuffer", "(II)V"), __args);
                }

                /// <summary>
                /// bindFramebuffer follows the same layout as bindBuffer: handler delegate,
                /// callback, method ID and wrapper, with two ints in descriptor order.
                /// </summary>
                static Delegate cb_bindFramebuffer_II;
#pragma warning disable 0169
                static Delegate GetBindFramebuffer_IIHandler()
                {
                        if (cb_bindFramebuffer_II == null)
                                cb_bindFramebuffer_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_BindFramebuffer_II);

                        return cb_bindFramebuffer_II;
                }

                static void n_BindFramebuffer_II(IntPtr jnienv, IntPtr native__this, int target, int framebuffer)
                {
                        AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        __this.BindFramebuffer(target, framebuffer);
                }
#pragma warning restore 0169

                static IntPtr id_bindFramebuffer_II;
                [Register("bindFramebuffer", "(II)V", "GetBindFramebuffer_IIHandler")]
                unsafe public virtual void BindFramebuffer(int target, int framebuffer)
                {
                        if (id_bindFramebuffer_II == IntPtr.Zero)
                                id_bindFramebuffer_II = JNIEnv.GetMethodID(class_ref, "bindFramebuffer", "(II)V");
                        // Two int slots on the stack: target first, then framebuffer.
                        JValue* __args = stackalloc JValue[2];
                        __args[0] = new JValue(target);
                        __args[1] = new JValue(framebuffer);
                        if (GetType() == ThresholdType)
                                JNIEnv.CallVoidMethod(Handle, id_bindFramebuffer_II, __args);
                        else
                                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "bindFramebuffer", "(II)V"), __args);
                }

                /// <summary>
                /// Delegate slot for bindRenderbuffer. The callback below forwards target and
                /// renderbuffer to the virtual BindRenderbuffer.
                /// </summary>
                static Delegate cb_bindRenderbuffer_II;
#pragma warning disable 0169
                static Delegate GetBindRenderbuffer_IIHandler()
                {
                        if (cb_bindRenderbuffer_II == null)
                                cb_bindRenderbuffer_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_BindRenderbuffer_II);

                        return cb_bindRenderbuffer_II;
                }

                static void n_BindRenderbuffer_II(IntPtr jnienv, IntPtr native__this, int target, int renderbuffer)
                {
                        AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        __this.BindRenderbuffer(target, renderbuffer);
                }
#pragma warning restore 0169

                /// <summary>
                /// Method ID slot for bindRenderbuffer. The _II suffix matches a two-int
                /// descriptor, as in id_bindBuffer_II.
                /// </summary>
                static IntPtr id_bindRenderbuffer_II;
                /// <summary>
                /// Each Java method from here on has a cb_ delegate slot and an id_ method ID slot.
                /// The suffix is the JNI parameter list with / and ; turned into _, as
                /// bindAttribLocation's (IILjava/lang/String;)V became _IILjava_lang_String_.
                /// Static slots start as null and IntPtr.Zero.
                /// </summary>
                static Delegate cb_bindTexture_II;
                static IntPtr id_bindTexture_II;
                /// <summary>
                /// In descriptors, F is float and Z is boolean. So blendColor_FFFF takes four
                /// floats and colorMask_ZZZZ takes four booleans.
                /// </summary>
                static Delegate cb_blendColor_FFFF;
                static IntPtr id_blendColor_FFFF;
                static Delegate cb_blendEquation_I;
                static IntPtr id_blendEquation_I;
                static Delegate cb_blendEquationSeparate_II;
                static IntPtr id_blendEquationSeparate_II;
                static Delegate cb_blendFunc_II;
                static IntPtr id_blendFunc_II;
                static Delegate cb_blendFuncSeparate_IIII;
                static IntPtr id_blendFuncSeparate_IIII;
                /// <summary>
                /// Ljava_nio_Buffer_ names a java.nio.Buffer parameter. Like the string in
                /// bindAttribLocation, it crosses JNI as an object reference rather than a value.
                /// </summary>
                static Delegate cb_bufferData_IILjava_nio_Buffer_I;
                static IntPtr id_bufferData_IILjava_nio_Buffer_I;
                static Delegate cb_bufferSubData_IIILjava_nio_Buffer_;
                static IntPtr id_bufferSubData_IIILjava_nio_Buffer_;
                static Delegate cb_checkFramebufferStatus_I;
                static IntPtr id_checkFramebufferStatus_I;
                static Delegate cb_clear_I;
                static IntPtr id_clear_I;
                static Delegate cb_clearColor_FFFF;
                static IntPtr id_clearColor_FFFF;
                static Delegate cb_clearDepthf_F;
                static IntPtr id_clearDepthf_F;
                static Delegate cb_clearStencil_I;
                static IntPtr id_clearStencil_I;
                static Delegate cb_colorMask_ZZZZ;
                static IntPtr id_colorMask_ZZZZ;
                static Delegate cb_compileShader_I;
                static IntPtr id_compileShader_I;
                static Delegate cb_compressedTexImage2D_IIIIIIILjava_nio_Buffer_;
                static IntPtr id_compressedTexImage2D_IIIIIIILjava_nio_Buffer_;
                static Delegate cb_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_;
                static IntPtr id_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_;
                static Delegate cb_copyTexImage2D_IIIIIIII;
                static IntPtr id_copyTexImage2D_IIIIIIII;
                static Delegate cb_copyTexSubImage2D_IIIIIIII;
                static IntPtr id_copyTexSubImage2D_IIIIIIII;
                /// <summary>
                /// createProgram has no suffix because its parameter list is empty.
                /// </summary>
                static Delegate cb_createProgram;
                static IntPtr id_createProgram;
                static Delegate cb_createShader_I;
                static IntPtr id_createShader_I;
                static Delegate cb_cullFace_I;
                static IntPtr id_cullFace_I;
                /// <summary>
                /// A suffix such as ILjava_nio_IntBuffer_ describes an int followed by a
                /// java.nio.IntBuffer, both in descriptor order.
                /// </summary>
                static Delegate cb_deleteBuffers_ILjava_nio_IntBuffer_;
                static IntPtr id_deleteBuffers_ILjava_nio_IntBuffer_;
                static Delegate cb_deleteFramebuffers_ILjava_nio_IntBuffer_;
                static IntPtr id_deleteFramebuffers_ILjava_nio_IntBuffer_;
                static Delegate cb_deleteProgram_I;
                static IntPtr id_deleteProgram_I;
                static Delegate cb_deleteRenderbuffers_ILjava_nio_IntBuffer_;
                static IntPtr id_deleteRenderbuffers_ILjava_nio_IntBuffer_;
                static Delegate cb_deleteShader_I;
                static IntPtr id_deleteShader_I;
                static Delegate cb_deleteTextures_ILjava_nio_IntBuffer_;
                static IntPtr id_deleteTextures_ILjava_nio_IntBuffer_;
                static Delegate cb_depthFunc_I;
                static IntPtr id_depthFunc_I;
                static Delegate cb_depthMask_Z;
                static IntPtr id_depthMask_Z;
                static Delegate cb_depthRangef_FF;
                static IntPtr id_depthRangef_FF;
                static Delegate cb_detachShader_II;
                static IntPtr id_detachShader_II;
                static Delegate cb_disable_I;
                static IntPtr id_disable_I;
                static Delegate cb_disableVertexAttribArray_I;
                static IntPtr id_disableVertexAttribArray_I;
                static Delegate cb_drawArrays_III;
                static IntPtr id_drawArrays_III;
                static Delegate cb_drawElements_IIII;
                static IntPtr id_drawElements_IIII;
                /// <summary>
                /// drawElements appears under two descriptors: four ints, or three ints and a
                /// Buffer. A JNI method ID belongs to one exact signature, so each overload needs
                /// its own pair of slots.
                /// </summary>
                static Delegate cb_drawElements_IIILjava_nio_Buffer_;
                static IntPtr id_drawElements_IIILjava_nio_Buffer_;
                static Delegate cb_enable_I;
                static IntPtr id_enable_I;
                static Delegate cb_enableVertexAttribArray_I;
                static IntPtr id_enableVertexAttribArray_I;
                static Delegate cb_finish;
                static IntPtr id_finish;
                static Delegate cb_flush;
                static IntPtr id_flush;
                static Delegate cb_framebufferRenderbuffer_IIII;
                static IntPtr id_framebufferRenderbuffer_IIII;
                static Delegate cb_framebufferTexture2D_IIIII;
                static IntPtr id_framebufferTexture2D_IIIII;
                static Delegate cb_frontFace_I;
                static IntPtr id_frontFace_I;
                static Delegate cb_genBuffers_ILjava_nio_IntBuffer_;
                static IntPtr id_genBuffers_ILjava_nio_IntBuffer_;
                static Delegate cb_genFramebuffers_ILjava_nio_IntBuffer_;
                static IntPtr id_genFramebuffers_ILjava_nio_IntBuffer_;
                static Delegate cb_genRenderbuffers_ILjava_nio_IntBuffer_;
                static IntPtr id_genRenderbuffers_ILjava_nio_IntBuffer_;
                static Delegate cb_genTextures_ILjava_nio_IntBuffer_;
                static IntPtr id_genTextures_ILjava_nio_IntBuffer_;
                static Delegate cb_generateMipmap_I;
                static IntPtr id_generateMipmap_I;
                static Delegate cb_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;
                static IntPtr id_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;
                static Delegate cb_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;
                static IntPtr id_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;
                static Delegate cb_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_;
                static IntPtr id_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_;
                /// <summary>
                /// The ILjava_lang_String_ suffix marks an int followed by a java.lang.String, the
                /// same parameter type that BindAttribLocation converts with NewString.
                /// </summary>
                static Delegate cb_getAttribLocation_ILjava_lang_String_;
                static IntPtr id_getAttribLocation_ILjava_lang_String_;
                static Delegate cb_getBooleanv_ILjava_nio_Buffer_;
                static IntPtr id_getBooleanv_ILjava_nio_Buffer_;
                static Delegate cb_getBufferParameteriv_IILjava_nio_IntBuffer_;
                static IntPtr id_getBufferParameteriv_IILjava_nio_IntBuffer_;
                static Delegate cb_getFloatv_ILjava_nio_FloatBuffer_;
                static IntPtr id_getFloatv_ILjava_nio_FloatBuffer_;
                static Delegate cb_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_;
                static IntPtr id_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_;
                static Delegate cb_getIntegerv_ILjava_nio_IntBuffer_;
                static IntPtr id_getIntegerv_ILjava_nio_IntBuffer_;
                /// <summary>
                /// Suffixes list parameter types only; the return type in the descriptor does not
                /// appear in the field name. So getProgramInfoLog_I records only its single int
                /// argument.
                /// </summary>
                static Delegate cb_getProgramInfoLog_I;
                static IntPtr id_getProgramInfoLog_I;
                static Delegate cb_getProgramiv_IILjava_nio_IntBuffer_;
                static IntPtr id_getProgramiv_IILjava_nio_IntBuffer_;
                static Delegate cb_getRenderbufferParameteriv_IILjava_nio_IntBuffer_;
                static IntPtr id_getRenderbufferParameteriv_IILjava_nio_IntBuffer_;
                static Delegate cb_getShaderInfoLog_I;
                static IntPtr id_getShaderInfoLog_I;
                static Delegate cb_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_;
                static IntPtr id_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_;
                /// <summary>
                /// Here the suffix combines two ints, a java.nio.Buffer and a java.lang.String, in
                /// that parameter order.
                /// </summary>
                static Delegate cb_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_;
                static IntPtr id_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_;
                static Delegate cb_getShaderiv_IILjava_nio_IntBuffer_;
                static IntPtr id_getShaderiv_IILjava_nio_IntBuffer_;
                static Delegate cb_getString_I;
                static IntPtr id_getString_I;
                static Delegate cb_getTexParameterfv_IILjava_nio_FloatBuffer_;
                static IntPtr id_getTexParameterfv_IILjava_nio_FloatBuffer_;
                static Delegate cb_getTexParameteriv_IILjava_nio_IntBuffer_;
                static IntPtr id_getTexParameteriv_IILjava_nio_IntBuffer_;
                static Delegate cb_getUniformLocation_ILjava_lang_String_;
                static IntPtr id_getUniformLocation_ILjava_lang_String_;
                static Delegate cb_getUniformfv_IILjava_nio_FloatBuffer_;
                static IntPtr id_getUniformfv_IILjava_nio_FloatBuffer_;
                static Delegate cb_getUniformiv_IILjava_nio_IntBuffer_;
                static IntPtr id_getUniformiv_IILjava_nio_IntBuffer_;
                static Delegate cb_getVertexAttribPointerv_IILjava_nio_Buffer_;
                static IntPtr id_getVertexAttribPointerv_IILjava_nio_Buffer_;
                static Delegate cb_getVertexAttribfv_IILjava_nio_FloatBuffer_;
                static IntPtr id_getVertexAttribfv_IILjava_nio_FloatBuffer_;
                static Delegate cb_getVertexAttribiv_IILjava_nio_IntBuffer_;
                static IntPtr id_getVertexAttribiv_IILjava_nio_IntBuffer_;
                static Delegate cb_hint_II;
                static IntPtr id_hint_II;
                static Delegate cb_isBuffer_I;
                static IntPtr id_isBuffer_I;
                static Delegate cb_isEnabled_I;
                static IntPtr id_isEnabled_I;
                static Delegate cb_isFramebuffer_I;
                static IntPtr id_isFramebuffer_I;
                static Delegate cb_isProgram_I;
                static IntPtr id_isProgram_I;
                static Delegate cb_isRenderbuffer_I;
                static IntPtr id_isRenderbuffer_I;
                static Delegate cb_isShader_I;
                static IntPtr id_isShader_I;
                static Delegate cb_isTexture_I;
                static IntPtr id_isTexture_I;
                static Delegate cb_lineWidth_F;
                static IntPtr id_lineWidth_F;
                static Delegate cb_linkProgram_I;
                static IntPtr id_linkProgram_I;
                static Delegate cb_pixelStorei_II;
                static IntPtr id_pixelStorei_II;
                static Delegate cb_polygonOffset_FF;
                static IntPtr id_polygonOffset_FF;
                static Delegate cb_readPixels_IIIIIILjava_nio_Buffer_;
                static IntPtr id_readPixels_IIIIIILjava_nio_Buffer_;
                static Delegate cb_releaseShaderCompiler;
                static IntPtr id_releaseShaderCompiler;
                static Delegate cb_renderbufferStorage_IIII;
                static IntPtr id_renderbufferStorage_IIII;
                /// <summary>
                /// sampleCoverage_FZ takes a float followed by a boolean.
                /// </summary>
                static Delegate cb_sampleCoverage_FZ;
                static IntPtr id_sampleCoverage_FZ;
                static Delegate cb_scissor_IIII;
                static IntPtr id_scissor_IIII;
                /// <summary>
                /// shaderBinary's suffix lists five parameters: an int, an IntBuffer, an int, a
                /// Buffer and an int.
                /// </summary>
                static Delegate cb_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I;
                static IntPtr id_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I;
                static Delegate cb_shaderSource_ILjava_lang_String_;
                static IntPtr id_shaderSource_ILjava_lang_String_;
                static Delegate cb_stencilFunc_III;
                static IntPtr id_stencilFunc_III;
                static Delegate cb_stencilFuncSeparate_IIII;
                static IntPtr id_stencilFuncSeparate_IIII;
                static Delegate cb_stencilMask_I;
                static IntPtr id_stencilMask_I;
                static Delegate cb_stencilMaskSeparate_II;
                static IntPtr id_stencilMaskSeparate_II;
                static Delegate cb_stencilOp_III;
                static IntPtr id_stencilOp_III;
                static Delegate cb_stencilOpSeparate_IIII;
                static IntPtr id_stencilOpSeparate_IIII;
                static Delegate cb_texImage2D_IIIIIIIILjava_nio_Buffer_;
                static IntPtr id_texImage2D_IIIIIIIILjava_nio_Buffer_;
                static Delegate cb_texParameterf_IIF;
                static IntPtr id_texParameterf_IIF;
                static Delegate cb_texParameterfv_IILjava_nio_FloatBuffer_;
                static IntPtr id_texParameterfv_IILjava_nio_FloatBuffer_;
                static Delegate cb_texParameteri_III;
                static IntPtr id_texParameteri_III;
                static Delegate cb_texParameteriv_IILjava_nio_IntBuffer_;
                static IntPtr id_texParameteriv_IILjava_nio_IntBuffer_;
                static Delegate cb_texSubImage2D_IIIIIIIILjava_nio_Buffer_;
                static IntPtr id_texSubImage2D_IIIIIIIILjava_nio_Buffer_;
                static Delegate cb_uniform1f_IF;
                static IntPtr id_uniform1f_IF;
                static Delegate cb_uniform1fv_IILjava_nio_FloatBuffer_;
                static IntPtr id_uniform1fv_IILjava_nio_FloatBuffer_;
                static Delegate cb_uniform1i_II;
                static IntPtr id_uniform1i_II;
                static Delegate cb_uniform1iv_IILjava_nio_IntBuffer_;
                static IntPtr id_uniform1iv_IILjava_nio_IntBuffer_;
                static Delegate cb_uniform2f_IFF;
                static IntPtr id_uniform2f_IFF;
                static Delegate cb_uniform2fv_IILjava_nio_FloatBuffer_;
                static IntPtr id_uniform2fv_IILjava_nio_FloatBuffer_;
                static Delegate cb_uniform2i_III;
                static IntPtr id_uniform2i_III;
                static Delegate cb_uniform2iv_IILjava_nio_IntBuffer_;
                static IntPtr id_uniform2iv_IILjava_nio_IntBuffer_;
                static Delegate cb_uniform3f_IFFF;
                static IntPtr id_uniform3f_IFFF;
                static Delegate cb_uniform3fv_IILjava_nio_FloatBuffer_;
                static IntPtr id_uniform3fv_IILjava_nio_FloatBuffer_;
                static Delegate cb_uniform3i_IIII;
                static IntPtr id_uniform3i_IIII;
                static Delegate cb_uniform3iv_IILjava_nio_IntBuffer_;
                static IntPtr id_uniform3iv_IILjava_nio_IntBuffer_;
                static Delegate cb_uniform4f_IFFFF;
                static IntPtr id_uniform4f_IFFFF;
                static Delegate cb_uniform4fv_IILjava_nio_FloatBuffer_;
                static IntPtr id_uniform4fv_IILjava_nio_FloatBuffer_;
                static Delegate cb_uniform4i_IIIII;
                static IntPtr id_uniform4i_IIIII;
                static Delegate cb_uniform4iv_IILjava_nio_IntBuffer_;
                static IntPtr id_uniform4iv_IILjava_nio_IntBuffer_;
                /// <summary>
                /// The IIZ prefix in the uniformMatrix suffixes means two ints and a boolean come
                /// before the FloatBuffer.
                /// </summary>
                static Delegate cb_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_;
                static IntPtr id_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_;
                static Delegate cb_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_;
                static IntPtr id_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_;
                static Delegate cb_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_;
                static IntPtr id_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_;
                static Delegate cb_useProgram_I;
                static IntPtr id_useProgram_I;
                static Delegate cb_validateProgram_I;
                static IntPtr id_validateProgram_I;
                static Delegate cb_vertexAttrib1f_IF;
                static IntPtr id_vertexAttrib1f_IF;
                static Delegate cb_vertexAttrib1fv_ILjava_nio_FloatBuffer_;
                static IntPtr id_vertexAttrib1fv_ILjava_nio_FloatBuffer_;
                static Delegate cb_vertexAttrib2f_IFF;
                static IntPtr id_vertexAttrib2f_IFF;
                static Delegate cb_vertexAttrib2fv_ILjava_nio_FloatBuffer_;
                static IntPtr id_vertexAttrib2fv_ILjava_nio_FloatBuffer_;
                static Delegate cb_vertexAttrib3f_IFFF;
                static IntPtr id_vertexAttrib3f_IFFF;
                static Delegate cb_vertexAttrib3fv_ILjava_nio_FloatBuffer_;
                static IntPtr id_vertexAttrib3fv_ILjava_nio_FloatBuffer_;
                static Delegate cb_vertexAttrib4f_IFFFF;
                static IntPtr id_vertexAttrib4f_IFFFF;
                static Delegate cb_vertexAttrib4fv_ILjava_nio_FloatBuffer_;
                static IntPtr id_vertexAttrib4fv_ILjava_nio_FloatBuffer_;
                /// <summary>
                /// vertexAttribPointer has two descriptors. The one ending in two ints uses the
                /// slots here, and the one ending in an int and a Buffer uses the next pair,
                /// because each method ID names one exact signature.
                /// </summary>
                static Delegate cb_vertexAttribPointer_IIIZII;
                static IntPtr id_vertexAttribPointer_IIIZII;
                static Delegate cb_vertexAttribPointer_IIIZILjava_nio_Buffer_;
                static IntPtr id_vertexAttribPointer_IIIZILjava_nio_Buffer_;
                /// <summary>
                /// Slot pair for viewport, whose suffix shows four int parameters.
                /// </summary>
                static Delegate cb_viewport_IIII;
                static IntPtr id_viewport_IIII;
        }
}
