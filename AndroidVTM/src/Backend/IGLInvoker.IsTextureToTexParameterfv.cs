/*
 * Connects the managed IGL interface to a Java object through JNI, in both directions. Outbound,
 * each public method looks up its Java method ID on class_ref the first time it runs and caches it
 * in an id_ field. It then packs its arguments into a stack-allocated JValue array in signature
 * order and invokes the method on Handle. Inbound, each Get…Handler builds a delegate around a
 * static n_ method once and caches it in a cb_ field. Java calls that method, which recovers the
 * managed IGL from the raw this reference, wraps any reference arguments and forwards the call to
 * the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;

namespace Org.Jalmerel.Backend {
    internal partial class IGLInvoker : Java.Lang.Object, IGL {
        /// <summary>
        /// Inbound entry for isTexture, called with the JNI environment pointer and the raw Java
        /// this reference. The bool the interface returns becomes the callback's return value.
        /// </summary>
        private static bool n_IsTexture_I (nint jnienv, nint native__this, int p0)
        {
            // DoNotTransfer leaves ownership of native__this with the JNI caller, so the returned
            // wrapper does not release that reference.
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.IsTexture (p0);
            return __ret;
        }
        /// <summary>
        /// The signature "(I)Z" means one int parameter and a boolean result. That is why one
        /// JValue slot is used and CallBooleanMethod is chosen rather than CallVoidMethod.
        /// Signature, slot count and call kind must agree, or JNI reads the wrong arguments or
        /// return type.
        /// </summary>
        public unsafe bool IsTexture(int p0)
        {
            // GetMethodID runs only while the cached ID is still IntPtr.Zero, so later calls skip
            // the lookup and go straight to the invocation.
            if (id_isTexture_I == IntPtr.Zero) {
                id_isTexture_I = JNIEnv.GetMethodID (class_ref, "isTexture", "(I)Z");
            }
            // stackalloc keeps the argument array in this call's stack frame with no heap
            // allocation. JNI reads it only for the duration of the call below, so it is safe for
            // it to vanish when the method returns.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            bool __rm = JNIEnv.CallBooleanMethod(Handle, id_isTexture_I, __args);
            return __rm;
        }
        /// <summary>
        /// Supplies the delegate that the Java lineWidth binding calls into. It is created on the
        /// first request and stored in the static cb_lineWidth_F. The stored reference keeps the
        /// delegate alive for as long as native code may invoke it.
        /// </summary>
        static Delegate GetLineWidth_FHandler ()
        {
            if (cb_lineWidth_F == null)
                cb_lineWidth_F = JNINativeWrapper.CreateDelegate ((Action<nint, nint, float>) n_LineWidth_F);
            return cb_lineWidth_F;
        }

        /// <summary>
        /// Resolves the managed IGL and forwards the width unchanged; there is no return value.
        /// </summary>
        static void n_LineWidth_F (nint jnienv, nint native__this, float p0)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.LineWidth (p0);
        }

        /// <summary>
        /// The signature "(F)V" takes one float and returns void, so a single slot is filled and
        /// CallVoidMethod is used.
        /// </summary>
        public unsafe void LineWidth (float p0)
        {
            if (id_lineWidth_F == IntPtr.Zero)
                id_lineWidth_F = JNIEnv.GetMethodID (class_ref, "lineWidth", "(F)V");
            JValue* __args = stackalloc JValue [1];
            // The float overload of JValue is picked from p0's static type, which keeps the slot
            // matching the F in the signature.
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_lineWidth_F, __args);
        }
        /// <summary>
        /// Lazily builds and caches the delegate for linkProgram; the int maps straight to the
        /// third Action parameter.
        /// </summary>
        static Delegate GetLinkProgram_IHandler ()
        {
            if (cb_linkProgram_I == null)
                cb_linkProgram_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_LinkProgram_I);
            return cb_linkProgram_I;
        }

        /// <summary>
        /// Forwards the program handle integer from Java to the managed implementation.
        /// </summary>
        static void n_LinkProgram_I (nint jnienv, nint native__this, int p0)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.LinkProgram (p0);
        }

        /// <summary>
        /// Outbound linkProgram with signature "(I)V": one int slot and no result.
        /// </summary>
        public unsafe void LinkProgram (int p0)
        {
            if (id_linkProgram_I == IntPtr.Zero)
                id_linkProgram_I = JNIEnv.GetMethodID (class_ref, "linkProgram", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_linkProgram_I, __args);
        }
        /// <summary>
        /// Handler for pixelStorei; Action&lt;nint, nint, int, int&gt; carries the two int
        /// parameters after the context pointers.
        /// </summary>
        static Delegate GetPixelStorei_IIHandler ()
        {
            if (cb_pixelStorei_II == null)
                cb_pixelStorei_II = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int>) n_PixelStorei_II);
            return cb_pixelStorei_II;
        }

        /// <summary>
        /// Both ints are forwarded in the order Java passed them.
        /// </summary>
        static void n_PixelStorei_II (nint jnienv, nint native__this, int p0, int p1)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PixelStorei (p0, p1);
        }

        /// <summary>
        /// The signature "(II)V" needs two slots, and slot 0 must hold p0 and slot 1 p1, because
        /// JNI maps slots to parameters by position.
        /// </summary>
        public unsafe void PixelStorei (int p0, int p1)
        {
            if (id_pixelStorei_II == IntPtr.Zero)
                id_pixelStorei_II = JNIEnv.GetMethodID (class_ref, "pixelStorei", "(II)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_pixelStorei_II, __args);
        }
        /// <summary>
        /// Handler for polygonOffset, whose two float parameters appear as the last two Action type
        /// arguments.
        /// </summary>
        static Delegate GetPolygonOffset_FFHandler ()
        {
            if (cb_polygonOffset_FF == null)
                cb_polygonOffset_FF = JNINativeWrapper.CreateDelegate ((Action<nint, nint, float, float>) n_PolygonOffset_FF);
            return cb_polygonOffset_FF;
        }

        /// <summary>
        /// Forwards both floats in their original order.
        /// </summary>
        static void n_PolygonOffset_FF (nint jnienv, nint native__this, float p0, float p1)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PolygonOffset (p0, p1);
        }

        /// <summary>
        /// The signature "(FF)V" needs two float slots, so the array has length 2.
        /// </summary>
        public unsafe void PolygonOffset (float p0, float p1)
        {
            if (id_polygonOffset_FF == IntPtr.Zero)
                id_polygonOffset_FF = JNIEnv.GetMethodID (class_ref, "polygonOffset", "(FF)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_polygonOffset_FF, __args);
        }
        /// <summary>
        /// The Action has nine type arguments: two context pointers, six ints, and one nint for the
        /// java.nio.Buffer reference. This mirrors "(IIIIIILjava/nio/Buffer;)V".
        /// </summary>
        static Delegate GetReadPixels_IIIIIILjava_nio_Buffer_Handler ()
        {
            if (cb_readPixels_IIIIIILjava_nio_Buffer_ == null)
                cb_readPixels_IIIIIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, int, int, int, int, nint>) n_ReadPixels_IIIIIILjava_nio_Buffer_);
            return cb_readPixels_IIIIIILjava_nio_Buffer_;
        }

        /// <summary>
        /// The buffer arrives as a raw JNI reference in native_p6 and must be wrapped before the
        /// managed interface can use it. The six ints pass through unchanged.
        /// </summary>
        static void n_ReadPixels_IIIIIILjava_nio_Buffer_ (nint jnienv, nint native__this, int p0, int p1, int p2, int p3, int p4, int p5, nint native_p6)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The buffer is wrapped with DoNotTransfer, so the Java caller keeps ownership of the
            // reference and the wrapper does not free it.
            Java.Nio.Buffer p6 = Java.Lang.Object.GetObject<Java.Nio.Buffer> (native_p6, JniHandleOwnership.DoNotTransfer)!;
            __this.ReadPixels (p0, p1, p2, p3, p4, p5, p6);
        }

        /// <summary>
        /// Outbound readPixels. Six int parameters plus one Buffer reference give seven slots:
        /// indices 0 to 5 hold the ints and index 6 holds the buffer.
        /// </summary>
        public unsafe void ReadPixels (int p0, int p1, int p2, int p3, int p4, int p5, Java.Nio.Buffer p6)
        {
            if (id_readPixels_IIIIIILjava_nio_Buffer_ == IntPtr.Zero)
                id_readPixels_IIIIIILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "readPixels", "(IIIIIILjava/nio/Buffer;)V");
            JValue* __args = stackalloc JValue [7];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            // The Java.Lang.Object overload of JValue stores the buffer's JNI handle, so the Java
            // method receives the same Buffer object.
            __args [6] = new JValue (p6);
            JNIEnv.CallVoidMethod (Handle, id_readPixels_IIIIIILjava_nio_Buffer_, __args);
        }
        /// <summary>
        /// Handler for releaseShaderCompiler; its Action has only the two context pointers because
        /// the Java method takes no arguments.
        /// </summary>
        static Delegate GetReleaseShaderCompilerHandler ()
        {
            if (cb_releaseShaderCompiler == null)
                cb_releaseShaderCompiler = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_ReleaseShaderCompiler);
            return cb_releaseShaderCompiler;
        }

        /// <summary>
        /// No arguments to convert: it resolves the managed IGL and calls through.
        /// </summary>
        static void n_ReleaseShaderCompiler (nint jnienv, nint native__this)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ReleaseShaderCompiler ();
        }

        /// <summary>
        /// With signature "()V" there is nothing to marshal, so no JValue array is built and the
        /// method needs no unsafe context. The overload without an argument pointer is used.
        /// </summary>
        public void ReleaseShaderCompiler ()
        {
            if (id_releaseShaderCompiler == IntPtr.Zero)
                id_releaseShaderCompiler = JNIEnv.GetMethodID (class_ref, "releaseShaderCompiler", "()V");
            JNIEnv.CallVoidMethod (Handle, id_releaseShaderCompiler);
        }
        /// <summary>
        /// Handler for renderbufferStorage, with four ints after the context pointers.
        /// </summary>
        static Delegate GetRenderbufferStorage_IIIIHandler ()
        {
            if (cb_renderbufferStorage_IIII == null)
                cb_renderbufferStorage_IIII = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, int, int>) n_RenderbufferStorage_IIII);
            return cb_renderbufferStorage_IIII;
        }

        /// <summary>
        /// Forwards all four ints in order.
        /// </summary>
        static void n_RenderbufferStorage_IIII (nint jnienv, nint native__this, int p0, int p1, int p2, int p3)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RenderbufferStorage (p0, p1, p2, p3);
        }

        /// <summary>
        /// The signature "(IIII)V" gives four int slots filled by position, p0 through p3.
        /// </summary>
        public unsafe void RenderbufferStorage (int p0, int p1, int p2, int p3)
        {
            if (id_renderbufferStorage_IIII == IntPtr.Zero)
                id_renderbufferStorage_IIII = JNIEnv.GetMethodID (class_ref, "renderbufferStorage", "(IIII)V");
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (Handle, id_renderbufferStorage_IIII, __args);
        }
        /// <summary>
        /// Handler for sampleCoverage. Z is the JNI code for boolean, so the Action takes a float
        /// and a bool after the context pointers.
        /// </summary>
        static Delegate GetSampleCoverage_FZHandler ()
        {
            if (cb_sampleCoverage_FZ == null)
                cb_sampleCoverage_FZ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, float, bool>) n_SampleCoverage_FZ);
            return cb_sampleCoverage_FZ;
        }

        /// <summary>
        /// The boolean is already a managed bool here and is passed on without conversion.
        /// </summary>
        static void n_SampleCoverage_FZ (nint jnienv, nint native__this, float p0, bool p1)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SampleCoverage (p0, p1);
        }

        /// <summary>
        /// The signature "(FZ)V": slot 0 takes the float and slot 1 the bool via the bool overload
        /// of JValue.
        /// </summary>
        public unsafe void SampleCoverage (float p0, bool p1)
        {
            if (id_sampleCoverage_FZ == IntPtr.Zero)
                id_sampleCoverage_FZ = JNIEnv.GetMethodID (class_ref, "sampleCoverage", "(FZ)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_sampleCoverage_FZ, __args);
        }
        /// <summary>
        /// Handler for scissor, with four int parameters.
        /// </summary>
        static Delegate GetScissor_IIIIHandler ()
        {
            if (cb_scissor_IIII == null)
                cb_scissor_IIII = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, int, int>) n_Scissor_IIII);
            return cb_scissor_IIII;
        }

        /// <summary>
        /// Forwards the four ints unchanged and in the same order.
        /// </summary>
        static void n_Scissor_IIII (nint jnienv, nint native__this, int p0, int p1, int p2, int p3)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Scissor (p0, p1, p2, p3);
        }

        /// <summary>
        /// Four int slots match "(IIII)V".
        /// </summary>
        public unsafe void Scissor (int p0, int p1, int p2, int p3)
        {
            if (id_scissor_IIII == IntPtr.Zero)
                id_scissor_IIII = JNIEnv.GetMethodID (class_ref, "scissor", "(IIII)V");
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (Handle, id_scissor_IIII, __args);
        }
        /// <summary>
        /// Handler for shaderBinary. Ints and references alternate, so the Action is int, nint,
        /// int, nint, int after the context pointers. Each nint is a raw JNI reference to a buffer.
        /// </summary>
        static Delegate GetShaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_IHandler ()
        {
            if (cb_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I == null)
                cb_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, nint, int, nint, int>) n_ShaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I);
            return cb_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I;
        }

        /// <summary>
        /// Each reference argument is wrapped separately and typed to match the signature:
        /// native_p1 as an IntBuffer and native_p3 as a plain Buffer.
        /// </summary>
        static void n_ShaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I (nint jnienv, nint native__this, int p0, nint native_p1, int p2, nint native_p3, int p4)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Java.Nio.IntBuffer p1 = Java.Lang.Object.GetObject<Java.Nio.IntBuffer> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            Java.Nio.Buffer p3 = Java.Lang.Object.GetObject<Java.Nio.Buffer> (native_p3, JniHandleOwnership.DoNotTransfer)!;
            __this.ShaderBinary (p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// The signature "(ILjava/nio/IntBuffer;ILjava/nio/Buffer;I)V" has five parameters. So five
        /// slots are allocated, in the order int, IntBuffer, int, Buffer, int.
        /// </summary>
        public unsafe void ShaderBinary (int p0, Java.Nio.IntBuffer p1, int p2, Java.Nio.Buffer p3, int p4)
        {
            if (id_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I == IntPtr.Zero)
                id_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I = JNIEnv.GetMethodID (class_ref, "shaderBinary", "(ILjava/nio/IntBuffer;ILjava/nio/Buffer;I)V");
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            JNIEnv.CallVoidMethod (Handle, id_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I, __args);
        }
        /// <summary>
        /// Handler for shaderSource. The Java String arrives as a raw jstring in the last nint.
        /// </summary>
        static Delegate GetShaderSource_ILjava_lang_String_Handler ()
        {
            if (cb_shaderSource_ILjava_lang_String_ == null)
                cb_shaderSource_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, nint>) n_ShaderSource_ILjava_lang_String_);
            return cb_shaderSource_ILjava_lang_String_;
        }

        /// <summary>
        /// The shader text reaches managed code as a jstring reference and is turned into a .NET
        /// string before the call.
        /// </summary>
        static void n_ShaderSource_ILjava_lang_String_ (nint jnienv, nint native__this, int p0, nint native_p1)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JNIEnv.GetString copies the Java string's characters into a managed string.
            // DoNotTransfer leaves the jstring reference owned by the Java caller.
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.ShaderSource (p0, p1);
        }

        /// <summary>
        /// A managed string is not a Java object, so it cannot go into a JValue directly. A Java
        /// String is created from it first.
        /// </summary>
        public unsafe void ShaderSource (int p0, string p1)
        {
            if (id_shaderSource_ILjava_lang_String_ == IntPtr.Zero)
                id_shaderSource_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shaderSource", "(ILjava/lang/String;)V");
            // NewString returns a JNI local reference to a new Java String holding p1's
            // characters.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_shaderSource_ILjava_lang_String_, __args);
            // The local reference is released right after the call. Repeated calls then do not
            // pile up entries in the thread's JNI local reference table.
            JNIEnv.DeleteLocalRef (native_p1);
        }
        /// <summary>
        /// Handler for stencilFunc, carrying three ints.
        /// </summary>
        static Delegate GetStencilFunc_IIIHandler ()
        {
            if (cb_stencilFunc_III == null)
                cb_stencilFunc_III = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, int>) n_StencilFunc_III);
            return cb_stencilFunc_III;
        }

        /// <summary>
        /// Forwards the three ints in the order received.
        /// </summary>
        static void n_StencilFunc_III (nint jnienv, nint native__this, int p0, int p1, int p2)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StencilFunc (p0, p1, p2);
        }

        /// <summary>
        /// The signature "(III)V" gives three int slots.
        /// </summary>
        public unsafe void StencilFunc (int p0, int p1, int p2)
        {
            if (id_stencilFunc_III == IntPtr.Zero)
                id_stencilFunc_III = JNIEnv.GetMethodID (class_ref, "stencilFunc", "(III)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_stencilFunc_III, __args);
        }
        /// <summary>
        /// Handler for stencilFuncSeparate, carrying four ints.
        /// </summary>
        static Delegate GetStencilFuncSeparate_IIIIHandler ()
        {
            if (cb_stencilFuncSeparate_IIII == null)
                cb_stencilFuncSeparate_IIII = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, int, int>) n_StencilFuncSeparate_IIII);
            return cb_stencilFuncSeparate_IIII;
        }

        /// <summary>
        /// Forwards the four ints unchanged.
        /// </summary>
        static void n_StencilFuncSeparate_IIII (nint jnienv, nint native__this, int p0, int p1, int p2, int p3)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StencilFuncSeparate (p0, p1, p2, p3);
        }

        /// <summary>
        /// Four int slots for "(IIII)V", filled in parameter order.
        /// </summary>
        public unsafe void StencilFuncSeparate (int p0, int p1, int p2, int p3)
        {
            if (id_stencilFuncSeparate_IIII == IntPtr.Zero)
                id_stencilFuncSeparate_IIII = JNIEnv.GetMethodID (class_ref, "stencilFuncSeparate", "(IIII)V");
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (Handle, id_stencilFuncSeparate_IIII, __args);
        }
        /// <summary>
        /// Handler for stencilMask, with one int after the context pointers.
        /// </summary>
        static Delegate GetStencilMask_IHandler ()
        {
            if (cb_stencilMask_I == null)
                cb_stencilMask_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_StencilMask_I);
            return cb_stencilMask_I;
        }

        /// <summary>
        /// Forwards the single mask int.
        /// </summary>
        static void n_StencilMask_I (nint jnienv, nint native__this, int p0)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StencilMask (p0);
        }

        /// <summary>
        /// The signature "(I)V" needs one int slot.
        /// </summary>
        public unsafe void StencilMask (int p0)
        {
            if (id_stencilMask_I == IntPtr.Zero)
                id_stencilMask_I = JNIEnv.GetMethodID (class_ref, "stencilMask", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_stencilMask_I, __args);
        }
        /// <summary>
        /// Handler for stencilMaskSeparate, carrying two ints.
        /// </summary>
        static Delegate GetStencilMaskSeparate_IIHandler ()
        {
            if (cb_stencilMaskSeparate_II == null)
                cb_stencilMaskSeparate_II = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int>) n_StencilMaskSeparate_II);
            return cb_stencilMaskSeparate_II;
        }

        /// <summary>
        /// Forwards both ints in order.
        /// </summary>
        static void n_StencilMaskSeparate_II (nint jnienv, nint native__this, int p0, int p1)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StencilMaskSeparate (p0, p1);
        }

        /// <summary>
        /// Two int slots match "(II)V".
        /// </summary>
        public unsafe void StencilMaskSeparate (int p0, int p1)
        {
            if (id_stencilMaskSeparate_II == IntPtr.Zero)
                id_stencilMaskSeparate_II = JNIEnv.GetMethodID (class_ref, "stencilMaskSeparate", "(II)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_stencilMaskSeparate_II, __args);
        }
        /// <summary>
        /// Handler for stencilOp, carrying three ints.
        /// </summary>
        static Delegate GetStencilOp_IIIHandler ()
        {
            if (cb_stencilOp_III == null)
                cb_stencilOp_III = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, int>) n_StencilOp_III);
            return cb_stencilOp_III;
        }

        /// <summary>
        /// Forwards the three ints unchanged.
        /// </summary>
        static void n_StencilOp_III (nint jnienv, nint native__this, int p0, int p1, int p2)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StencilOp (p0, p1, p2);
        }

        /// <summary>
        /// Three int slots match "(III)V".
        /// </summary>
        public unsafe void StencilOp (int p0, int p1, int p2)
        {
            if (id_stencilOp_III == IntPtr.Zero)
                id_stencilOp_III = JNIEnv.GetMethodID (class_ref, "stencilOp", "(III)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_stencilOp_III, __args);
        }
        /// <summary>
        /// Handler for stencilOpSeparate, carrying four ints.
        /// </summary>
        static Delegate GetStencilOpSeparate_IIIIHandler ()
        {
            if (cb_stencilOpSeparate_IIII == null)
                cb_stencilOpSeparate_IIII = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, int, int>) n_StencilOpSeparate_IIII);
            return cb_stencilOpSeparate_IIII;
        }

        /// <summary>
        /// Forwards all four ints in order.
        /// </summary>
        static void n_StencilOpSeparate_IIII (nint jnienv, nint native__this, int p0, int p1, int p2, int p3)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StencilOpSeparate (p0, p1, p2, p3);
        }

        /// <summary>
        /// Four int slots match "(IIII)V".
        /// </summary>
        public unsafe void StencilOpSeparate (int p0, int p1, int p2, int p3)
        {
            if (id_stencilOpSeparate_IIII == IntPtr.Zero)
                id_stencilOpSeparate_IIII = JNIEnv.GetMethodID (class_ref, "stencilOpSeparate", "(IIII)V");
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (Handle, id_stencilOpSeparate_IIII, __args);
        }
        /// <summary>
        /// The Action has eleven type arguments: two context pointers, eight ints, and one nint for
        /// the Buffer. This mirrors "(IIIIIIIILjava/nio/Buffer;)V".
        /// </summary>
        static Delegate GetTexImage2D_IIIIIIIILjava_nio_Buffer_Handler ()
        {
            if (cb_texImage2D_IIIIIIIILjava_nio_Buffer_ == null)
                cb_texImage2D_IIIIIIIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, int, int, int, int, int, int, nint>) n_TexImage2D_IIIIIIIILjava_nio_Buffer_);
            return cb_texImage2D_IIIIIIIILjava_nio_Buffer_;
        }

        /// <summary>
        /// Only the final argument needs conversion, from a raw reference into a Java.Nio.Buffer
        /// wrapper. The eight ints pass straight through.
        /// </summary>
        static void n_TexImage2D_IIIIIIIILjava_nio_Buffer_ (nint jnienv, nint native__this, int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, nint native_p8)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Java.Nio.Buffer p8 = Java.Lang.Object.GetObject<Java.Nio.Buffer> (native_p8, JniHandleOwnership.DoNotTransfer)!;
            __this.TexImage2D (p0, p1, p2, p3, p4, p5, p6, p7, p8);
        }

        /// <summary>
        /// Outbound texImage2D. Eight ints plus one Buffer give nine slots: indices 0 to 7 hold
        /// ints and index 8 holds the buffer reference.
        /// </summary>
        public unsafe void TexImage2D (int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, Java.Nio.Buffer p8)
        {
            if (id_texImage2D_IIIIIIIILjava_nio_Buffer_ == IntPtr.Zero)
                id_texImage2D_IIIIIIIILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "texImage2D", "(IIIIIIIILjava/nio/Buffer;)V");
            JValue* __args = stackalloc JValue [9];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            __args [6] = new JValue (p6);
            __args [7] = new JValue (p7);
            __args [8] = new JValue (p8);
            JNIEnv.CallVoidMethod (Handle, id_texImage2D_IIIIIIIILjava_nio_Buffer_, __args);
        }
        static Delegate GetTexParameterf_IIFHandler ()
        {
            if (cb_texParameterf_IIF == null)
                cb_texParameterf_IIF = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, float>) n_TexParameterf_IIF);
            return cb_texParameterf_IIF;
        }

        /// <summary>
        /// Forwards the two ints and the float in order.
        /// </summary>
        static void n_TexParameterf_IIF (nint jnienv, nint native__this, int p0, int p1, float p2)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.TexParameterf (p0, p1, p2);
        }

        /// <summary>
        /// The signature "(IIF)V" puts two ints in slots 0 and 1 and the float in slot 2.
        /// </summary>
        public unsafe void TexParameterf (int p0, int p1, float p2)
        {
            if (id_texParameterf_IIF == IntPtr.Zero)
                id_texParameterf_IIF = JNIEnv.GetMethodID (class_ref, "texParameterf", "(IIF)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_texParameterf_IIF, __args);
        }
        /// <summary>
        /// Handler for texParameterfv. The FloatBuffer arrives as the final nint reference.
        /// </summary>
        static Delegate GetTexParameterfv_IILjava_nio_FloatBuffer_Handler ()
        {
            if (cb_texParameterfv_IILjava_nio_FloatBuffer_ == null)
                cb_texParameterfv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, nint>) n_TexParameterfv_IILjava_nio_FloatBuffer_);
            return cb_texParameterfv_IILjava_nio_FloatBuffer_;
        }

        /// <summary>
        /// The raw reference in native_p2 is wrapped as a FloatBuffer, with DoNotTransfer so the
        /// Java caller keeps ownership.
        /// </summary>
        static void n_TexParameterfv_IILjava_nio_FloatBuffer_ (nint jnienv, nint native__this, int p0, int p1, nint native_p2)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Java.Nio.FloatBuffer p2 = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer> (native_p2, JniHandleOwnership.DoNotTransfer)!;
            __this.TexParameterfv (p0, p1, p2);
        }

        /// <summary>
        /// The signature "(IILjava/nio/FloatBuffer;)V" gives three slots: two ints and the
        /// FloatBuffer's handle.
        /// </summary>
        public unsafe void TexParameterfv (int p0, int p1, Java.Nio.FloatBuffer p2)
        {
            if (id_texParameterfv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
                id_texParameterfv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "texParameterfv", "(IILjava/nio/FloatBuffer;)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_texParameterfv_IILjava_nio_FloatBuffer_, __args);
        }
        /// <summary>
        /// Handler for texParameteri, carrying three ints after the context pointers.
        /// </summary>
        static Delegate GetTexParameteri_IIIHandler ()
        {
            if (cb_texParameteri_III == null)
                cb_texParameteri_III = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, int>) n_TexParameteri_III);
            return cb_texParameteri_III;
        }

        /// <summary>
        /// Forwards the three ints to the managed implementation in the order Java supplied them.
        /// </summary>
        static void n_TexParameteri_III (nint jnienv, nint native__this, int p0, int p1, int p2)
        {
            Org.Jalmerel.Backend.IGL __this = Java.Lang.Object.GetObject<Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.TexParameteri (p0, p1, p2);
        }
    }
}
