/*
 * Forwards a run of GL calls from this managed class to the Java object it wraps, using JNI:
 * binding renderbuffers and textures, blending, buffer uploads, framebuffer status, clearing,
 * color masking, shader compilation and compressed texture upload. Each public method looks up its
 * Java method ID on first use and keeps it in a field, packs its arguments into a stack-allocated
 * JValue array in descriptor order, and then chooses a virtual or nonvirtual call based on the
 * runtime type. Calls from Java come in the other way through the static Get...Handler and n_...
 * pairs. Each handler builds and caches a delegate to its n_ method, and that method finds the
 * managed peer and calls the public virtual method, so managed overrides see calls made from Java.
 * Methods taking a java.nio.Buffer keep that argument alive until the JNI call returns.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Android.GL
{
    public partial class AndroidGL : global::Java.Lang.Object, global::Org.Jalmerel.Backend.IGL
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='bindRenderbuffer' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("bindRenderbuffer", "(II)V", "GetBindRenderbuffer_IIHandler")]
        public virtual unsafe void BindRenderbuffer(int target, int renderbuffer)
        {
            // The method ID is looked up only while the field still holds IntPtr.Zero, so zero
            // means "not resolved yet". The "(II)V" descriptor means two int parameters and a void
            // return, and it must match the Java declaration exactly for the lookup to succeed.
            if (id_bindRenderbuffer_II == IntPtr.Zero)
                id_bindRenderbuffer_II = JNIEnv.GetMethodID(class_ref, "bindRenderbuffer", "(II)V");
            // Arguments go into a stack buffer, so nothing is heap-allocated and the array lives
            // only until this method returns. Java reads the slots by position, so their order
            // must follow the descriptor.
            JValue* __args = stackalloc JValue[2];
            // Slot 0 is the target and slot 1 the renderbuffer name; both are passed through
            // unchanged, with no validation here.
            __args[0] = new JValue(target);
            __args[1] = new JValue(renderbuffer);
            // An exact match with ThresholdType means the object is the bound type itself, so a
            // normal virtual JNI call is made. For a managed subclass the call is nonvirtual
            // against ThresholdClass, so it runs that class's Java implementation directly. A
            // virtual call in that case could reach a Java-side override that leads back into the
            // managed override and recurses. In this branch the method ID is looked up on every
            // call rather than taken from the cached field.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_bindRenderbuffer_II, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "bindRenderbuffer", "(II)V"), __args);
        }

        /// <summary>
        /// Returns the connector named in the Register attribute on BindTexture. The delegate is
        /// built on the first request and reused afterwards. JNINativeWrapper.CreateDelegate wraps
        /// n_BindTexture_II so it can serve as the entry point for bindTexture calls arriving from
        /// Java.
        /// </summary>
        static Delegate GetBindTexture_IIHandler()
        {
            if (cb_bindTexture_II == null)
                cb_bindTexture_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_BindTexture_II);
            return cb_bindTexture_II;
        }

        /// <summary>
        /// jnienv and native__this are the raw JNI environment and receiver pointers. The two ints
        /// arrive already converted by JNI and are forwarded untouched.
        /// </summary>
        static void n_BindTexture_II(IntPtr jnienv, IntPtr native__this, int target, int texture)
        {
            // GetObject finds the managed peer for the Java receiver handle. DoNotTransfer leaves
            // ownership of that JNI reference with the caller, so it is not released here. The
            // null-forgiving operator assumes a peer is always found.
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The call is virtual, so a managed override runs if one exists. Otherwise the base
            // implementation below forwards the call to Java through the nonvirtual branch.
            __this.BindTexture(target, texture);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='bindTexture' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("bindTexture", "(II)V", "GetBindTexture_IIHandler")]
        public virtual unsafe void BindTexture(int target, int texture)
        {
            // Cached ID for bindTexture(int, int). It is resolved against class_ref, while the
            // subclass branch resolves against ThresholdClass.
            if (id_bindTexture_II == IntPtr.Zero)
                id_bindTexture_II = JNIEnv.GetMethodID(class_ref, "bindTexture", "(II)V");
            // Two slots: the texture target, then the texture name.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(target);
            __args[1] = new JValue(texture);
            // Same exact-type dispatch as BindRenderbuffer, chosen on the runtime type of this
            // instance.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_bindTexture_II, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "bindTexture", "(II)V"), __args);
        }

        /// <summary>
        /// The Action type lists the two JNI pointers followed by four floats. It must match
        /// n_BlendColor_FFFF's parameter list exactly for the method group conversion to compile.
        /// </summary>
        static Delegate GetBlendColor_FFFFHandler()
        {
            if (cb_blendColor_FFFF == null)
                cb_blendColor_FFFF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, float, float, float>)n_BlendColor_FFFF);
            return cb_blendColor_FFFF;
        }

        /// <summary>
        /// The four float components reach this method already converted from Java floats.
        /// </summary>
        static void n_BlendColor_FFFF(IntPtr jnienv, IntPtr native__this, float red, float green, float blue, float alpha)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches virtually so any managed override of BlendColor handles the Java call.
            __this.BlendColor(red, green, blue, alpha);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='blendColor' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
        [global::Android.Runtime.Register("blendColor", "(FFFF)V", "GetBlendColor_FFFFHandler")]
        public virtual unsafe void BlendColor(float red, float green, float blue, float alpha)
        {
            // In the descriptor, FFFF is four float parameters and V is the void return.
            if (id_blendColor_FFFF == IntPtr.Zero)
                id_blendColor_FFFF = JNIEnv.GetMethodID(class_ref, "blendColor", "(FFFF)V");
            // Four slots hold red, green, blue and alpha. No range check or clamping happens here;
            // the values go to Java exactly as given.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(red);
            __args[1] = new JValue(green);
            __args[2] = new JValue(blue);
            __args[3] = new JValue(alpha);
            // A subclass instance takes the nonvirtual branch so the Java blendColor body runs
            // without re-entering managed overrides.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_blendColor_FFFF, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "blendColor", "(FFFF)V"), __args);
        }

        /// <summary>
        /// Caches the delegate for blendEquation; the single int is the mode.
        /// </summary>
        static Delegate GetBlendEquation_IHandler()
        {
            if (cb_blendEquation_I == null)
                cb_blendEquation_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_BlendEquation_I);
            return cb_blendEquation_I;
        }

        /// <summary>
        /// The mode arrives as a plain int; no enum conversion or validation occurs on the managed
        /// side.
        /// </summary>
        static void n_BlendEquation_I(IntPtr jnienv, IntPtr native__this, int mode)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.BlendEquation(mode);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='blendEquation' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("blendEquation", "(I)V", "GetBlendEquation_IHandler")]
        public virtual unsafe void BlendEquation(int mode)
        {
            // The "(I)V" descriptor takes one int and returns nothing.
            if (id_blendEquation_I == IntPtr.Zero)
                id_blendEquation_I = JNIEnv.GetMethodID(class_ref, "blendEquation", "(I)V");
            // A single slot holds the blend mode.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(mode);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_blendEquation_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "blendEquation", "(I)V"), __args);
        }

        /// <summary>
        /// Delegate for blendEquationSeparate; its two ints are the RGB mode and the alpha mode, in
        /// that order.
        /// </summary>
        static Delegate GetBlendEquationSeparate_IIHandler()
        {
            if (cb_blendEquationSeparate_II == null)
                cb_blendEquationSeparate_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_BlendEquationSeparate_II);
            return cb_blendEquationSeparate_II;
        }

        /// <summary>
        /// Parameter order matches the Java signature: RGB mode first, alpha mode second.
        /// </summary>
        static void n_BlendEquationSeparate_II(IntPtr jnienv, IntPtr native__this, int modeRGB, int modeAlpha)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.BlendEquationSeparate(modeRGB, modeAlpha);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='blendEquationSeparate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("blendEquationSeparate", "(II)V", "GetBlendEquationSeparate_IIHandler")]
        public virtual unsafe void BlendEquationSeparate(int modeRGB, int modeAlpha)
        {
            // Method ID cached separately from blendEquation, since the two methods have different
            // names and descriptors.
            if (id_blendEquationSeparate_II == IntPtr.Zero)
                id_blendEquationSeparate_II = JNIEnv.GetMethodID(class_ref, "blendEquationSeparate", "(II)V");
            // modeRGB goes in slot 0 and modeAlpha in slot 1; swapping them would silently swap
            // the equations, because both are ints.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(modeRGB);
            __args[1] = new JValue(modeAlpha);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_blendEquationSeparate_II, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "blendEquationSeparate", "(II)V"), __args);
        }

        /// <summary>
        /// Delegate for blendFunc, with a source factor and a destination factor.
        /// </summary>
        static Delegate GetBlendFunc_IIHandler()
        {
            if (cb_blendFunc_II == null)
                cb_blendFunc_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_BlendFunc_II);
            return cb_blendFunc_II;
        }

        /// <summary>
        /// sfactor and dfactor pass straight to the virtual BlendFunc on the resolved peer.
        /// </summary>
        static void n_BlendFunc_II(IntPtr jnienv, IntPtr native__this, int sfactor, int dfactor)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.BlendFunc(sfactor, dfactor);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='blendFunc' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("blendFunc", "(II)V", "GetBlendFunc_IIHandler")]
        public virtual unsafe void BlendFunc(int sfactor, int dfactor)
        {
            // Looked up with "(II)V", the same shape as bindTexture but under a different name, so
            // it gets a separate cached ID.
            if (id_blendFunc_II == IntPtr.Zero)
                id_blendFunc_II = JNIEnv.GetMethodID(class_ref, "blendFunc", "(II)V");
            // Source factor first, destination factor second, matching the Java parameter order.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(sfactor);
            __args[1] = new JValue(dfactor);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_blendFunc_II, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "blendFunc", "(II)V"), __args);
        }

        /// <summary>
        /// Delegate for blendFuncSeparate. The Action carries the two JNI pointers and four ints,
        /// six type arguments in all.
        /// </summary>
        static Delegate GetBlendFuncSeparate_IIIIHandler()
        {
            if (cb_blendFuncSeparate_IIII == null)
                cb_blendFuncSeparate_IIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int>)n_BlendFuncSeparate_IIII);
            return cb_blendFuncSeparate_IIII;
        }

        /// <summary>
        /// The four factors arrive in source RGB, destination RGB, source alpha, destination alpha
        /// order.
        /// </summary>
        static void n_BlendFuncSeparate_IIII(IntPtr jnienv, IntPtr native__this, int srcRGB, int dstRGB, int srcAlpha, int dstAlpha)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.BlendFuncSeparate(srcRGB, dstRGB, srcAlpha, dstAlpha);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='blendFuncSeparate' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("blendFuncSeparate", "(IIII)V", "GetBlendFuncSeparate_IIIIHandler")]
        public virtual unsafe void BlendFuncSeparate(int srcRGB, int dstRGB, int srcAlpha, int dstAlpha)
        {
            // The "(IIII)V" descriptor takes four ints and returns void.
            if (id_blendFuncSeparate_IIII == IntPtr.Zero)
                id_blendFuncSeparate_IIII = JNIEnv.GetMethodID(class_ref, "blendFuncSeparate", "(IIII)V");
            // Slots 0 to 3 follow the same order as the parameters, which must match the Java
            // declaration.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(srcRGB);
            __args[1] = new JValue(dstRGB);
            __args[2] = new JValue(srcAlpha);
            __args[3] = new JValue(dstAlpha);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_blendFuncSeparate_IIII, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "blendFuncSeparate", "(IIII)V"), __args);
        }

        /// <summary>
        /// The buffer parameter appears as IntPtr in the Action type, because Java objects cross
        /// JNI as raw references.
        /// </summary>
        static Delegate GetBufferData_IILjava_nio_Buffer_IHandler()
        {
            if (cb_bufferData_IILjava_nio_Buffer_I == null)
                cb_bufferData_IILjava_nio_Buffer_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, IntPtr, int>)n_BufferData_IILjava_nio_Buffer_I);
            return cb_bufferData_IILjava_nio_Buffer_I;
        }

        /// <summary>
        /// native_data is a JNI reference to a java.nio.Buffer. The ints are the target, the size
        /// and the usage.
        /// </summary>
        static void n_BufferData_IILjava_nio_Buffer_I(IntPtr jnienv, IntPtr native__this, int target, int size, IntPtr native_data, int usage)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The buffer is resolved to its managed wrapper without taking ownership. data is
            // declared nullable and is forwarded without a null check.
            global::Java.Nio.Buffer? data = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer>(native_data, JniHandleOwnership.DoNotTransfer);
            __this.BufferData(target, size, data, usage);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='bufferData' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.Buffer'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("bufferData", "(IILjava/nio/Buffer;I)V", "GetBufferData_IILjava_nio_Buffer_IHandler")]
        public virtual unsafe void BufferData(int target, int size, global::Java.Nio.Buffer? data, int usage)
        {
            // The descriptor spells the object parameter as Ljava/nio/Buffer; between the two
            // leading ints and the trailing usage int.
            if (id_bufferData_IILjava_nio_Buffer_I == IntPtr.Zero)
                id_bufferData_IILjava_nio_Buffer_I = JNIEnv.GetMethodID(class_ref, "bufferData", "(IILjava/nio/Buffer;I)V");
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(target);
            __args[1] = new JValue(size);
            // The cast to Java.Lang.Object selects the JValue constructor for object references,
            // so slot 2 carries the buffer's JNI handle.
            __args[2] = new JValue((global::Java.Lang.Object?)data);
            __args[3] = new JValue(usage);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_bufferData_IILjava_nio_Buffer_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "bufferData", "(IILjava/nio/Buffer;I)V"), __args);
            // Keeps the managed Buffer wrapper reachable until the JNI call has returned, so it
            // cannot be collected or finalized while Java may still use the handle taken from it.
            GC.KeepAlive(data);
        }

        /// <summary>
        /// Delegate for bufferSubData: three ints followed by a Buffer reference.
        /// </summary>
        static Delegate GetBufferSubData_IIILjava_nio_Buffer_Handler()
        {
            if (cb_bufferSubData_IIILjava_nio_Buffer_ == null)
                cb_bufferSubData_IIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, IntPtr>)n_BufferSubData_IIILjava_nio_Buffer_);
            return cb_bufferSubData_IIILjava_nio_Buffer_;
        }

        /// <summary>
        /// offset and size are forwarded as given; nothing here checks them against the buffer's
        /// length.
        /// </summary>
        static void n_BufferSubData_IIILjava_nio_Buffer_(IntPtr jnienv, IntPtr native__this, int target, int offset, int size, IntPtr native_data)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Resolved like BufferData's buffer: no ownership transfer, and a nullable result
            // passed on unchecked.
            global::Java.Nio.Buffer? data = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer>(native_data, JniHandleOwnership.DoNotTransfer);
            __this.BufferSubData(target, offset, size, data);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='bufferSubData' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.nio.Buffer']]"
        [global::Android.Runtime.Register("bufferSubData", "(IIILjava/nio/Buffer;)V", "GetBufferSubData_IIILjava_nio_Buffer_Handler")]
        public virtual unsafe void BufferSubData(int target, int offset, int size, global::Java.Nio.Buffer? data)
        {
            // "(IIILjava/nio/Buffer;)V" places the buffer last, unlike bufferData, where it sits
            // third.
            if (id_bufferSubData_IIILjava_nio_Buffer_ == IntPtr.Zero)
                id_bufferSubData_IIILjava_nio_Buffer_ = JNIEnv.GetMethodID(class_ref, "bufferSubData", "(IIILjava/nio/Buffer;)V");
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(target);
            __args[1] = new JValue(offset);
            __args[2] = new JValue(size);
            // The buffer handle fills slot 3, after target, offset and size.
            __args[3] = new JValue((global::Java.Lang.Object?)data);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_bufferSubData_IIILjava_nio_Buffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "bufferSubData", "(IIILjava/nio/Buffer;)V"), __args);
            // The same keep-alive as in BufferData, placed after both call branches so it covers
            // whichever one runs.
            GC.KeepAlive(data);
        }

        /// <summary>
        /// Uses Func instead of Action because checkFramebufferStatus returns an int that must
        /// travel back to the Java caller.
        /// </summary>
        static Delegate GetCheckFramebufferStatus_IHandler()
        {
            if (cb_checkFramebufferStatus_I == null)
                cb_checkFramebufferStatus_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int>)n_CheckFramebufferStatus_I);
            return cb_checkFramebufferStatus_I;
        }

        /// <summary>
        /// The int returned here becomes the Java return value of the native method.
        /// </summary>
        static int n_CheckFramebufferStatus_I(IntPtr jnienv, IntPtr native__this, int target)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The status comes from the managed override or the base implementation and is
            // returned unchanged.
            return __this.CheckFramebufferStatus(target);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='checkFramebufferStatus' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("checkFramebufferStatus", "(I)I", "GetCheckFramebufferStatus_IHandler")]
        public virtual unsafe int CheckFramebufferStatus(int target)
        {
            // The "(I)I" descriptor takes one int and returns an int, so the call goes through
            // CallIntMethod rather than CallVoidMethod.
            if (id_checkFramebufferStatus_I == IntPtr.Zero)
                id_checkFramebufferStatus_I = JNIEnv.GetMethodID(class_ref, "checkFramebufferStatus", "(I)I");
            // One slot holds the framebuffer target.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(target);
            // Both branches return the Java result directly; the status code is not translated or
            // checked here.
            if (((object)this).GetType() == ThresholdType)
                return JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_checkFramebufferStatus_I, __args);
            else
                return JNIEnv.CallNonvirtualIntMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "checkFramebufferStatus", "(I)I"), __args);
        }

        /// <summary>
        /// Delegate for clear, whose single int is a bit mask.
        /// </summary>
        static Delegate GetClear_IHandler()
        {
            if (cb_clear_I == null)
                cb_clear_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_Clear_I);
            return cb_clear_I;
        }

        /// <summary>
        /// The mask arrives as an int and is passed through bit for bit.
        /// </summary>
        static void n_Clear_I(IntPtr jnienv, IntPtr native__this, int mask)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Clear(mask);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='clear' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("clear", "(I)V", "GetClear_IHandler")]
        public virtual unsafe void Clear(int mask)
        {
            // The "(I)V" descriptor again, but resolved under the name clear into its own field.
            if (id_clear_I == IntPtr.Zero)
                id_clear_I = JNIEnv.GetMethodID(class_ref, "clear", "(I)V");
            JValue* __args = stackalloc JValue[1];
            // The mask is copied as a 32-bit int; no bits are checked or cleared on this side.
            __args[0] = new JValue(mask);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_clear_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clear", "(I)V"), __args);
        }

        /// <summary>
        /// Delegate for clearColor, with the same four-float shape as blendColor.
        /// </summary>
        static Delegate GetClearColor_FFFFHandler()
        {
            if (cb_clearColor_FFFF == null)
                cb_clearColor_FFFF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, float, float, float>)n_ClearColor_FFFF);
            return cb_clearColor_FFFF;
        }

        /// <summary>
        /// The color components come in red, green, blue, alpha order.
        /// </summary>
        static void n_ClearColor_FFFF(IntPtr jnienv, IntPtr native__this, float red, float green, float blue, float alpha)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ClearColor(red, green, blue, alpha);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='clearColor' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
        [global::Android.Runtime.Register("clearColor", "(FFFF)V", "GetClearColor_FFFFHandler")]
        public virtual unsafe void ClearColor(float red, float green, float blue, float alpha)
        {
            // Cached ID for clearColor(float, float, float, float).
            if (id_clearColor_FFFF == IntPtr.Zero)
                id_clearColor_FFFF = JNIEnv.GetMethodID(class_ref, "clearColor", "(FFFF)V");
            // The four components are stored in the order the Java method expects.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(red);
            __args[1] = new JValue(green);
            __args[2] = new JValue(blue);
            __args[3] = new JValue(alpha);
            // Same type-based dispatch as the other methods, so overrides in managed subclasses
            // are not re-entered from the Java side.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_clearColor_FFFF, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clearColor", "(FFFF)V"), __args);
        }

        /// <summary>
        /// Delegate for clearDepthf, with a single float.
        /// </summary>
        static Delegate GetClearDepthf_FHandler()
        {
            if (cb_clearDepthf_F == null)
                cb_clearDepthf_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_ClearDepthf_F);
            return cb_clearDepthf_F;
        }

        /// <summary>
        /// depth is forwarded as a float without range checking.
        /// </summary>
        static void n_ClearDepthf_F(IntPtr jnienv, IntPtr native__this, float depth)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ClearDepthf(depth);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='clearDepthf' and count(parameter)=1 and parameter[1][@type='float']]"
        [global::Android.Runtime.Register("clearDepthf", "(F)V", "GetClearDepthf_FHandler")]
        public virtual unsafe void ClearDepthf(float depth)
        {
            // The "(F)V" descriptor takes one float and returns void.
            if (id_clearDepthf_F == IntPtr.Zero)
                id_clearDepthf_F = JNIEnv.GetMethodID(class_ref, "clearDepthf", "(F)V");
            JValue* __args = stackalloc JValue[1];
            // A single float slot holds the depth value.
            __args[0] = new JValue(depth);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_clearDepthf_F, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clearDepthf", "(F)V"), __args);
        }

        /// <summary>
        /// Delegate for clearStencil, whose int parameter is named s.
        /// </summary>
        static Delegate GetClearStencil_IHandler()
        {
            if (cb_clearStencil_I == null)
                cb_clearStencil_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_ClearStencil_I);
            return cb_clearStencil_I;
        }

        /// <summary>
        /// s reaches the virtual ClearStencil unchanged.
        /// </summary>
        static void n_ClearStencil_I(IntPtr jnienv, IntPtr native__this, int s)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ClearStencil(s);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='clearStencil' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("clearStencil", "(I)V", "GetClearStencil_IHandler")]
        public virtual unsafe void ClearStencil(int s)
        {
            // Looked up as "(I)V" under the name clearStencil.
            if (id_clearStencil_I == IntPtr.Zero)
                id_clearStencil_I = JNIEnv.GetMethodID(class_ref, "clearStencil", "(I)V");
            JValue* __args = stackalloc JValue[1];
            // The stencil value fills the only slot.
            __args[0] = new JValue(s);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_clearStencil_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clearStencil", "(I)V"), __args);
        }

        /// <summary>
        /// Z is the JNI code for boolean. The delegate takes a C# bool for each of the four
        /// channels.
        /// </summary>
        static Delegate GetColorMask_ZZZZHandler()
        {
            if (cb_colorMask_ZZZZ == null)
                cb_colorMask_ZZZZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, bool, bool, bool>)n_ColorMask_ZZZZ);
            return cb_colorMask_ZZZZ;
        }

        /// <summary>
        /// Java booleans arrive already converted to bool, one per color channel.
        /// </summary>
        static void n_ColorMask_ZZZZ(IntPtr jnienv, IntPtr native__this, bool red, bool green, bool blue, bool alpha)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ColorMask(red, green, blue, alpha);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='colorMask' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
        [global::Android.Runtime.Register("colorMask", "(ZZZZ)V", "GetColorMask_ZZZZHandler")]
        public virtual unsafe void ColorMask(bool red, bool green, bool blue, bool alpha)
        {
            // The "(ZZZZ)V" descriptor takes four booleans and returns void.
            if (id_colorMask_ZZZZ == IntPtr.Zero)
                id_colorMask_ZZZZ = JNIEnv.GetMethodID(class_ref, "colorMask", "(ZZZZ)V");
            // Four boolean slots in red, green, blue, alpha order.
            JValue* __args = stackalloc JValue[4];
            // JValue(bool) stores each flag as a JNI boolean rather than an int.
            __args[0] = new JValue(red);
            __args[1] = new JValue(green);
            __args[2] = new JValue(blue);
            __args[3] = new JValue(alpha);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_colorMask_ZZZZ, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "colorMask", "(ZZZZ)V"), __args);
        }

        /// <summary>
        /// Delegate for compileShader, whose int is a shader name.
        /// </summary>
        static Delegate GetCompileShader_IHandler()
        {
            if (cb_compileShader_I == null)
                cb_compileShader_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_CompileShader_I);
            return cb_compileShader_I;
        }

        /// <summary>
        /// The shader name is forwarded as a plain int.
        /// </summary>
        static void n_CompileShader_I(IntPtr jnienv, IntPtr native__this, int shader)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CompileShader(shader);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='compileShader' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("compileShader", "(I)V", "GetCompileShader_IHandler")]
        public virtual unsafe void CompileShader(int shader)
        {
            // Cached ID for compileShader(int).
            if (id_compileShader_I == IntPtr.Zero)
                id_compileShader_I = JNIEnv.GetMethodID(class_ref, "compileShader", "(I)V");
            JValue* __args = stackalloc JValue[1];
            // The only slot holds the shader name.
            __args[0] = new JValue(shader);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_compileShader_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "compileShader", "(I)V"), __args);
        }

        /// <summary>
        /// This signature has seven ints and a Buffer. With the two JNI pointers first, the Action
        /// has ten type arguments.
        /// </summary>
        static Delegate GetCompressedTexImage2D_IIIIIIILjava_nio_Buffer_Handler()
        {
            if (cb_compressedTexImage2D_IIIIIIILjava_nio_Buffer_ == null)
                cb_compressedTexImage2D_IIIIIIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, IntPtr>)n_CompressedTexImage2D_IIIIIIILjava_nio_Buffer_);
            return cb_compressedTexImage2D_IIIIIIILjava_nio_Buffer_;
        }

        /// <summary>
        /// The parameters arrive in Java order: target, level, internalformat, width, height,
        /// border, imageSize, then the buffer reference.
        /// </summary>
        static void n_CompressedTexImage2D_IIIIIIILjava_nio_Buffer_(IntPtr jnienv, IntPtr native__this, int target, int level, int internalformat, int width, int height, int border, int imageSize, IntPtr native_data)
        {
            global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The compressed data buffer is resolved without taking ownership and may be null.
            global::Java.Nio.Buffer? data = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer>(native_data, JniHandleOwnership.DoNotTransfer);
            __this.CompressedTexImage2D(target, level, internalformat, width, height, border, imageSize, data);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='compressedTexImage2D' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='java.nio.Buffer']]"
        [global::Android.Runtime.Register("compressedTexImage2D", "(IIIIIIILjava/nio/Buffer;)V", "GetCompressedTexImage2D_IIIIIIILjava_nio_Buffer_Handler")]
        public virtual unsafe void CompressedTexImage2D(int target, int level, int internalformat, int width, int height, int border, int imageSize, global::Java.Nio.Buffer? data)
        {
            // The descriptor lists seven int codes before the Buffer type, so the buffer must
            // occupy the last slot.
            if (id_compressedTexImage2D_IIIIIIILjava_nio_Buffer_ == IntPtr.Zero)
                id_compressedTexImage2D_IIIIIIILjava_nio_Buffer_ = JNIEnv.GetMethodID(class_ref, "compressedTexImage2D", "(IIIIIIILjava/nio/Buffer;)V");
            // Eight slots in descriptor order. Because the seven ints share one type, swapping two
            // of them would pass values to the wrong parameters with no type error.
            JValue* __args = stackalloc JValue[8];
            __args[0] = new JValue(target);
            __args[1] = new JValue(level);
            __args[2] = new JValue(internalformat);
            __args[3] = new JValue(width);
            __args[4] = new JValue(height);
            __args[5] = new JValue(border);
            // imageSize sits in slot 6, just before the data it describes; nothing here checks it
            // against the buffer's actual size.
            __args[6] = new JValue(imageSize);
            // The cast selects the object-reference constructor, so slot 7 carries the buffer's
            // JNI handle.
            __args[7] = new JValue((global::Java.Lang.Object?)data);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_compressedTexImage2D_IIIIIIILjava_nio_Buffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "compressedTexImage2D", "(IIIIIIILjava/nio/Buffer;)V"), __args);
            // Keeps the data buffer's wrapper alive until the JNI call completes, the same as in
            // the other methods that take a buffer.
            GC.KeepAlive(data);
        }

    }
}
