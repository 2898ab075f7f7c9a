/*
 * Bridges OpenGL-style calls between Java and managed code for the AndroidGL peer, in both
 * directions. Each public virtual method forwards a managed call to the Java method of the same
 * name. It caches a JNI method ID, packs the arguments into a stack-allocated JValue array and
 * invokes the method on the object's Handle. Each Get...Handler method builds a delegate around a
 * static n_... method once and caches it; its name is the third argument of the matching Register
 * attribute, which ties Java's calls back to that delegate. The n_... methods turn raw JNI handles
 * back into managed objects and call the public virtual method, so an override in a managed
 * subclass runs when Java calls in, and the ThresholdType check in each forwarder keeps that round
 * trip from looping back into the override.
 */
using Android.Views;
using Java.Nio;
using Java.Util;
using Java.Lang;
using Org.Jalmerel.Backend;
using System;
using Android.Runtime;

namespace Org.Jalmerel.Android.GL
{
    public partial class AndroidGL : Java.Lang.Object, IGL
    {
        /// <summary>
        /// Connector named by the Register attribute on Disable. The delegate around n_Disable_I is
        /// created only while cb_disable_I is null, and the cached instance is returned afterwards,
        /// so every lookup for disable(I)V gets the same delegate object.
        /// </summary>
        private static System.Delegate GetDisable_IHandler()
        {
            if (cb_disable_I == null)
                cb_disable_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_Disable_I);
            return cb_disable_I;
        }

        /// <summary>
        /// Java-to-managed entry for disable: jnienv is the calling thread's JNI environment and
        /// native__this is the Java object's reference. GetObject with DoNotTransfer finds the
        /// managed AndroidGL peer without taking ownership of that reference, and the virtual
        /// Disable call then dispatches to a subclass override if one exists.
        /// </summary>
        private static void n_Disable_I(IntPtr jnienv, IntPtr native__this, int cap)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Disable(cap);
        }

        /// <summary>
        /// Same lazy create-and-cache step as GetDisable_IHandler. The Action&lt;IntPtr, IntPtr,
        /// int&gt; shape must match n_DisableVertexAttribArray_I: two JNI pointers, then the one
        /// int of (I)V.
        /// </summary>
        private static System.Delegate GetDisableVertexAttribArray_IHandler()
        {
            if (cb_disableVertexAttribArray_I == null)
                cb_disableVertexAttribArray_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_DisableVertexAttribArray_I);
            return cb_disableVertexAttribArray_I;
        }

        /// <summary>
        /// Resolves the peer without owning the reference, then passes the attribute index through
        /// unchanged to the virtual method.
        /// </summary>
        private static void n_DisableVertexAttribArray_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DisableVertexAttribArray(index);
        }

        private static System.Delegate GetDrawArrays_IIIHandler()
        {
            if (cb_drawArrays_III == null)
                cb_drawArrays_III = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int>)n_DrawArrays_III);
            return cb_drawArrays_III;
        }

        /// <summary>
        /// Hands mode, first and count to the virtual DrawArrays in the same order Java passed
        /// them.
        /// </summary>
        private static void n_DrawArrays_III(IntPtr jnienv, IntPtr native__this, int mode, int first, int count)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DrawArrays(mode, first, count);
        }

        /// <summary>
        /// The two DrawElements overloads each have their own cache field and handler because Java
        /// tells them apart only by descriptor: (IIII)V here and (IIILjava/nio/Buffer;)V below.
        /// </summary>
        private static System.Delegate GetDrawElements_IIIIHandler()
        {
            if (cb_drawElements_IIII == null)
                cb_drawElements_IIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int>)n_DrawElements_IIII);
            return cb_drawElements_IIII;
        }

        /// <summary>
        /// Entry for the four-int drawElements form. The last int is an offset, not a buffer, so
        /// the int overload of DrawElements is chosen.
        /// </summary>
        private static void n_DrawElements_IIII(IntPtr jnienv, IntPtr native__this, int mode, int count, int type, int offset)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DrawElements(mode, count, type, offset);
        }

        /// <summary>
        /// The final IntPtr in this delegate's type carries the Java Buffer reference rather than a
        /// primitive value.
        /// </summary>
        private static System.Delegate GetDrawElements_IIILjava_nio_Buffer_Handler()
        {
            if (cb_drawElements_IIILjava_nio_Buffer_ == null)
                cb_drawElements_IIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, IntPtr>)n_DrawElements_IIILjava_nio_Buffer_);
            return cb_drawElements_IIILjava_nio_Buffer_;
        }

        /// <summary>
        /// Needs two lookups, one for this object and one for the indices buffer, before the
        /// managed overload can run.
        /// </summary>
        private static void n_DrawElements_IIILjava_nio_Buffer_(IntPtr jnienv, IntPtr native__this, int mode, int count, int type, IntPtr native_indices)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the raw indices reference as a managed Java.Nio.Buffer peer, again without
            // taking ownership. Because its static type is Buffer, the call below binds to the
            // Buffer overload rather than the int-offset one.
            global::Java.Nio.Buffer indices = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer>(native_indices, JniHandleOwnership.DoNotTransfer);
            __this.DrawElements(mode, count, type, indices);
        }

        /// <summary>
        /// Cached connector for enable(I)V, mirroring the disable handler.
        /// </summary>
        private static System.Delegate GetEnable_IHandler()
        {
            if (cb_enable_I == null)
                cb_enable_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_Enable_I);
            return cb_enable_I;
        }

        /// <summary>
        /// Maps the Java object to its peer and runs the virtual Enable with the same capability
        /// value.
        /// </summary>
        private static void n_Enable_I(IntPtr jnienv, IntPtr native__this, int cap)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Enable(cap);
        }

        /// <summary>
        /// Cached connector for enableVertexAttribArray(I)V; built on first request only.
        /// </summary>
        private static System.Delegate GetEnableVertexAttribArray_IHandler()
        {
            if (cb_enableVertexAttribArray_I == null)
                cb_enableVertexAttribArray_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_EnableVertexAttribArray_I);
            return cb_enableVertexAttribArray_I;
        }

        /// <summary>
        /// Passes the attribute index through to the virtual EnableVertexAttribArray.
        /// </summary>
        private static void n_EnableVertexAttribArray_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnableVertexAttribArray(index);
        }

        /// <summary>
        /// finish()V takes no arguments, so the delegate is just Action&lt;IntPtr, IntPtr&gt;: the
        /// environment and the object reference.
        /// </summary>
        private static System.Delegate GetFinishHandler()
        {
            if (cb_finish == null)
                cb_finish = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Finish);
            return cb_finish;
        }

        /// <summary>
        /// Only the peer lookup is needed before the call, since there are no arguments to convert.
        /// </summary>
        private static void n_Finish(IntPtr jnienv, IntPtr native__this)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Finish();
        }

        /// <summary>
        /// Cached connector for flush()V, with the same two-pointer shape as the finish handler.
        /// </summary>
        private static System.Delegate GetFlushHandler()
        {
            if (cb_flush == null)
                cb_flush = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Flush);
            return cb_flush;
        }

        /// <summary>
        /// Resolves the peer and calls the virtual Flush.
        /// </summary>
        private static void n_Flush(IntPtr jnienv, IntPtr native__this)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Flush();
        }

        /// <summary>
        /// Four ints after the two JNI pointers, matching (IIII)V for framebufferRenderbuffer.
        /// </summary>
        private static System.Delegate GetFramebufferRenderbuffer_IIIIHandler()
        {
            if (cb_framebufferRenderbuffer_IIII == null)
                cb_framebufferRenderbuffer_IIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int>)n_FramebufferRenderbuffer_IIII);
            return cb_framebufferRenderbuffer_IIII;
        }

        /// <summary>
        /// Forwards target, attachment, renderbuffertarget and renderbuffer in declaration order;
        /// JNI matches arguments by position only.
        /// </summary>
        private static void n_FramebufferRenderbuffer_IIII(IntPtr jnienv, IntPtr native__this, int target, int attachment, int renderbuffertarget, int renderbuffer)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FramebufferRenderbuffer(target, attachment, renderbuffertarget, renderbuffer);
        }

        private static System.Delegate GetFramebufferTexture2D_IIIIIHandler()
        {
            if (cb_framebufferTexture2D_IIIII == null)
                cb_framebufferTexture2D_IIIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int, int>)n_FramebufferTexture2D_IIIII);
            return cb_framebufferTexture2D_IIIII;
        }

        /// <summary>
        /// Forwards all five framebufferTexture2D arguments unchanged to the virtual method.
        /// </summary>
        private static void n_FramebufferTexture2D_IIIII(IntPtr jnienv, IntPtr native__this, int target, int attachment, int textarget, int texture, int level)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FramebufferTexture2D(target, attachment, textarget, texture, level);
        }

        /// <summary>
        /// Cached connector for frontFace(I)V.
        /// </summary>
        private static System.Delegate GetFrontFace_IHandler()
        {
            if (cb_frontFace_I == null)
                cb_frontFace_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_FrontFace_I);
            return cb_frontFace_I;
        }

        /// <summary>
        /// Passes the winding mode value through to the virtual FrontFace.
        /// </summary>
        private static void n_FrontFace_I(IntPtr jnienv, IntPtr native__this, int mode)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FrontFace(mode);
        }

        /// <summary>
        /// The last parameter is the IntBuffer reference, so the delegate's final type is IntPtr,
        /// not int.
        /// </summary>
        private static System.Delegate GetGenBuffers_ILjava_nio_IntBuffer_Handler()
        {
            if (cb_genBuffers_ILjava_nio_IntBuffer_ == null)
                cb_genBuffers_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_GenBuffers_ILjava_nio_IntBuffer_);
            return cb_genBuffers_ILjava_nio_IntBuffer_;
        }

        /// <summary>
        /// Wraps native_buffers as a managed IntBuffer peer that refers to the Java buffer the
        /// caller supplied, then calls GenBuffers with the count n.
        /// </summary>
        private static void n_GenBuffers_ILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int n, IntPtr native_buffers)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Nio.IntBuffer buffers = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer>(native_buffers, JniHandleOwnership.DoNotTransfer);
            __this.GenBuffers(n, buffers);
        }

        /// <summary>
        /// Cached connector for genFramebuffers, with the same shape as the genBuffers handler.
        /// </summary>
        private static System.Delegate GetGenFramebuffers_ILjava_nio_IntBuffer_Handler()
        {
            if (cb_genFramebuffers_ILjava_nio_IntBuffer_ == null)
                cb_genFramebuffers_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_GenFramebuffers_ILjava_nio_IntBuffer_);
            return cb_genFramebuffers_ILjava_nio_IntBuffer_;
        }

        /// <summary>
        /// Converts the framebuffers reference to an IntBuffer peer before dispatching to the
        /// virtual method.
        /// </summary>
        private static void n_GenFramebuffers_ILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int n, IntPtr native_framebuffers)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Nio.IntBuffer framebuffers = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer>(native_framebuffers, JniHandleOwnership.DoNotTransfer);
            __this.GenFramebuffers(n, framebuffers);
        }

        /// <summary>
        /// Cached connector for genRenderbuffers(ILjava/nio/IntBuffer;)V.
        /// </summary>
        private static System.Delegate GetGenRenderbuffers_ILjava_nio_IntBuffer_Handler()
        {
            if (cb_genRenderbuffers_ILjava_nio_IntBuffer_ == null)
                cb_genRenderbuffers_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_GenRenderbuffers_ILjava_nio_IntBuffer_);
            return cb_genRenderbuffers_ILjava_nio_IntBuffer_;
        }

        /// <summary>
        /// Same conversion as the other gen entries, for the renderbuffers argument.
        /// </summary>
        private static void n_GenRenderbuffers_ILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int n, IntPtr native_renderbuffers)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Nio.IntBuffer renderbuffers = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer>(native_renderbuffers, JniHandleOwnership.DoNotTransfer);
            __this.GenRenderbuffers(n, renderbuffers);
        }

        /// <summary>
        /// Cached connector for genTextures(ILjava/nio/IntBuffer;)V.
        /// </summary>
        private static System.Delegate GetGenTextures_ILjava_nio_IntBuffer_Handler()
        {
            if (cb_genTextures_ILjava_nio_IntBuffer_ == null)
                cb_genTextures_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_GenTextures_ILjava_nio_IntBuffer_);
            return cb_genTextures_ILjava_nio_IntBuffer_;
        }

        /// <summary>
        /// Wraps the textures buffer reference and passes it with n to the virtual GenTextures.
        /// </summary>
        private static void n_GenTextures_ILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int n, IntPtr native_textures)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Nio.IntBuffer textures = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer>(native_textures, JniHandleOwnership.DoNotTransfer);
            __this.GenTextures(n, textures);
        }

        /// <summary>
        /// Cached connector for generateMipmap(I)V.
        /// </summary>
        private static System.Delegate GetGenerateMipmap_IHandler()
        {
            if (cb_generateMipmap_I == null)
                cb_generateMipmap_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_GenerateMipmap_I);
            return cb_generateMipmap_I;
        }

        /// <summary>
        /// Passes the texture target through to the virtual GenerateMipmap.
        /// </summary>
        private static void n_GenerateMipmap_I(IntPtr jnienv, IntPtr native__this, int target)
        {
            AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GenerateMipmap(target);
        }

        /// <summary>
        /// Managed-to-Java path. The method ID for detachShader(II)V is resolved against class_ref
        /// on first use and kept in id_detachShader_II; IntPtr.Zero means it has not been resolved
        /// yet.
        /// </summary>
        [Register("detachShader", "(II)V", "GetDetachShader_IIHandler")]
        public unsafe virtual void DetachShader(int program, int shader)
        {
            if (id_detachShader_II == IntPtr.Zero)
                id_detachShader_II = JNIEnv.GetMethodID(class_ref, "detachShader", "(II)V");
            JValue* parms = stackalloc JValue[2];
            parms[0] = new JValue(program);
            parms[1] = new JValue(shader);
            // A runtime type other than ThresholdType means a managed subclass. A virtual call
            // could dispatch back into that subclass's managed override, so the call is made
            // nonvirtually on ThresholdClass to reach the Java base implementation. That branch
            // looks up the method ID on every call and does not cache it.
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "detachShader", "(II)V"), parms);
            else
                JNIEnv.CallVoidMethod(Handle, id_detachShader_II, parms);
        }

        /// <summary>
        /// Same pattern as DetachShader with a single argument: Disable(cap) puts cap in parms[0],
        /// and Java's disable(I)V receives that value.
        /// </summary>
        [Register("disable", "(I)V", "GetDisable_IHandler")]
        public unsafe virtual void Disable(int cap)
        {
            if (id_disable_I == IntPtr.Zero)
                id_disable_I = JNIEnv.GetMethodID(class_ref, "disable", "(I)V");
            JValue* parms = stackalloc JValue[1];
            parms[0] = new JValue(cap);
            // Same dispatch split as in DetachShader: nonvirtual through ThresholdClass for
            // subclasses, virtual through the cached ID otherwise.
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "disable", "(I)V"), parms);
            else
                JNIEnv.CallVoidMethod(Handle, id_disable_I, parms);
        }

        /// <summary>
        /// One JValue for the single index argument; the method ID is cached in
        /// id_disableVertexAttribArray_I.
        /// </summary>
        [Register("disableVertexAttribArray", "(I)V", "GetDisableVertexAttribArray_IHandler")]
        public unsafe virtual void DisableVertexAttribArray(int index)
        {
            if (id_disableVertexAttribArray_I == IntPtr.Zero)
                id_disableVertexAttribArray_I = JNIEnv.GetMethodID(class_ref, "disableVertexAttribArray", "(I)V");
            JValue* parms = stackalloc JValue[1];
            parms[0] = new JValue(index);
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "disableVertexAttribArray", "(I)V"), parms);
            else
                JNIEnv.CallVoidMethod(Handle, id_disableVertexAttribArray_I, parms);
        }

        /// <summary>
        /// For example, DrawArrays(mode, 0, 6) fills parms with mode, 0 and 6 in that order,
        /// matching the mode, first and count slots of (III)V.
        /// </summary>
        [Register("drawArrays", "(III)V", "GetDrawArrays_IIIHandler")]
        public unsafe virtual void DrawArrays(int mode, int first, int count)
        {
            if (id_drawArrays_III == IntPtr.Zero)
                id_drawArrays_III = JNIEnv.GetMethodID(class_ref, "drawArrays", "(III)V");
            JValue* parms = stackalloc JValue[3];
            parms[0] = new JValue(mode);
            parms[1] = new JValue(first);
            parms[2] = new JValue(count);
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "drawArrays", "(III)V"), parms);
            else
                JNIEnv.CallVoidMethod(Handle, id_drawArrays_III, parms);
        }

        /// <summary>
        /// Offset form of drawElements. The four JValues must stay in the order mode, count, type,
        /// offset, since JNI passes them by position.
        /// </summary>
        [Register("drawElements", "(IIII)V", "GetDrawElements_IIIIHandler")]
        public unsafe virtual void DrawElements(int mode, int count, int type, int offset)
        {
            if (id_drawElements_IIII == IntPtr.Zero)
                id_drawElements_IIII = JNIEnv.GetMethodID(class_ref, "drawElements", "(IIII)V");
            JValue* parms = stackalloc JValue[4];
            parms[0] = new JValue(mode);
            parms[1] = new JValue(count);
            parms[2] = new JValue(type);
            parms[3] = new JValue(offset);
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "drawElements", "(IIII)V"), parms);
            else
                JNIEnv.CallVoidMethod(Handle, id_drawElements_IIII, parms);
        }

        /// <summary>
        /// Buffer form of drawElements. Its method ID is cached separately from the int form
        /// because the descriptor differs in the last parameter.
        /// </summary>
        [Register("drawElements", "(IIILjava/nio/Buffer;)V", "GetDrawElements_IIILjava_nio_Buffer_Handler")]
        public unsafe virtual void DrawElements(int mode, int count, int type, global::Java.Nio.Buffer indices)
        {
            if (id_drawElements_IIILjava_nio_Buffer_ == IntPtr.Zero)
                id_drawElements_IIILjava_nio_Buffer_ = JNIEnv.GetMethodID(class_ref, "drawElements", "(IIILjava/nio/Buffer;)V");
            JValue* parms = stackalloc JValue[4];
            parms[0] = new JValue(mode);
            parms[1] = new JValue(count);
            parms[2] = new JValue(type);
            // The cast to IJavaObject makes the JValue carry the buffer's Java handle instead of a
            // primitive.
            parms[3] = new JValue((IJavaObject)indices);
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "drawElements", "(IIILjava/nio/Buffer;)V"), parms);
            else
                JNIEnv.CallVoidMethod(Handle, id_drawElements_IIILjava_nio_Buffer_, parms);
            // Keeps the indices wrapper reachable until the JNI call has returned. Without it, the
            // collector could finalize the wrapper after its handle was read but before Java
            // finished using it.
            GC.KeepAlive(indices);
        }

        /// <summary>
        /// Same single-argument pattern as Disable, with its own cached ID in id_enable_I.
        /// </summary>
        [Register("enable", "(I)V", "GetEnable_IHandler")]
        public unsafe virtual void Enable(int cap)
        {
            if (id_enable_I == IntPtr.Zero)
                id_enable_I = JNIEnv.GetMethodID(class_ref, "enable", "(I)V");
            JValue* parms = stackalloc JValue[1];
            parms[0] = new JValue(cap);
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "enable", "(I)V"), parms);
            else
                JNIEnv.CallVoidMethod(Handle, id_enable_I, parms);
        }

        /// <summary>
        /// Single-argument forwarder; the index goes into parms[0].
        /// </summary>
        [Register("enableVertexAttribArray", "(I)V", "GetEnableVertexAttribArray_IHandler")]
        public unsafe virtual void EnableVertexAttribArray(int index)
        {
            if (id_enableVertexAttribArray_I == IntPtr.Zero)
                id_enableVertexAttribArray_I = JNIEnv.GetMethodID(class_ref, "enableVertexAttribArray", "(I)V");
            JValue* parms = stackalloc JValue[1];
            parms[0] = new JValue(index);
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "enableVertexAttribArray", "(I)V"), parms);
            else
                JNIEnv.CallVoidMethod(Handle, id_enableVertexAttribArray_I, parms);
        }

        /// <summary>
        /// With no arguments there is no JValue array, so the method needs no unsafe modifier, and
        /// the call overloads without a parms argument are used.
        /// </summary>
        [Register("finish", "()V", "GetFinishHandler")]
        public virtual void Finish()
        {
            if (id_finish == IntPtr.Zero)
                id_finish = JNIEnv.GetMethodID(class_ref, "finish", "()V");
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "finish", "()V"));
            else
                JNIEnv.CallVoidMethod(Handle, id_finish);
        }

        /// <summary>
        /// Same no-argument shape as Finish, with its ID cached in id_flush.
        /// </summary>
        [Register("flush", "()V", "GetFlushHandler")]
        public virtual void Flush()
        {
            if (id_flush == IntPtr.Zero)
                id_flush = JNIEnv.GetMethodID(class_ref, "flush", "()V");
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "flush", "()V"));
            else
                JNIEnv.CallVoidMethod(Handle, id_flush);
        }

        /// <summary>
        /// Four JValues in the order target, attachment, renderbuffertarget, renderbuffer, matching
        /// (IIII)V.
        /// </summary>
        [Register("framebufferRenderbuffer", "(IIII)V", "GetFramebufferRenderbuffer_IIIIHandler")]
        public unsafe virtual void FramebufferRenderbuffer(int target, int attachment, int renderbuffertarget, int renderbuffer)
        {
            if (id_framebufferRenderbuffer_IIII == IntPtr.Zero)
                id_framebufferRenderbuffer_IIII = JNIEnv.GetMethodID(class_ref, "framebufferRenderbuffer", "(IIII)V");
            JValue* parms = stackalloc JValue[4];
            parms[0] = new JValue(target);
            parms[1] = new JValue(attachment);
            parms[2] = new JValue(renderbuffertarget);
            parms[3] = new JValue(renderbuffer);
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "framebufferRenderbuffer", "(IIII)V"), parms);
            else
                JNIEnv.CallVoidMethod(Handle, id_framebufferRenderbuffer_IIII, parms);
        }

        [Register("framebufferTexture2D", "(IIIII)V", "GetFramebufferTexture2D_IIIIIHandler")]
        public unsafe virtual void FramebufferTexture2D(int target, int attachment, int textarget, int texture, int level)
        {
            if (id_framebufferTexture2D_IIIII == IntPtr.Zero)
                id_framebufferTexture2D_IIIII = JNIEnv.GetMethodID(class_ref, "framebufferTexture2D", "(IIIII)V");
            JValue* parms = stackalloc JValue[5];
            parms[0] = new JValue(target);
            parms[1] = new JValue(attachment);
            parms[2] = new JValue(textarget);
            parms[3] = new JValue(texture);
            parms[4] = new JValue(level);
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "framebufferTexture2D", "(IIIII)V"), parms);
            else
                JNIEnv.CallVoidMethod(Handle, id_framebufferTexture2D_IIIII, parms);
        }

        /// <summary>
        /// Single-argument forwarder for frontFace, with its ID cached in id_frontFace_I.
        /// </summary>
        [Register("frontFace", "(I)V", "GetFrontFace_IHandler")]
        public unsafe virtual void FrontFace(int mode)
        {
            if (id_frontFace_I == IntPtr.Zero)
                id_frontFace_I = JNIEnv.GetMethodID(class_ref, "frontFace", "(I)V");
            JValue* parms = stackalloc JValue[1];
            parms[0] = new JValue(mode);
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "frontFace", "(I)V"), parms);
            else
                JNIEnv.CallVoidMethod(Handle, id_frontFace_I, parms);
        }

        /// <summary>
        /// The count n is a primitive JValue, and the IntBuffer is passed as a Java object
        /// reference in the second slot.
        /// </summary>
        [Register("genBuffers", "(ILjava/nio/IntBuffer;)V", "GetGenBuffers_ILjava_nio_IntBuffer_Handler")]
        public unsafe virtual void GenBuffers(int n, global::Java.Nio.IntBuffer buffers)
        {
            if (id_genBuffers_ILjava_nio_IntBuffer_ == IntPtr.Zero)
                id_genBuffers_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "genBuffers", "(ILjava/nio/IntBuffer;)V");
            JValue* parms = stackalloc JValue[2];
            parms[0] = new JValue(n);
            // The IJavaObject cast passes the buffer's handle; the Java side works on that buffer
            // object directly.
            parms[1] = new JValue((IJavaObject)buffers);
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "genBuffers", "(ILjava/nio/IntBuffer;)V"), parms);
            else
                JNIEnv.CallVoidMethod(Handle, id_genBuffers_ILjava_nio_IntBuffer_, parms);
            // Holds the buffers wrapper alive across the JNI call so its handle stays valid until
            // Java returns.
            GC.KeepAlive(buffers);
        }

        /// <summary>
        /// Same two-argument layout as GenBuffers: the count, then the IntBuffer reference.
        /// </summary>
        [Register("genFramebuffers", "(ILjava/nio/IntBuffer;)V", "GetGenFramebuffers_ILjava_nio_IntBuffer_Handler")]
        public unsafe virtual void GenFramebuffers(int n, global::Java.Nio.IntBuffer framebuffers)
        {
            if (id_genFramebuffers_ILjava_nio_IntBuffer_ == IntPtr.Zero)
                id_genFramebuffers_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "genFramebuffers", "(ILjava/nio/IntBuffer;)V");
            JValue* parms = stackalloc JValue[2];
            parms[0] = new JValue(n);
            parms[1] = new JValue((IJavaObject)framebuffers);
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "genFramebuffers", "(ILjava/nio/IntBuffer;)V"), parms);
            else
                JNIEnv.CallVoidMethod(Handle, id_genFramebuffers_ILjava_nio_IntBuffer_, parms);
            // Keeps the framebuffers wrapper reachable until after the call returns.
            GC.KeepAlive(framebuffers);
        }

        /// <summary>
        /// Same layout as GenBuffers, with the ID cached in
        /// id_genRenderbuffers_ILjava_nio_IntBuffer_.
        /// </summary>
        [Register("genRenderbuffers", "(ILjava/nio/IntBuffer;)V", "GetGenRenderbuffers_ILjava_nio_IntBuffer_Handler")]
        public unsafe virtual void GenRenderbuffers(int n, global::Java.Nio.IntBuffer renderbuffers)
        {
            if (id_genRenderbuffers_ILjava_nio_IntBuffer_ == IntPtr.Zero)
                id_genRenderbuffers_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "genRenderbuffers", "(ILjava/nio/IntBuffer;)V");
            JValue* parms = stackalloc JValue[2];
            parms[0] = new JValue(n);
            parms[1] = new JValue((IJavaObject)renderbuffers);
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "genRenderbuffers", "(ILjava/nio/IntBuffer;)V"), parms);
            else
                JNIEnv.CallVoidMethod(Handle, id_genRenderbuffers_ILjava_nio_IntBuffer_, parms);
            // Keeps the renderbuffers wrapper reachable through the call.
            GC.KeepAlive(renderbuffers);
        }

        /// <summary>
        /// For example, GenTextures(3, textures) sends 3 in parms[0] and the textures buffer's
        /// handle in parms[1].
        /// </summary>
        [Register("genTextures", "(ILjava/nio/IntBuffer;)V", "GetGenTextures_ILjava_nio_IntBuffer_Handler")]
        public unsafe virtual void GenTextures(int n, global::Java.Nio.IntBuffer textures)
        {
            if (id_genTextures_ILjava_nio_IntBuffer_ == IntPtr.Zero)
                id_genTextures_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "genTextures", "(ILjava/nio/IntBuffer;)V");
            JValue* parms = stackalloc JValue[2];
            parms[0] = new JValue(n);
            parms[1] = new JValue((IJavaObject)textures);
            if (((object)this).GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "genTextures", "(ILjava/nio/IntBuffer;)V"), parms);
            else
                JNIEnv.CallVoidMethod(Handle, id_genTextures_ILjava_nio_IntBuffer_, parms);
            // Keeps the textures wrapper alive until Java has returned from genTextures.
            GC.KeepAlive(textures);
        }
    }
}
