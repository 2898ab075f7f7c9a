/*
 * Bridges a graphics interface between managed code and a Java object through JNI, one Java method
 * at a time. Each method has up to three parts: a static handler getter that builds and caches a
 * callback delegate, a static n_ callback that Java invokes and that forwards to the managed
 * virtual method, and the public virtual method that calls into Java. The public methods resolve
 * JNI method IDs from class_ref on first use and keep them in static fields shared by all
 * instances. Each one compares the runtime type with ThresholdType to choose virtual or
 * non-virtual JNI dispatch, and any Java buffer argument is kept alive until the Java call
 * returns.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;

namespace Org.Jalmerel.Android.GL
{
    public partial class AndroidGL : Java.Lang.Object, Org.Jalmerel.Backend.IGL
    {
        /// <summary>
        /// Java calls this through the registered delegate with the raw JNI environment, the raw
        /// handle of the Java object and the raw handle of the buffer. It forwards to the virtual
        /// managed method, so a managed override, if one exists, is what actually runs.
        /// </summary>
        private static void n_GetVertexAttribfv_IILjava_nio_FloatBuffer_(IntPtr jnienv, IntPtr native__this, int index, int pname, IntPtr native__params)
        {
            // DoNotTransfer leaves ownership of the incoming reference with the JNI caller, so the
            // managed wrapper found or created here does not release that reference.
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var @params = GetObject<Java.Nio.FloatBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
            // The buffer is passed on as a managed wrapper around the same Java object, so values
            // written through it are visible to the Java caller.
            __this.GetVertexAttribfv(index, pname, @params);
        }

        /// <summary>
        /// The attribute ties this method to the Java name, to its JNI descriptor (two ints and a
        /// FloatBuffer, returning void) and to the name of the static getter that supplies the
        /// callback delegate.
        /// </summary>
        [Register("getVertexAttribfv", "(IILjava/nio/FloatBuffer;)V", "GetGetVertexAttribfv_IILjava_nio_FloatBuffer_Handler")]
        public virtual unsafe void GetVertexAttribfv(int index, int pname, Java.Nio.FloatBuffer @params)
        {
            // IntPtr.Zero means the method ID has not been resolved yet. The first call looks it
            // up on class_ref and stores it, and later calls reuse the stored ID without another
            // lookup.
            if (id_getVertexAttribfv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
                id_getVertexAttribfv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "getVertexAttribfv", "(IILjava/nio/FloatBuffer;)V");
            // The arguments go into a stack array in Java parameter order: index at slot 0, pname
            // at slot 1 and the buffer's handle at slot 2. The count of three has to match the
            // descriptor.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(index);
            __args[1] = new JValue(pname);
            __args[2] = new JValue(@params);
            // When the object is exactly the bound type, a normal virtual JNI call is made with
            // the cached ID. When it is a managed subclass, a virtual call could dispatch back
            // into the managed override, so the non-virtual call runs the implementation on
            // ThresholdClass instead. That branch looks up its method ID on every call rather than
            // caching it.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_getVertexAttribfv_IILjava_nio_FloatBuffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getVertexAttribfv", "(IILjava/nio/FloatBuffer;)V"), __args);
            // This keeps the managed buffer wrapper reachable until the JNI call has returned, so
            // its handle stays valid while Java writes the attribute values through it.
            System.GC.KeepAlive(@params);
        }

        /// <summary>
        /// Builds the delegate the first time it is requested and stores it in a static field, so
        /// every later request returns the same instance. The stored reference also keeps the
        /// delegate from being collected while Java holds onto it. The Action's type list must
        /// match the parameters of n_GetVertexAttribiv: the environment, the Java object, two ints
        /// and the buffer handle.
        /// </summary>
        static Delegate GetGetVertexAttribiv_IILjava_nio_IntBuffer_Handler()
        {
            if (cb_getVertexAttribiv_IILjava_nio_IntBuffer_ == null)
                cb_getVertexAttribiv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetVertexAttribiv_IILjava_nio_IntBuffer_);
            return cb_getVertexAttribiv_IILjava_nio_IntBuffer_;
        }

        /// <summary>
        /// This is the IntBuffer counterpart of the float callback above. The buffer handle is
        /// wrapped as a Java.Nio.IntBuffer before the call is forwarded to the managed method.
        /// </summary>
        private static void n_GetVertexAttribiv_IILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int index, int pname, IntPtr native__params)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var @params = GetObject<Java.Nio.IntBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
            __this.GetVertexAttribiv(index, pname, @params);
        }

        /// <summary>
        /// The descriptor differs from the float version only in its buffer type. JNI tells the two
        /// overloads apart by that descriptor, so each one needs its own cached ID and its own
        /// delegate.
        /// </summary>
        [Register("getVertexAttribiv", "(IILjava/nio/IntBuffer;)V", "GetGetVertexAttribiv_IILjava_nio_IntBuffer_Handler")]
        public virtual unsafe void GetVertexAttribiv(int index, int pname, Java.Nio.IntBuffer @params)
        {
            if (id_getVertexAttribiv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
                id_getVertexAttribiv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "getVertexAttribiv", "(IILjava/nio/IntBuffer;)V");
            // There are three slots, as in the float version: index, pname and the IntBuffer
            // handle, in that order.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(index);
            __args[1] = new JValue(pname);
            __args[2] = new JValue(@params);
            // The dispatch choice is the same as in every public method here. A virtual call is
            // made only when no managed subclass is involved.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_getVertexAttribiv_IILjava_nio_IntBuffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getVertexAttribiv", "(IILjava/nio/IntBuffer;)V"), __args);
            // The buffer must outlive the Java call, because Java fills it with integer attribute
            // values.
            System.GC.KeepAlive(@params);
        }

        /// <summary>
        /// The delegate type has two trailing ints and no return value, matching the (II)V
        /// descriptor.
        /// </summary>
        static Delegate GetHint_IIHandler()
        {
            if (cb_hint_II == null)
                cb_hint_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>) n_Hint_II);
            return cb_hint_II;
        }

        /// <summary>
        /// Resolves the managed instance and passes target and mode through unchanged.
        /// </summary>
        private static void n_Hint_II(IntPtr jnienv, IntPtr native__this, int target, int mode)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Hint(target, mode);
        }

        [Register("hint", "(II)V", "GetHint_IIHandler")]
        public virtual unsafe void Hint(int target, int mode)
        {
            if (id_hint_II == IntPtr.Zero)
                id_hint_II = JNIEnv.GetMethodID(class_ref, "hint", "(II)V");
            // There are two slots, target then mode. No KeepAlive is needed because neither
            // argument is a managed object.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(target);
            __args[1] = new JValue(mode);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_hint_II, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "hint", "(II)V"), __args);
        }

        /// <summary>
        /// A Func is used instead of an Action because the Java method returns a boolean. The
        /// delegate's return value is what Java receives.
        /// </summary>
        static Delegate GetIsBuffer_IHandler()
        {
            if (cb_isBuffer_I == null)
                cb_isBuffer_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>) n_IsBuffer_I);
            return cb_isBuffer_I;
        }

        /// <summary>
        /// The bool returned by the managed method becomes the return value of the Java call.
        /// </summary>
        private static bool n_IsBuffer_I(IntPtr jnienv, IntPtr native__this, int buffer)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsBuffer(buffer);
        }

        /// <summary>
        /// The (I)Z descriptor means one int argument and a boolean result.
        /// </summary>
        [Register("isBuffer", "(I)Z", "GetIsBuffer_IHandler")]
        public virtual unsafe bool IsBuffer(int buffer)
        {
            // This is the same lazy lookup as elsewhere, with its own static ID because every Java
            // method name and descriptor pair resolves separately.
            if (id_isBuffer_I == IntPtr.Zero)
                id_isBuffer_I = JNIEnv.GetMethodID(class_ref, "isBuffer", "(I)Z");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(buffer);
            // Both branches return the Java boolean directly, with no change to it.
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_isBuffer_I, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isBuffer", "(I)Z"), __args);
        }

        /// <summary>
        /// Built and cached the same way as the other boolean query handlers. Only the callback it
        /// wraps is different.
        /// </summary>
        static Delegate GetIsEnabled_IHandler()
        {
            if (cb_isEnabled_I == null)
                cb_isEnabled_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>) n_IsEnabled_I);
            return cb_isEnabled_I;
        }

        /// <summary>
        /// The cap value is forwarded as is, and no range check is done here.
        /// </summary>
        private static bool n_IsEnabled_I(IntPtr jnienv, IntPtr native__this, int cap)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsEnabled(cap);
        }

        [Register("isEnabled", "(I)Z", "GetIsEnabled_IHandler")]
        public virtual unsafe bool IsEnabled(int cap)
        {
            // IsEnabled has its own static ID and resolves it on first use.
            if (id_isEnabled_I == IntPtr.Zero)
                id_isEnabled_I = JNIEnv.GetMethodID(class_ref, "isEnabled", "(I)Z");
            // There is one slot, holding cap.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(cap);
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_isEnabled_I, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isEnabled", "(I)Z"), __args);
        }

        /// <summary>
        /// This handler wraps the framebuffer query with a Func of one int that returns bool.
        /// </summary>
        static Delegate GetIsFramebuffer_IHandler()
        {
            if (cb_isFramebuffer_I == null)
                cb_isFramebuffer_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>) n_IsFramebuffer_I);
            return cb_isFramebuffer_I;
        }

        /// <summary>
        /// Forwards the framebuffer value and returns the result to Java.
        /// </summary>
        private static bool n_IsFramebuffer_I(IntPtr jnienv, IntPtr native__this, int framebuffer)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsFramebuffer(framebuffer);
        }

        [Register("isFramebuffer", "(I)Z", "GetIsFramebuffer_IHandler")]
        public virtual unsafe bool IsFramebuffer(int framebuffer)
        {
            if (id_isFramebuffer_I == IntPtr.Zero)
                id_isFramebuffer_I = JNIEnv.GetMethodID(class_ref, "isFramebuffer", "(I)Z");
            // The framebuffer value is the only argument.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(framebuffer);
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_isFramebuffer_I, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isFramebuffer", "(I)Z"), __args);
        }

        /// <summary>
        /// This handler wraps the program query.
        /// </summary>
        static Delegate GetIsProgram_IHandler()
        {
            if (cb_isProgram_I == null)
                cb_isProgram_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>) n_IsProgram_I);
            return cb_isProgram_I;
        }

        /// <summary>
        /// Forwards the program value to IsProgram.
        /// </summary>
        private static bool n_IsProgram_I(IntPtr jnienv, IntPtr native__this, int program)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsProgram(program);
        }

        [Register("isProgram", "(I)Z", "GetIsProgram_IHandler")]
        public virtual unsafe bool IsProgram(int program)
        {
            if (id_isProgram_I == IntPtr.Zero)
                id_isProgram_I = JNIEnv.GetMethodID(class_ref, "isProgram", "(I)Z");
            // The program value fills the single slot.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(program);
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_isProgram_I, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isProgram", "(I)Z"), __args);
        }

        /// <summary>
        /// This handler wraps the renderbuffer query.
        /// </summary>
        static Delegate GetIsRenderbuffer_IHandler()
        {
            if (cb_isRenderbuffer_I == null)
                cb_isRenderbuffer_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>) n_IsRenderbuffer_I);
            return cb_isRenderbuffer_I;
        }

        /// <summary>
        /// Forwards the renderbuffer value to IsRenderbuffer.
        /// </summary>
        private static bool n_IsRenderbuffer_I(IntPtr jnienv, IntPtr native__this, int renderbuffer)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsRenderbuffer(renderbuffer);
        }

        [Register("isRenderbuffer", "(I)Z", "GetIsRenderbuffer_IHandler")]
        public virtual unsafe bool IsRenderbuffer(int renderbuffer)
        {
            if (id_isRenderbuffer_I == IntPtr.Zero)
                id_isRenderbuffer_I = JNIEnv.GetMethodID(class_ref, "isRenderbuffer", "(I)Z");
            // The renderbuffer value fills the single slot.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(renderbuffer);
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_isRenderbuffer_I, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isRenderbuffer", "(I)Z"), __args);
        }

        /// <summary>
        /// This handler wraps the shader query.
        /// </summary>
        static Delegate GetIsShader_IHandler()
        {
            if (cb_isShader_I == null)
                cb_isShader_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>) n_IsShader_I);
            return cb_isShader_I;
        }

        /// <summary>
        /// Forwards the shader value to IsShader.
        /// </summary>
        private static bool n_IsShader_I(IntPtr jnienv, IntPtr native__this, int shader)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsShader(shader);
        }

        [Register("isShader", "(I)Z", "GetIsShader_IHandler")]
        public virtual unsafe bool IsShader(int shader)
        {
            if (id_isShader_I == IntPtr.Zero)
                id_isShader_I = JNIEnv.GetMethodID(class_ref, "isShader", "(I)Z");
            // The shader value fills the single slot.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(shader);
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_isShader_I, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isShader", "(I)Z"), __args);
        }

        /// <summary>
        /// This handler wraps the texture query, the last of the boolean queries here.
        /// </summary>
        static Delegate GetIsTexture_IHandler()
        {
            if (cb_isTexture_I == null)
                cb_isTexture_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>) n_IsTexture_I);
            return cb_isTexture_I;
        }

        /// <summary>
        /// Forwards the texture value to IsTexture.
        /// </summary>
        private static bool n_IsTexture_I(IntPtr jnienv, IntPtr native__this, int texture)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsTexture(texture);
        }

        [Register("isTexture", "(I)Z", "GetIsTexture_IHandler")]
        public virtual unsafe bool IsTexture(int texture)
        {
            if (id_isTexture_I == IntPtr.Zero)
                id_isTexture_I = JNIEnv.GetMethodID(class_ref, "isTexture", "(I)Z");
            // The texture value fills the single slot.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(texture);
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_isTexture_I, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isTexture", "(I)Z"), __args);
        }

        /// <summary>
        /// The Action has a single float after the environment and the Java object, which matches
        /// the F in the descriptor.
        /// </summary>
        static Delegate GetLineWidth_FHandler()
        {
            if (cb_lineWidth_F == null)
                cb_lineWidth_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>) n_LineWidth_F);
            return cb_lineWidth_F;
        }

        private static void n_LineWidth_F(IntPtr jnienv, IntPtr native__this, float width)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LineWidth(width);
        }

        /// <summary>
        /// The (F)V descriptor means one float argument and no result.
        /// </summary>
        [Register("lineWidth", "(F)V", "GetLineWidth_FHandler")]
        public virtual unsafe void LineWidth(float width)
        {
            if (id_lineWidth_F == IntPtr.Zero)
                id_lineWidth_F = JNIEnv.GetMethodID(class_ref, "lineWidth", "(F)V");
            JValue* __args = stackalloc JValue[1];
            // The float is stored as a JNI float, because JValue's float constructor keeps the
            // type that the F descriptor expects.
            __args[0] = new JValue(width);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_lineWidth_F, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "lineWidth", "(F)V"), __args);
        }

        /// <summary>
        /// The delegate takes one int, the program, and returns nothing.
        /// </summary>
        static Delegate GetLinkProgram_IHandler()
        {
            if (cb_linkProgram_I == null)
                cb_linkProgram_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_LinkProgram_I);
            return cb_linkProgram_I;
        }

        private static void n_LinkProgram_I(IntPtr jnienv, IntPtr native__this, int program)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LinkProgram(program);
        }

        [Register("linkProgram", "(I)V", "GetLinkProgram_IHandler")]
        public virtual unsafe void LinkProgram(int program)
        {
            if (id_linkProgram_I == IntPtr.Zero)
                id_linkProgram_I = JNIEnv.GetMethodID(class_ref, "linkProgram", "(I)V");
            // The program value fills the single slot.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(program);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_linkProgram_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "linkProgram", "(I)V"), __args);
        }

        /// <summary>
        /// The delegate takes two ints, pname then param.
        /// </summary>
        static Delegate GetPixelStorei_IIHandler()
        {
            if (cb_pixelStorei_II == null)
                cb_pixelStorei_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>) n_PixelStorei_II);
            return cb_pixelStorei_II;
        }

        private static void n_PixelStorei_II(IntPtr jnienv, IntPtr native__this, int pname, int param)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PixelStorei(pname, param);
        }

        [Register("pixelStorei", "(II)V", "GetPixelStorei_IIHandler")]
        public virtual unsafe void PixelStorei(int pname, int param)
        {
            if (id_pixelStorei_II == IntPtr.Zero)
                id_pixelStorei_II = JNIEnv.GetMethodID(class_ref, "pixelStorei", "(II)V");
            // There are two slots: pname at 0 and param at 1.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(pname);
            __args[1] = new JValue(param);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_pixelStorei_II, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "pixelStorei", "(II)V"), __args);
        }

        /// <summary>
        /// The Action has two floats to match the (FF)V descriptor.
        /// </summary>
        static Delegate GetPolygonOffset_FFHandler()
        {
            if (cb_polygonOffset_FF == null)
                cb_polygonOffset_FF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, float>) n_PolygonOffset_FF);
            return cb_polygonOffset_FF;
        }

        /// <summary>
        /// Passes factor and units through in the same order.
        /// </summary>
        private static void n_PolygonOffset_FF(IntPtr jnienv, IntPtr native__this, float factor, float units)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PolygonOffset(factor, units);
        }

        [Register("polygonOffset", "(FF)V", "GetPolygonOffset_FFHandler")]
        public virtual unsafe void PolygonOffset(float factor, float units)
        {
            if (id_polygonOffset_FF == IntPtr.Zero)
                id_polygonOffset_FF = JNIEnv.GetMethodID(class_ref, "polygonOffset", "(FF)V");
            // The array holds two floats, factor at slot 0 and units at slot 1.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(factor);
            __args[1] = new JValue(units);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_polygonOffset_FF, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "polygonOffset", "(FF)V"), __args);
        }

        /// <summary>
        /// This is the widest delegate in this group. After the environment and the Java object
        /// come six ints and one buffer handle, nine parameters in all, and they must line up with
        /// n_ReadPixels.
        /// </summary>
        static Delegate GetReadPixels_IIIIIILjava_nio_Buffer_Handler()
        {
            if (cb_readPixels_IIIIIILjava_nio_Buffer_ == null)
                cb_readPixels_IIIIIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int, int, int, IntPtr>) n_ReadPixels_IIIIIILjava_nio_Buffer_);
            return cb_readPixels_IIIIIILjava_nio_Buffer_;
        }

        /// <summary>
        /// The pixel handle is wrapped as the general Java.Nio.Buffer type, because the descriptor
        /// accepts any Buffer subclass.
        /// </summary>
        private static void n_ReadPixels_IIIIIILjava_nio_Buffer_(IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height, int format, int type, IntPtr native_pixels)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var pixels = GetObject<Java.Nio.Buffer>(native_pixels, JniHandleOwnership.DoNotTransfer);
            __this.ReadPixels(x, y, width, height, format, type, pixels);
        }

        /// <summary>
        /// The descriptor lists six ints (x, y, width, height, format and type) and then a Buffer,
        /// and the method returns void.
        /// </summary>
        [Register("readPixels", "(IIIIIILjava/nio/Buffer;)V", "GetReadPixels_IIIIIILjava_nio_Buffer_Handler")]
        public virtual unsafe void ReadPixels(int x, int y, int width, int height, int format, int type, Java.Nio.Buffer pixels)
        {
            if (id_readPixels_IIIIIILjava_nio_Buffer_ == IntPtr.Zero)
                id_readPixels_IIIIIILjava_nio_Buffer_ = JNIEnv.GetMethodID(class_ref, "readPixels", "(IIIIIILjava/nio/Buffer;)V");
            // There are seven slots, filled in descriptor order: x at 0, y at 1, width at 2,
            // height at 3, format at 4, type at 5 and the pixel buffer's handle at 6.
            JValue* __args = stackalloc JValue[7];
            __args[0] = new JValue(x);
            __args[1] = new JValue(y);
            __args[2] = new JValue(width);
            __args[3] = new JValue(height);
            __args[4] = new JValue(format);
            __args[5] = new JValue(type);
            __args[6] = new JValue(pixels);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_readPixels_IIIIIILjava_nio_Buffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "readPixels", "(IIIIIILjava/nio/Buffer;)V"), __args);
            // Java writes the pixel data into this buffer, so the wrapper has to stay alive until
            // the call has finished.
            System.GC.KeepAlive(pixels);
        }

        /// <summary>
        /// The delegate takes only the environment and the Java object, because the Java method has
        /// no parameters.
        /// </summary>
        static Delegate GetReleaseShaderCompilerHandler()
        {
            if (cb_releaseShaderCompiler == null)
                cb_releaseShaderCompiler = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_ReleaseShaderCompiler);
            return cb_releaseShaderCompiler;
        }

        private static void n_ReleaseShaderCompiler(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ReleaseShaderCompiler();
        }

        /// <summary>
        /// The ()V descriptor means no arguments and no result.
        /// </summary>
        [Register("releaseShaderCompiler", "()V", "GetReleaseShaderCompilerHandler")]
        public virtual unsafe void ReleaseShaderCompiler()
        {
            if (id_releaseShaderCompiler == IntPtr.Zero)
                id_releaseShaderCompiler = JNIEnv.GetMethodID(class_ref, "releaseShaderCompiler", "()V");
            // With no arguments, no JValue array is allocated, and the overloads used here take
            // only the handle and the method ID.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_releaseShaderCompiler);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "releaseShaderCompiler", "()V"));
        }

        /// <summary>
        /// The delegate takes four ints: target, internalformat, width and height.
        /// </summary>
        static Delegate GetRenderbufferStorage_IIIIHandler()
        {
            if (cb_renderbufferStorage_IIII == null)
                cb_renderbufferStorage_IIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int>) n_RenderbufferStorage_IIII);
            return cb_renderbufferStorage_IIII;
        }

        private static void n_RenderbufferStorage_IIII(IntPtr jnienv, IntPtr native__this, int target, int internalformat, int width, int height)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RenderbufferStorage(target, internalformat, width, height);
        }

        [Register("renderbufferStorage", "(IIII)V", "GetRenderbufferStorage_IIIIHandler")]
        public virtual unsafe void RenderbufferStorage(int target, int internalformat, int width, int height)
        {
            if (id_renderbufferStorage_IIII == IntPtr.Zero)
                id_renderbufferStorage_IIII = JNIEnv.GetMethodID(class_ref, "renderbufferStorage", "(IIII)V");
            // There are four slots in descriptor order: target at 0, internalformat at 1, width at
            // 2 and height at 3.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(target);
            __args[1] = new JValue(internalformat);
            __args[2] = new JValue(width);
            __args[3] = new JValue(height);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_renderbufferStorage_IIII, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "renderbufferStorage", "(IIII)V"), __args);
        }

        /// <summary>
        /// The Action pairs a float with a bool, matching the (FZ)V descriptor, where Z stands for
        /// a Java boolean.
        /// </summary>
        static Delegate GetSampleCoverage_FZHandler()
        {
            if (cb_sampleCoverage_FZ == null)
                cb_sampleCoverage_FZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, bool>) n_SampleCoverage_FZ);
            return cb_sampleCoverage_FZ;
        }

        private static void n_SampleCoverage_FZ(IntPtr jnienv, IntPtr native__this, float value, bool invert)
        {
            var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SampleCoverage(value, invert);
        }

        [Register("sampleCoverage", "(FZ)V", "GetSampleCoverage_FZHandler")]
        public virtual unsafe void SampleCoverage(float value, bool invert)
        {
            if (id_sampleCoverage_FZ == IntPtr.Zero)
                id_sampleCoverage_FZ = JNIEnv.GetMethodID(class_ref, "sampleCoverage", "(FZ)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(value);
            // The managed bool is packed as a JNI boolean so that it matches the Z in the
            // descriptor.
            __args[1] = new JValue(invert);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_sampleCoverage_FZ, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sampleCoverage", "(FZ)V"), __args);
        }

        /// <summary>
        /// Built the same way as the other handler getters, with a delegate over four ints.
        /// </summary>
        static Delegate GetScissor_IIIIHandler()
        {
            if (cb_scissor_IIII == null)
                cb_scissor_IIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int>) n_Scissor_IIII);
            return cb_scissor_IIII;
        }
    }
}
