/*
 * Connects a Java GL wrapper's scissor, shader, stencil and texture calls to managed code in both
 * directions through JNI. For each Java method, a static handler builds a delegate around an n_
 * callback on first request and caches it. Java calls that callback with raw JNI handles; the
 * callback finds the managed peer and forwards to the public virtual method. The public method
 * resolves the Java method ID once, packs its arguments into a stack-allocated JValue array, and
 * calls back into Java. Buffer arguments are kept reachable, and string references are released,
 * only after the Java call returns.
 */
using Android.Runtime;
using Java.Nio;
using Org.Jalmerel.Backend;
using System;

namespace Org.Jalmerel.Android.GL
{
    public partial class AndroidGL : Java.Lang.Object, IGL
    {
        /// <summary>
        /// Entry point the Java peer calls for scissor. The four ints arrive as plain values, so
        /// the only work is turning native__this back into the managed AndroidGL instance.
        /// </summary>
        private static void n_Scissor_IIII (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height)
        {
            // DoNotTransfer leaves ownership of the incoming handle with the JNI caller, so
            // nothing is released here. The null-forgiving operator assumes a managed peer still
            // exists for this handle.
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Scissor (x, y, width, height);
        }

        /// <summary>
        /// The descriptor (IIII)V means four Java ints and a void return. The third argument names
        /// the handler method the runtime uses to obtain the callback delegate for scissor.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("scissor", "(IIII)V", "GetScissor_IIIIHandler")]
        public unsafe virtual void Scissor(int x, int y, int width, int height)
        {
            // The method ID is looked up against class_ref only while the cached field is still
            // IntPtr.Zero, and the stored ID is reused on every later call.
            if (id_scissor_IIII == IntPtr.Zero)
                id_scissor_IIII = JNIEnv.GetMethodID(class_ref, "scissor", "(IIII)V");
            // One slot per descriptor parameter, in declaration order. The memory lives only for
            // this call, which is enough because the JNI call finishes before the method returns.
            JValue* parms = stackalloc JValue[4];
            parms[0] = new JValue (x);
            parms[1] = new JValue (y);
            parms[2] = new JValue (width);
            parms[3] = new JValue (height);
            // When the runtime type is exactly ThresholdType, a virtual Java call is used. A
            // managed subclass instead gets a nonvirtual call on ThresholdClass, so an override
            // that calls base runs the bound Java body rather than coming back through its own
            // callback into itself. That branch looks up its method ID on every call instead of
            // caching it.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_scissor_IIII, parms);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scissor", "(IIII)V"), parms);

        }
        
        /// <summary>
        /// Returns the shaderBinary callback delegate and builds it only on the first request. The
        /// delegate is held in a static field, so later calls get the same instance and it stays
        /// referenced while Java may still call it.
        /// </summary>
        private static global::System.Delegate GetShaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_IHandler ()
        {
            // The Action cast must match the n_ method's parameter list exactly: JNI env and
            // receiver handles first, then int, IntBuffer handle, int, Buffer handle, int.
            if (cb_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I == null)
                cb_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, IntPtr, int>) n_ShaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I);
            return cb_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I;
        }
        
        /// <summary>
        /// Both buffers arrive as raw JNI handles alongside the count, binary format and length
        /// ints, and each handle is wrapped separately below.
        /// </summary>
        private static void n_ShaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I (IntPtr jnienv, IntPtr native__this, int n, IntPtr native_shaders, int binaryformat, IntPtr native_binary, int length)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java buffer comes through as IntPtr.Zero, and GetObject then gives a null
            // reference. The nullable value is passed on to ShaderBinary unchecked.
            global::Java.Nio.IntBuffer? shaders = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_shaders, JniHandleOwnership.DoNotTransfer);
            global::Java.Nio.Buffer? binary = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_binary, JniHandleOwnership.DoNotTransfer);
            __this.ShaderBinary (n, shaders, binaryformat, binary, length);
        }
        
        /// <summary>
        /// Decodes as int, IntBuffer, int, Buffer, int with a void return. The five JValue slots
        /// below must follow this exact order, or Java receives arguments of the wrong type.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("shaderBinary", "(ILjava/nio/IntBuffer;ILjava/nio/Buffer;I)V", "GetShaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_IHandler")]
        public unsafe virtual void ShaderBinary (int n, global::Java.Nio.IntBuffer? shaders, int binaryformat, global::Java.Nio.Buffer? binary, int length)
        {
            if (id_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I == IntPtr.Zero)
                id_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I = JNIEnv.GetMethodID (class_ref, "shaderBinary", "(ILjava/nio/IntBuffer;ILjava/nio/Buffer;I)V");
            // Slots 1 and 3 hold object handles taken from the buffer wrappers, and the other
            // three slots hold ints copied by value.
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (n);
            __args [1] = new JValue (shaders);
            __args [2] = new JValue (binaryformat);
            __args [3] = new JValue (binary);
            __args [4] = new JValue (length);
            // The same exact-type test as in Scissor picks virtual or nonvirtual dispatch, with
            // the nonvirtual ID again resolved per call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shaderBinary", "(ILjava/nio/IntBuffer;ILjava/nio/Buffer;I)V"), __args);
            // The JValue slots hold only raw handles. Without these calls the managed wrappers
            // could become unreachable and be finalized during the Java call, which would release
            // the handles while Java is still using them.
            GC.KeepAlive (shaders);
            GC.KeepAlive (binary);
        }

        /// <summary>
        /// Caches the shaderSource delegate. Its Action carries the shader int and one handle for
        /// the Java string.
        /// </summary>
        private static global::System.Delegate GetShaderSource_ILjava_lang_String_Handler ()
        {
            if (cb_shaderSource_ILjava_lang_String_ == null)
                cb_shaderSource_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ShaderSource_ILjava_lang_String_);
            return cb_shaderSource_ILjava_lang_String_;
        }

        /// <summary>
        /// native__string is a JNI string handle, and the shader id is passed on unchanged.
        /// </summary>
        private static void n_ShaderSource_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int shader, IntPtr native__string)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JNIEnv.GetString copies the Java characters into a new managed string. DoNotTransfer
            // leaves the handle owned by the Java caller.
            string? p1 = JNIEnv.GetString (native__string, JniHandleOwnership.DoNotTransfer)!;
            __this.ShaderSource (shader, p1);
        }
        
        /// <summary>
        /// Register is the short form of RegisterAttribute used elsewhere in the file. In the
        /// parameter below, the @ prefix lets the keyword string serve as its name.
        /// </summary>
        [global :: Android.Runtime.Register ("shaderSource", "(ILjava/lang/String;)V", "GetShaderSource_ILjava_lang_String_Handler")]
        public unsafe virtual void ShaderSource (int shader, string? @string)
        {
            if (id_shaderSource_ILjava_lang_String_ == IntPtr.Zero)
                id_shaderSource_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shaderSource", "(ILjava/lang/String;)V");
            // NewString creates a JNI local reference that this method owns. It is created before
            // the try, so the finally block runs only once that reference exists.
            IntPtr native_string = JNIEnv.NewString (@string);
            // Everything that uses native_string sits inside try, so the reference is freed even
            // if the Java method throws.
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (shader);
                __args [1] = new JValue (native_string);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_shaderSource_ILjava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shaderSource", "(ILjava/lang/String;)V"), __args);
            } finally {
                // Deletes the local reference on both the normal and the exceptional path.
                // Skipping this leaves one more local reference per call, and the JNI local
                // reference table has a limited size.
                JNIEnv.DeleteLocalRef (native_string);
            }
        }
        
        private static global::System.Delegate GetStencilFunc_IIIHandler ()
        {
            if (cb_stencilFunc_III == null)
                cb_stencilFunc_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_StencilFunc_III);
            return cb_stencilFunc_III;
        }

        private static void n_StencilFunc_III (IntPtr jnienv, IntPtr native__this, int func, int @ref, int mask)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StencilFunc (func, @ref, mask);
        }
        
        /// <summary>
        /// The three JValue slots below follow (III)V in the order func, ref, mask. The ints are
        /// passed to Java without any range check.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("stencilFunc", "(III)V", "GetStencilFunc_IIIHandler")]
        public unsafe virtual void StencilFunc (int func, int @ref, int mask)
        {
            if (id_stencilFunc_III == IntPtr.Zero)
                id_stencilFunc_III = JNIEnv.GetMethodID (class_ref, "stencilFunc", "(III)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (func);
            __args [1] = new JValue (@ref);
            __args [2] = new JValue (mask);
            // A managed subclass reaches the Java stencilFunc body through the nonvirtual branch,
            // so overrides calling base do not loop.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_stencilFunc_III, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stencilFunc", "(III)V"), __args);
        }

        /// <summary>
        /// Handler for the four-int stencilFuncSeparate callback, built and cached on first use
        /// like the other handlers.
        /// </summary>
        private static global::System.Delegate GetStencilFuncSeparate_IIIIHandler ()
        {
            if (cb_stencilFuncSeparate_IIII == null)
                cb_stencilFuncSeparate_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_StencilFuncSeparate_IIII);
            return cb_stencilFuncSeparate_IIII;
        }

        /// <summary>
        /// face comes first, followed by the same three values that n_StencilFunc_III takes.
        /// </summary>
        private static void n_StencilFuncSeparate_IIII (IntPtr jnienv, IntPtr native__this, int face, int func, int @ref, int mask)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StencilFuncSeparate (face, func, @ref, mask);
        }

        [global::Android.Runtime.RegisterAttribute("stencilFuncSeparate", "(IIII)V", "GetStencilFuncSeparate_IIIIHandler")]
        public unsafe virtual void StencilFuncSeparate (int face, int func, int @ref, int mask)
        {
            if (id_stencilFuncSeparate_IIII == IntPtr.Zero)
                id_stencilFuncSeparate_IIII = JNIEnv.GetMethodID (class_ref, "stencilFuncSeparate", "(IIII)V");
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (face);
            __args [1] = new JValue (func);
            __args [2] = new JValue (@ref);
            __args [3] = new JValue (mask);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_stencilFuncSeparate_IIII, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stencilFuncSeparate", "(IIII)V"), __args);
        }
        
        /// <summary>
        /// Lazily builds the stencilMask delegate, whose Action carries a single int after the env
        /// and receiver handles.
        /// </summary>
        private static global::System.Delegate GetStencilMask_IHandler ()
        {
            if (cb_stencilMask_I == null)
                cb_stencilMask_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StencilMask_I);
            return cb_stencilMask_I;
        }

        /// <summary>
        /// Recovers the peer and passes the one mask value through untouched.
        /// </summary>
        private static void n_StencilMask_I (IntPtr jnienv, IntPtr native__this, int mask)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StencilMask (mask);
        }

        /// <summary>
        /// Uses a single-slot argument array. The mask travels as a 32-bit Java int, so every bit
        /// of the C# int reaches Java.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("stencilMask", "(I)V", "GetStencilMask_IHandler")]
        public unsafe virtual void StencilMask (int mask)
        {
            if (id_stencilMask_I == IntPtr.Zero)
                id_stencilMask_I = JNIEnv.GetMethodID (class_ref, "stencilMask", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (mask);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_stencilMask_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stencilMask", "(I)V"), __args);
        }

        /// <summary>
        /// The stencilMaskSeparate delegate takes two ints, face and mask, and is cached after its
        /// first creation.
        /// </summary>
        private static global::System.Delegate GetStencilMaskSeparate_IIHandler ()
        {
            if (cb_stencilMaskSeparate_II == null)
                cb_stencilMaskSeparate_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_StencilMaskSeparate_II);
            return cb_stencilMaskSeparate_II;
        }

        /// <summary>
        /// Forwards face and mask in the same order Java supplied them.
        /// </summary>
        private static void n_StencilMaskSeparate_II (IntPtr jnienv, IntPtr native__this, int face, int mask)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StencilMaskSeparate (face, mask);
        }

        /// <summary>
        /// The descriptor (II)V matches the two JValue slots filled below, face first.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("stencilMaskSeparate", "(II)V", "GetStencilMaskSeparate_IIHandler")]
        public unsafe virtual void StencilMaskSeparate (int face, int mask)
        {
            if (id_stencilMaskSeparate_II == IntPtr.Zero)
                id_stencilMaskSeparate_II = JNIEnv.GetMethodID (class_ref, "stencilMaskSeparate", "(II)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (face);
            __args [1] = new JValue (mask);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_stencilMaskSeparate_II, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stencilMaskSeparate", "(II)V"), __args);
        }
        
        /// <summary>
        /// Caches the stencilOp delegate. Its three ints are the fail, zfail and zpass actions.
        /// </summary>
        private static global::System.Delegate GetStencilOp_IIIHandler ()
        {
            if (cb_stencilOp_III == null)
                cb_stencilOp_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_StencilOp_III);
            return cb_stencilOp_III;
        }

        /// <summary>
        /// The three action values are forwarded in Java's order. Swapping them would change which
        /// stencil outcome gets which operation.
        /// </summary>
        private static void n_StencilOp_III (IntPtr jnienv, IntPtr native__this, int fail, int zfail, int zpass)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StencilOp (fail, zfail, zpass);
        }
        
        /// <summary>
        /// The three slots below follow (III)V in the order fail, zfail, zpass.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("stencilOp", "(III)V", "GetStencilOp_IIIHandler")]
        public unsafe virtual void StencilOp (int fail, int zfail, int zpass)
        {
            if (id_stencilOp_III == IntPtr.Zero)
                id_stencilOp_III = JNIEnv.GetMethodID (class_ref, "stencilOp", "(III)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (fail);
            __args [1] = new JValue (zfail);
            __args [2] = new JValue (zpass);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_stencilOp_III, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stencilOp", "(III)V"), __args);
        }

        /// <summary>
        /// The stencilOpSeparate handler adds a leading face int to the stencilOp shape, giving
        /// four ints in total.
        /// </summary>
        private static global::System.Delegate GetStencilOpSeparate_IIIIHandler ()
        {
            if (cb_stencilOpSeparate_IIII == null)
                cb_stencilOpSeparate_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_StencilOpSeparate_IIII);
            return cb_stencilOpSeparate_IIII;
        }

        /// <summary>
        /// face is forwarded first, then fail, zfail and zpass, unchanged from the Java call.
        /// </summary>
        private static void n_StencilOpSeparate_IIII (IntPtr jnienv, IntPtr native__this, int face, int fail, int zfail, int zpass)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StencilOpSeparate (face, fail, zfail, zpass);
        }

        /// <summary>
        /// The four-slot array below matches (IIII)V. Only the ID lookup and slot count differ from
        /// StencilOp.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("stencilOpSeparate", "(IIII)V", "GetStencilOpSeparate_IIIIHandler")]
        public unsafe virtual void StencilOpSeparate (int face, int fail, int zfail, int zpass)
        {
            if (id_stencilOpSeparate_IIII == IntPtr.Zero)
                id_stencilOpSeparate_IIII = JNIEnv.GetMethodID (class_ref, "stencilOpSeparate", "(IIII)V");
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (face);
            __args [1] = new JValue (fail);
            __args [2] = new JValue (zfail);
            __args [3] = new JValue (zpass);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_stencilOpSeparate_IIII, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stencilOpSeparate", "(IIII)V"), __args);
        }

        /// <summary>
        /// The Action lists the env and receiver handles, eight ints, and the pixel buffer handle
        /// last, eleven type arguments in all.
        /// </summary>
        private static global::System.Delegate GetTexImage2D_IIIIIIIILjava_nio_Buffer_Handler ()
        {
            if (cb_texImage2D_IIIIIIIILjava_nio_Buffer_ == null)
                cb_texImage2D_IIIIIIIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int, IntPtr>) n_TexImage2D_IIIIIIIILjava_nio_Buffer_);
            return cb_texImage2D_IIIIIIIILjava_nio_Buffer_;
        }
        
        /// <summary>
        /// The eight ints arrive in Java order: target, level, internalformat, width, height,
        /// border, format, type.
        /// </summary>
        private static void n_TexImage2D_IIIIIIIILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int target, int level, int internalformat, int width, int height, int border, int format, int type, IntPtr native_pixels)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // pixels can be a null handle, which gives a null Buffer reference passed straight to
            // TexImage2D.
            global::Java.Nio.Buffer? pixels = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_pixels, JniHandleOwnership.DoNotTransfer);
            __this.TexImage2D (target, level, internalformat, width, height, border, format, type, pixels);
        }

        [global::Android.Runtime.RegisterAttribute("texImage2D", "(IIIIIIIILjava/nio/Buffer;)V", "GetTexImage2D_IIIIIIIILjava_nio_Buffer_Handler")]
        public unsafe virtual void TexImage2D (int target, int level, int internalformat, int width, int height, int border, int format, int type, global::Java.Nio.Buffer? pixels)
        {
            if (id_texImage2D_IIIIIIIILjava_nio_Buffer_ == IntPtr.Zero)
                id_texImage2D_IIIIIIIILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "texImage2D", "(IIIIIIIILjava/nio/Buffer;)V");
            // Nine slots. Index 8 holds only the buffer's handle, which is why pixels needs the
            // KeepAlive after the call.
            JValue* __args = stackalloc JValue [9];
            __args [0] = new JValue (target);
            __args [1] = new JValue (level);
            __args [2] = new JValue (internalformat);
            __args [3] = new JValue (width);
            __args [4] = new JValue (height);
            __args [5] = new JValue (border);
            __args [6] = new JValue (format);
            __args [7] = new JValue (type);
            __args [8] = new JValue (pixels);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_texImage2D_IIIIIIIILjava_nio_Buffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texImage2D", "(IIIIIIIILjava/nio/Buffer;)V"), __args);
            // Keeps the pixels wrapper reachable until Java has finished reading from the buffer,
            // so its handle cannot be released mid-call.
            GC.KeepAlive (pixels);
        }

        /// <summary>
        /// The Action's last parameter is float, matching the F in (IIF)V. A mismatch here would
        /// make the delegate unusable for this callback.
        /// </summary>
        private static global::System.Delegate GetTexParameterf_IIFHandler ()
        {
            if (cb_texParameterf_IIF == null)
                cb_texParameterf_IIF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, float>) n_TexParameterf_IIF);
            return cb_texParameterf_IIF;
        }

        /// <summary>
        /// param arrives as a Java float and is forwarded without conversion.
        /// </summary>
        private static void n_TexParameterf_IIF (IntPtr jnienv, IntPtr native__this, int target, int pname, float param)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.TexParameterf (target, pname, param);
        }
        
        /// <summary>
        /// Same three-argument shape as TexParameteri, except the third value is a float.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("texParameterf", "(IIF)V", "GetTexParameterf_IIFHandler")]
        public unsafe virtual void TexParameterf (int target, int pname, float param)
        {
            if (id_texParameterf_IIF == IntPtr.Zero)
                id_texParameterf_IIF = JNIEnv.GetMethodID (class_ref, "texParameterf", "(IIF)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (target);
            __args [1] = new JValue (pname);
            // The float constructor of JValue is chosen here, so param reaches Java as a float
            // rather than being narrowed to an int.
            __args [2] = new JValue (param);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_texParameterf_IIF, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texParameterf", "(IIF)V"), __args);
        }

        /// <summary>
        /// Caches the texParameterfv delegate. Its third value is a FloatBuffer handle rather than
        /// a scalar.
        /// </summary>
        private static global::System.Delegate GetTexParameterfv_IILjava_nio_FloatBuffer_Handler ()
        {
            if (cb_texParameterfv_IILjava_nio_FloatBuffer_ == null)
                cb_texParameterfv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_TexParameterfv_IILjava_nio_FloatBuffer_);
            return cb_texParameterfv_IILjava_nio_FloatBuffer_;
        }

        /// <summary>
        /// native__params avoids the params keyword. The wrapped buffer below is named p2 and may
        /// be null.
        /// </summary>
        private static void n_TexParameterfv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int target, int pname, IntPtr native__params)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Nio.FloatBuffer? p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native__params, JniHandleOwnership.DoNotTransfer);
            __this.TexParameterfv (target, pname, p2);
        }
        
        /// <summary>
        /// Same shape as TexParameterf, but the third argument is an object handle, so the wrapper
        /// must be kept alive after the call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("texParameterfv", "(IILjava/nio/FloatBuffer;)V", "GetTexParameterfv_IILjava_nio_FloatBuffer_Handler")]
        public unsafe virtual void TexParameterfv (int target, int pname, global::Java.Nio.FloatBuffer? @params)
        {
            if (id_texParameterfv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
                id_texParameterfv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "texParameterfv", "(IILjava/nio/FloatBuffer;)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (target);
            __args [1] = new JValue (pname);
            __args [2] = new JValue (@params);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_texParameterfv_IILjava_nio_FloatBuffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texParameterfv", "(IILjava/nio/FloatBuffer;)V"), __args);
            // Keeps the FloatBuffer wrapper alive across the Java call, because the JValue slot
            // carried only its handle.
            GC.KeepAlive (@params);
        }

        /// <summary>
        /// Caches the texParameteri delegate, whose Action ends in an int rather than the float
        /// used for texParameterf.
        /// </summary>
        private static global::System.Delegate GetTexParameteri_IIIHandler ()
        {
            if (cb_texParameteri_III == null)
                cb_texParameteri_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_TexParameteri_III);
            return cb_texParameteri_III;
        }

        /// <summary>
        /// All three values are ints and pass through unchanged.
        /// </summary>
        private static void n_TexParameteri_III (IntPtr jnienv, IntPtr native__this, int target, int pname, int param)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.TexParameteri (target, pname, param);
        }
        
        /// <summary>
        /// The descriptor (III)V matches the three int slots below: target, pname, param.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("texParameteri", "(III)V", "GetTexParameteri_IIIHandler")]
        public unsafe virtual void TexParameteri (int target, int pname, int param)
        {
            if (id_texParameteri_III == IntPtr.Zero)
                id_texParameteri_III = JNIEnv.GetMethodID (class_ref, "texParameteri", "(III)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (target);
            __args [1] = new JValue (pname);
            __args [2] = new JValue (param);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_texParameteri_III, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texParameteri", "(III)V"), __args);
        }

        /// <summary>
        /// The texParameteriv delegate carries an IntBuffer handle as its third value.
        /// </summary>
        private static global::System.Delegate GetTexParameteriv_IILjava_nio_IntBuffer_Handler ()
        {
            if (cb_texParameteriv_IILjava_nio_IntBuffer_ == null)
                cb_texParameteriv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_TexParameteriv_IILjava_nio_IntBuffer_);
            return cb_texParameteriv_IILjava_nio_IntBuffer_;
        }

        /// <summary>
        /// Wraps the IntBuffer handle without taking ownership and forwards it as p2, which may be
        /// null.
        /// </summary>
        private static void n_TexParameteriv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int target, int pname, IntPtr native__params)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Nio.IntBuffer? p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native__params, JniHandleOwnership.DoNotTransfer);
            __this.TexParameteriv (target, pname, p2);
        }
        
        /// <summary>
        /// Mirrors TexParameterfv with an IntBuffer in place of the FloatBuffer, and it also needs
        /// a KeepAlive afterwards.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("texParameteriv", "(IILjava/nio/IntBuffer;)V", "GetTexParameteriv_IILjava_nio_IntBuffer_Handler")]
        public unsafe virtual void TexParameteriv (int target, int pname, global::Java.Nio.IntBuffer? @params)
        {
            if (id_texParameteriv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
                id_texParameteriv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "texParameteriv", "(IILjava/nio/IntBuffer;)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (target);
            __args [1] = new JValue (pname);
            __args [2] = new JValue (@params);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_texParameteriv_IILjava_nio_IntBuffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texParameteriv", "(IILjava/nio/IntBuffer;)V"), __args);
            // Keeps the IntBuffer wrapper reachable until Java has returned, because the JValue
            // slot held only its handle.
            GC.KeepAlive (@params);
        }

        /// <summary>
        /// Same delegate shape as texImage2D. After target and level, the six ints are xoffset,
        /// yoffset, width, height, format and type, where texImage2D has internalformat and border
        /// in some of those positions.
        /// </summary>
        private static global::System.Delegate GetTexSubImage2D_IIIIIIIILjava_nio_Buffer_Handler ()
        {
            if (cb_texSubImage2D_IIIIIIIILjava_nio_Buffer_ == null)
                cb_texSubImage2D_IIIIIIIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int, IntPtr>) n_TexSubImage2D_IIIIIIIILjava_nio_Buffer_);
            return cb_texSubImage2D_IIIIIIIILjava_nio_Buffer_;
        }
        
        /// <summary>
        /// The int order differs from n_TexImage2D: the two offsets come right after level, and
        /// there is no border value.
        /// </summary>
        private static void n_TexSubImage2D_IIIIIIIILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int target, int level, int xoffset, int yoffset, int width, int height, int format, int type, IntPtr native_pixels)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The pixel buffer handle is wrapped without taking ownership. A null handle yields a
            // null Buffer, which is passed on as is.
            global::Java.Nio.Buffer? pixels = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_pixels, JniHandleOwnership.DoNotTransfer);
            __this.TexSubImage2D (target, level, xoffset, yoffset, width, height, format, type, pixels);
        }
    }
}
