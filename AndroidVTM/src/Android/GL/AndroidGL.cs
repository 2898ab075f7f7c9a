/*
 * Wraps a Java GL object so managed code can call it through JNI, and so Java can call back into
 * managed overrides. Each shown method caches its JNI method ID on first use and packs its
 * arguments into a stack-allocated JValue array. It then makes a virtual call when the instance is
 * exactly AndroidGL, and a nonvirtual call against ThresholdClass when it is a managed subclass.
 * The n_ methods run the reverse path: Java passes its environment and object handle, GetObject
 * finds the managed peer, and the virtual member runs. The cached IDs and delegates are static, so
 * all instances share them.
 */
using System;
using Android.Runtime;
using Java.Nio;
using Org.Jalmerel.Backend;
namespace Org.Jalmerel.Android.GL
{
    [Register("org/jalmerel/android/gl/AndroidGL", DoNotGenerateAcw = true)]
    public partial class AndroidGL : Java.Lang.Object, IGL
    {
        /// <summary>
        /// Holds the Java class reference for AndroidGL. It stays IntPtr.Zero until class_ref is
        /// first read, and FindClass fills it through the ref parameter.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Passes java_class_handle by ref, so the lookup result is kept in that field and later
        /// reads reuse it.
        /// </summary>
        internal static IntPtr class_ref => JNIEnv.FindClass("org/jalmerel/android/gl/AndroidGL", ref java_class_handle);

        /// <summary>
        /// Names the Java class that the nonvirtual branches target. When a managed subclass calls
        /// base, the call must reach AndroidGL's own Java method. A virtual call would go back to
        /// the subclass's Java type, then through its n_ callback into the managed override, and
        /// loop.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;

        /// <summary>
        /// Compared with GetType() in each shown call. Only an exact AndroidGL instance takes the
        /// cheaper virtual JNI call.
        /// </summary>
        protected override Type ThresholdType => typeof(AndroidGL);

        /// <summary>
        /// Used when a managed wrapper is built around a Java object that already exists. transfer
        /// says whether this wrapper takes over the incoming reference or leaves it with the
        /// caller.
        /// </summary>
        protected AndroidGL(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Method ID of the no-argument Java constructor. It is resolved on the first exact-type
        /// construction and reused after that.
        /// </summary>
        static IntPtr id_ctor;

        [Register(".ctor", "()V", "")]
        public AndroidGL() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java peer exists before this constructor runs, so
            // returning here avoids allocating a second Java object for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs a Java instance of its own registered Java type, not of
            // AndroidGL. The type-based overload resolves that class from GetType() and not from
            // class_ref.
            if (GetType() != typeof(AndroidGL))
            {
                // StartCreateInstance only allocates the object. TransferLocalRef hands the
                // returned local reference to this wrapper, so the code here does not delete it.
                SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                // The Java constructor runs only here, after SetHandle. If that constructor calls
                // back into managed code, Handle is already valid.
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Exact-type path: the constructor ID is looked up once on class_ref and cached for
            // later instances.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Cached delegate that Java invokes for getError on subclass instances. It is built lazily
        /// by GetGetErrorHandler.
        /// </summary>
        static Delegate cb_getError;

        /// <summary>
        /// Method ID for getError with signature ()I. It starts as zero and is filled on the first
        /// read of Error.
        /// </summary>
        static IntPtr id_getError;

        /// <summary>
        /// The ??= builds the wrapper around n_GetError only once, so repeated registration returns
        /// the same delegate instance.
        /// </summary>
        static Delegate GetGetErrorHandler() => cb_getError ??= JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetError));

        /// <summary>
        /// Entry from Java: DoNotTransfer leaves ownership of native__this with the caller, and the
        /// result comes from the virtual Error property, so an override can supply it.
        /// </summary>
        static int n_GetError(IntPtr jnienv, IntPtr native__this) => Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Error;

        /// <summary>
        /// Reads the Java getError result as an int. Base and subclass reads both end up in the
        /// Java implementation when no managed override intervenes.
        /// </summary>
        public virtual unsafe int Error
        {
            [Register("getError", "()I", "GetGetErrorHandler")] get
            {
                if (id_getError == IntPtr.Zero)
                    id_getError = JNIEnv.GetMethodID(class_ref, "getError", "()I");
                // The nonvirtual branch resolves its method ID on every call instead of using
                // id_getError, because the ID is looked up on ThresholdClass.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getError);
                else
                    return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getError", "()I"));
            }
        }

        /// <summary>
        /// Delegate cache for the Java-to-managed activeTexture(int) path, built by
        /// GetActiveTexture_IHandler.
        /// </summary>
        static Delegate cb_activeTexture_I;

        /// <summary>
        /// Method ID for activeTexture with signature (I)V. It is filled on the first managed call.
        /// </summary>
        static IntPtr id_activeTexture_I;

        static Delegate GetActiveTexture_IHandler() => cb_activeTexture_I ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_ActiveTexture_I));

        /// <summary>
        /// Java-side calls are routed to the virtual ActiveTexture, so a managed override receives
        /// the texture argument unchanged.
        /// </summary>
        static void n_ActiveTexture_I(IntPtr jnienv, IntPtr native__this, int texture) => Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ActiveTexture(texture);

        [Register("activeTexture", "(I)V", "GetActiveTexture_IHandler")]
        public virtual unsafe void ActiveTexture(int texture)
        {
            if (id_activeTexture_I == IntPtr.Zero)
                id_activeTexture_I = JNIEnv.GetMethodID(class_ref, "activeTexture", "(I)V");
            // A single JValue matches the one int in (I)V. stackalloc keeps the argument block on
            // the stack, so it needs no pinning and is released when the method returns.
            JValue* stackalloc1 = stackalloc JValue[1];
            JValue* intPtr = stackalloc1;
            *intPtr = new JValue(texture);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_activeTexture_I, stackalloc1);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "activeTexture", "(I)V"), stackalloc1);
        }

        /// <summary>
        /// Delegate cache for attachShader(int, int). GetAttachShader_IIHandler fills it on first
        /// request.
        /// </summary>
        static Delegate cb_attachShader_II;

        /// <summary>
        /// Method ID for attachShader with signature (II)V.
        /// </summary>
        static IntPtr id_attachShader_II;

        static Delegate GetAttachShader_IIHandler() => cb_attachShader_II ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int>(n_AttachShader_II));

        static void n_AttachShader_II(IntPtr jnienv, IntPtr native__this, int program, int shader) => Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AttachShader(program, shader);

        [Register("attachShader", "(II)V", "GetAttachShader_IIHandler")]
        public virtual unsafe void AttachShader(int program, int shader)
        {
            if (id_attachShader_II == IntPtr.Zero)
                id_attachShader_II = JNIEnv.GetMethodID(class_ref, "attachShader", "(II)V");
            // Slot order must follow the JNI signature (II)V: slot 0 holds program and slot 1
            // holds shader. Swapping them would attach in the wrong direction on the Java side.
            JValue* stackalloc2 = stackalloc JValue[2];
            JValue* intPtr = stackalloc2;
            *intPtr = new JValue(program);
            intPtr[1] = new JValue(shader);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_attachShader_II, stackalloc2);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "attachShader", "(II)V"), stackalloc2);
        }

        /// <summary>
        /// Delegate cache for bindAttribLocation(int, int, String). The suffix IILjava_lang_String_
        /// spells out those three parameter types.
        /// </summary>
        static Delegate cb_bindAttribLocation_IILjava_lang_String_;

        static IntPtr id_bindAttribLocation_IILjava_lang_String_;

        static Delegate GetBindAttribLocation_IILjava_lang_String_Handler() => cb_bindAttribLocation_IILjava_lang_String_ ??= JNINativeWrapper.CreateDelegate(
                new Action<IntPtr, IntPtr, int, int, IntPtr>(n_BindAttribLocation_IILjava_lang_String_));

        /// <summary>
        /// Java passes name as a raw object handle, so this callback converts it to a managed
        /// string before calling the override.
        /// </summary>
        static void n_BindAttribLocation_IILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int program, int index, IntPtr native_name)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the Java string reference owned by the caller, so this method
            // neither frees it nor keeps it.
            string name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            __this.BindAttribLocation(program, index, name);
        }

        [Register("bindAttribLocation", "(IILjava/lang/String;)V", "GetBindAttribLocation_IILjava_lang_String_Handler")]
        public virtual unsafe void BindAttribLocation(int program, int index, string name)
        {
            if (id_bindAttribLocation_IILjava_lang_String_ == IntPtr.Zero)
                id_bindAttribLocation_IILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "bindAttribLocation", "(IILjava/lang/String;)V");
            // NewString creates a Java string as a local reference. It must be released after the
            // call, which the finally block does.
            IntPtr intPtr1 = JNIEnv.NewString(name);
            try
            {
                // Three slots follow the signature (IILjava/lang/String;)V: program, then index,
                // then the string handle as an object JValue.
                JValue* stackalloc4 = stackalloc JValue[3];
                JValue* intPtr2 = stackalloc4;
                *intPtr2 = new JValue(program);
                intPtr2[1] = new JValue(index);
                intPtr2[2] = new JValue(intPtr1);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_bindAttribLocation_IILjava_lang_String_, stackalloc4);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "bindAttribLocation", "(IILjava/lang/String;)V"), stackalloc4);
            }
            finally
            {
                // Runs even if the Java call throws, so each invocation gives back the local
                // reference it created.
                JNIEnv.DeleteLocalRef(intPtr1);
            }
        }

        /// <summary>
        /// Delegate cache for bindBuffer(int, int), built on demand by GetBindBuffer_IIHandler.
        /// </summary>
        static Delegate cb_bindBuffer_II;

        static IntPtr id_bindBuffer_II;

        /// <summary>
        /// Lazily builds and keeps the wrapper for n_BindBuffer_II. Java registers it as the native
        /// body for subclass instances.
        /// </summary>
        static Delegate GetBindBuffer_IIHandler() => cb_bindBuffer_II ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int>(n_BindBuffer_II));

        static void n_BindBuffer_II(IntPtr jnienv, IntPtr native__this, int target, int buffer) => Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).BindBuffer(target, buffer);

        [Register("bindBuffer", "(II)V", "GetBindBuffer_IIHandler")]
        public virtual unsafe void BindBuffer(int target, int buffer)
        {
            if (id_bindBuffer_II == IntPtr.Zero)
                id_bindBuffer_II = JNIEnv.GetMethodID(class_ref, "bindBuffer", "(II)V");
            // Two slots in (II)V order: target at index 0, then buffer at index 1.
            JValue* stackalloc2 = stackalloc JValue[2];
            JValue* intPtr = stackalloc2;
            *intPtr = new JValue(target);
            intPtr[1] = new JValue(buffer);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_bindBuffer_II, stackalloc2);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "bindBuffer", "(II)V"), stackalloc2);
        }

        /// <summary>
        /// Delegate cache for bindFramebuffer(int, int).
        /// </summary>
        static Delegate cb_bindFramebuffer_II;

        static IntPtr id_bindFramebuffer_II;

        static Delegate GetBindFramebuffer_IIHandler() => cb_bindFramebuffer_II ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int>(n_BindFramebuffer_II));

        /// <summary>
        /// Routes a Java call to the virtual BindFramebuffer, passing target and framebuffer
        /// through in the same order.
        /// </summary>
        static void n_BindFramebuffer_II(IntPtr jnienv, IntPtr native__this, int target, int framebuffer) => Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).BindFramebuffer(target, framebuffer);

        [Register("bindFramebuffer", "(II)V", "GetBindFramebuffer_IIHandler")]
        public virtual unsafe void BindFramebuffer(int target, int framebuffer)
        {
            if (id_bindFramebuffer_II == IntPtr.Zero)
                id_bindFramebuffer_II = JNIEnv.GetMethodID(class_ref, "bindFramebuffer", "(II)V");
            // Argument layout matches (II)V: target first, framebuffer second.
            JValue* stackalloc2 = stackalloc JValue[2];
            JValue* intPtr = stackalloc2;
            *intPtr = new JValue(target);
            intPtr[1] = new JValue(framebuffer);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_bindFramebuffer_II, stackalloc2);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "bindFramebuffer", "(II)V"), stackalloc2);
        }

        /// <summary>
        /// Delegate cache for bindRenderbuffer(int, int). GetBindRenderbuffer_IIHandler fills it.
        /// </summary>
        static Delegate cb_bindRenderbuffer_II;

        static IntPtr id_bindRenderbuffer_II;

        static Delegate GetBindRenderbuffer_IIHandler() => cb_bindRenderbuffer_II ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int>(n_BindRenderbuffer_II));

        /// <summary>
        /// Java-to-managed entry for bindRenderbuffer. It resolves the peer without taking
        /// ownership of native__this and forwards both ints.
        /// </summary>
        static void n_BindRenderbuffer_II(IntPtr jnienv, IntPtr native__this, int target, int renderbuffer) => Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).BindRenderbuffer(target, renderbuffer);

        static Delegate cb_bindTexture_II;

        static IntPtr id_bindTexture_II;

        /// <summary>
        /// The FFFF suffix means four float parameters, so a call through id_blendColor_FFFF would
        /// fill four float JValues.
        /// </summary>
        static Delegate cb_blendColor_FFFF;

        static IntPtr id_blendColor_FFFF;

        static Delegate cb_blendEquation_I;

        static IntPtr id_blendEquation_I;

        static Delegate cb_blendEquationSeparate_II;

        static IntPtr id_blendEquationSeparate_II;

        static Delegate cb_blendFunc_II;

        static IntPtr id_blendFunc_II;

        /// <summary>
        /// IIII marks four int parameters, passed in order in a four-slot JValue array.
        /// </summary>
        static Delegate cb_blendFuncSeparate_IIII;

        static IntPtr id_blendFuncSeparate_IIII;

        /// <summary>
        /// The mixed suffix IILjava_nio_Buffer_I reads as int, int, Buffer, int. The Buffer goes
        /// into its slot as an object handle between the ints.
        /// </summary>
        static Delegate cb_bufferData_IILjava_nio_Buffer_I;

        static IntPtr id_bufferData_IILjava_nio_Buffer_I;

        static Delegate cb_bufferSubData_IIILjava_nio_Buffer_;

        static IntPtr id_bufferSubData_IIILjava_nio_Buffer_;

        /// <summary>
        /// The suffix only shows the single int parameter. The value checkFramebufferStatus returns
        /// is not encoded in the field name.
        /// </summary>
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

        /// <summary>
        /// ZZZZ marks four boolean parameters, each passed as its own JValue.
        /// </summary>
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
        /// No suffix means createProgram takes no parameters, so a call through this ID would pass
        /// no argument array.
        /// </summary>
        static Delegate cb_createProgram;

        static IntPtr id_createProgram;

        static Delegate cb_createShader_I;

        static IntPtr id_createShader_I;

        static Delegate cb_cullFace_I;

        static IntPtr id_cullFace_I;

        /// <summary>
        /// ILjava_nio_IntBuffer_ reads as an int count followed by an IntBuffer holding the names
        /// to delete.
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


        /// <summary>
        /// Method ID for detachShader, taking two ints, in the same layout as attachShader.
        /// </summary>
        static IntPtr id_detachShader_II;

        static Delegate cb_disable_I;

        static IntPtr id_disable_I;

        static Delegate cb_disableVertexAttribArray_I;

        static IntPtr id_disableVertexAttribArray_I;

        static Delegate cb_drawArrays_III;

        static IntPtr id_drawArrays_III;

        /// <summary>
        /// drawElements has two Java overloads, IIII and IIILjava_nio_Buffer_. Each overload has
        /// its own method ID, so each gets its own cache.
        /// </summary>
        static Delegate cb_drawElements_IIII;

        static IntPtr id_drawElements_IIII;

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

        /// <summary>
        /// The genX fields share the int-plus-IntBuffer layout of the deleteX fields. Here the
        /// IntBuffer is the argument the Java side writes results into.
        /// </summary>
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

        /// <summary>
        /// IILjava_nio_IntBuffer_Ljava_nio_Buffer_ reads as int, int, IntBuffer, Buffer, so a call
        /// needs four JValue slots, two of them object handles.
        /// </summary>
        static Delegate cb_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;

        static IntPtr id_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;

        static Delegate cb_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;

        static IntPtr id_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;

        static Delegate cb_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_;

        static IntPtr id_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_;

        /// <summary>
        /// ILjava_lang_String_ means int then String. A call through this ID would need a NewString
        /// local reference released afterwards, as in BindAttribLocation.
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
        /// Suffix I: one int parameter. The log the method returns is not part of the field name.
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

        static Delegate cb_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_;

        static IntPtr id_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_;

        static Delegate cb_getShaderiv_IILjava_nio_IntBuffer_;

        static IntPtr id_getShaderiv_IILjava_nio_IntBuffer_;

        /// <summary>
        /// One int parameter for getString. Its result type does not appear in the name.
        /// </summary>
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

        /// <summary>
        /// Six ints followed by a Buffer, so a call needs a seven-slot JValue array with the Buffer
        /// handle last.
        /// </summary>
        static Delegate cb_readPixels_IIIIIILjava_nio_Buffer_;

        static IntPtr id_readPixels_IIIIIILjava_nio_Buffer_;

        static Delegate cb_releaseShaderCompiler;

        static IntPtr id_releaseShaderCompiler;

        static Delegate cb_renderbufferStorage_IIII;

        static IntPtr id_renderbufferStorage_IIII;

        /// <summary>
        /// FZ mixes a float and a boolean. The JValue constructors used per slot must match those
        /// types in that order.
        /// </summary>
        static Delegate cb_sampleCoverage_FZ;

        static IntPtr id_sampleCoverage_FZ;

        static Delegate cb_scissor_IIII;

        static IntPtr id_scissor_IIII;

        /// <summary>
        /// The suffix reads int, IntBuffer, int, Buffer, int, for five slots in total.
        /// </summary>
        static Delegate cb_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I;

        static IntPtr id_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I;

        /// <summary>
        /// Takes an int and a String, so a call through it would also need a temporary Java string
        /// and its release.
        /// </summary>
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

        /// <summary>
        /// Eight ints then a Buffer. The Buffer handle goes in the ninth and last slot.
        /// </summary>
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

        /// <summary>
        /// The uniform fields differ by component count and type. For example, uniform1f_IF is int
        /// plus one float, and uniform4f_IFFFF is int plus four floats.
        /// </summary>
        static Delegate cb_uniform1f_IF;

        static IntPtr id_uniform1f_IF;

        /// <summary>
        /// The fv and iv variants take int, int, then a FloatBuffer or IntBuffer in place of
        /// separate component values.
        /// </summary>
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


        /// <summary>
        /// id_uniform4i_IIIII is int plus four ints, so a call through it would fill five JValue
        /// slots.
        /// </summary>
        static IntPtr id_uniform4i_IIIII;


        static IntPtr id_uniform4iv_IILjava_nio_IntBuffer_;


        /// <summary>
        /// IIZLjava_nio_FloatBuffer_ reads as int, int, boolean, FloatBuffer. The matrix variants
        /// differ only in the Java method name, not in layout.
        /// </summary>
        static IntPtr id_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_;


        static IntPtr id_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_;


        static IntPtr id_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_;


        /// <summary>
        /// Method ID for useProgram, taking one int.
        /// </summary>
        static IntPtr id_useProgram_I;


        /// <summary>
        /// Method ID for validateProgram, taking one int.
        /// </summary>
        static IntPtr id_validateProgram_I;


        /// <summary>
        /// The vertexAttrib fields follow the uniform pattern: index plus N floats, or index plus a
        /// FloatBuffer for the fv forms.
        /// </summary>
        static IntPtr id_vertexAttrib1f_IF;


        static IntPtr id_vertexAttrib1fv_ILjava_nio_FloatBuffer_;


        static IntPtr id_vertexAttrib2f_IFF;


        static IntPtr id_vertexAttrib2fv_ILjava_nio_FloatBuffer_;


        static IntPtr id_vertexAttrib3f_IFFF;


        static IntPtr id_vertexAttrib3fv_ILjava_nio_FloatBuffer_;


        /// <summary>
        /// id_vertexAttrib4f_IFFFF takes an index and four floats.
        /// </summary>
        static IntPtr id_vertexAttrib4f_IFFFF;

        static Delegate cb_vertexAttrib4fv_ILjava_nio_FloatBuffer_;

        static IntPtr id_vertexAttrib4fv_ILjava_nio_FloatBuffer_;

        /// <summary>
        /// vertexAttribPointer has two overloads. IIIZII ends with an int, IIIZILjava_nio_Buffer_
        /// ends with a Buffer, and each needs its own ID.
        /// </summary>
        static Delegate cb_vertexAttribPointer_IIIZII;

        static IntPtr id_vertexAttribPointer_IIIZII;

        static Delegate cb_vertexAttribPointer_IIIZILjava_nio_Buffer_;

        static IntPtr id_vertexAttribPointer_IIIZILjava_nio_Buffer_;

        /// <summary>
        /// Delegate cache for viewport, which takes four ints.
        /// </summary>
        static Delegate cb_viewport_IIII;

        /// <summary>
        /// Method ID for viewport. Like the other id_ fields it stays zero until its first lookup.
        /// </summary>
        static IntPtr id_viewport_IIII;
    }
}
