/*
 * Connects a run of Java GL methods on the Java peer of AndroidGL (uniform setters, program use
 * and validation, vertex attribute setters) with managed code in both directions over JNI. Calls
 * from C# go through public virtual wrappers, which look up and cache a Java method ID, pack the
 * arguments into a stack array of JValue and invoke the Java method on the object's Handle. Calls
 * from Java arrive at static n_ callbacks, which turn the raw JNI handles into managed objects and
 * call the same virtual wrapper, so a C# override runs. Each RegisterAttribute names a
 * Get...Handler connector that builds the callback's delegate once and keeps it in a static field
 * shared by every instance.
 */
using System;
using Android.Runtime;
using Java.IO;
using Java.Nio;
using Org.Jalmerel.Backend;

namespace Org.Jalmerel.Android.GL
{
    public partial class AndroidGL : global::Java.Lang.Object, IGL
    {

        /// <summary>
        /// The attribute ties this wrapper to the Java method "uniform4fv" with JNI signature (int,
        /// int, FloatBuffer) returning void, and names the connector the runtime asks for the
        /// callback delegate when Java has to reach a managed override.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("uniform4fv", "(IILjava/nio/FloatBuffer;)V", "GetUniform4fv_IILjava_nio_FloatBuffer_Handler")]
        public virtual unsafe void Uniform4fv(int location, int count, global::Java.Nio.FloatBuffer v)
        {
            // The Java method ID is resolved against class_ref only while the cached field is
            // still IntPtr.Zero. After that, every call reuses it, and JNI method IDs stay valid
            // while the class is loaded.
            if (id_uniform4fv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
                id_uniform4fv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "uniform4fv", "(IILjava/nio/FloatBuffer;)V");
            // The three JValue slots must follow the order of the JNI signature exactly: location,
            // count, then the buffer reference. Stack allocation means no heap garbage per call,
            // and the array is gone when the method returns.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(location);
            __args[1] = new JValue(count);
            // The buffer goes across as the Java reference behind the managed FloatBuffer wrapper.
            // Java reads the floats from the buffer itself, not from a managed copy.
            __args[2] = new JValue(v);
            // If the runtime type is exactly ThresholdType, an ordinary virtual Java call on
            // Handle is made. Otherwise the type is a managed subclass, and a nonvirtual call
            // against ThresholdClass is made so the Java implementation runs instead of being sent
            // back to the subclass's override. In that branch the method ID is looked up again on
            // every call and is not cached.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_uniform4fv_IILjava_nio_FloatBuffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uniform4fv", "(IILjava/nio/FloatBuffer;)V"), __args);
            // Keeps the managed buffer wrapper reachable until the JNI call has returned, so it
            // cannot be collected and its Java reference released while Java is still reading from
            // it.
            GC.KeepAlive(v);
        }
        /// <summary>
        /// Holds the delegate for the uniform4i callback. It stays null until the connector is
        /// first asked for it.
        /// </summary>
        static Delegate cb_uniform4i_IIIII;
        /// <summary>
        /// The runtime calls this connector, which RegisterAttribute names, to get the delegate it
        /// binds as the native implementation of uniform4i.
        /// </summary>
        static Delegate GetUniform4i_IIIIIHandler()
        {
            // Builds the delegate only on the first request. The cast pins the exact parameter
            // list: JNIEnv pointer, Java this, then five ints, matching (IIIII)V.
            if (cb_uniform4i_IIIII == null)
                cb_uniform4i_IIIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int, int>)n_Uniform4i_IIIII);
            return cb_uniform4i_IIIII;
        }

        /// <summary>
        /// Java calls this when the Java uniform4i is invoked on an object whose managed type
        /// overrides it. jnienv and native__this are raw JNI pointers, not managed objects.
        /// </summary>
        static void n_Uniform4i_IIIII(IntPtr jnienv, IntPtr native__this, int location, int x, int y, int z, int w)
        {
            // Finds or creates the managed AndroidGL for the Java this reference. DoNotTransfer
            // leaves the reference owned by the calling JNI frame, so the wrapper must not delete
            // it.
            AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The call is virtual, so any override of Uniform4i in a subclass receives the values.
            __this.Uniform4i(location, x, y, z, w);
        }

        /// <summary>
        /// Maps Uniform4i to the Java "uniform4i", whose signature (IIIII)V takes five ints and
        /// returns void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("uniform4i", "(IIIII)V", "GetUniform4i_IIIIIHandler")]
        public virtual unsafe void Uniform4i(int location, int x, int y, int z, int w)
        {
            if (id_uniform4i_IIIII == IntPtr.Zero)
                id_uniform4i_IIIII = JNIEnv.GetMethodID(class_ref, "uniform4i", "(IIIII)V");
            // Five slots, one per int in the signature. For example, Uniform4i(3, 1, 2, 3, 4)
            // fills them as 3, 1, 2, 3, 4, with location first and then x, y, z, w.
            JValue* __args = stackalloc JValue[5];
            __args[0] = new JValue(location);
            __args[1] = new JValue(x);
            __args[2] = new JValue(y);
            __args[3] = new JValue(z);
            __args[4] = new JValue(w);
            // Only ints are passed here, so there is no managed object to keep alive after the
            // call, and no GC.KeepAlive follows.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_uniform4i_IIIII, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uniform4i", "(IIIII)V"), __args);
        }
        /// <summary>
        /// Cached callback delegate for uniform4iv, filled lazily by the connector below.
        /// </summary>
        static Delegate cb_uniform4iv_IILjava_nio_IntBuffer_;
        /// <summary>
        /// Connector for uniform4iv. The delegate type ends in an IntPtr because the IntBuffer
        /// arrives from Java as a raw reference.
        /// </summary>
        static Delegate GetUniform4iv_IILjava_nio_IntBuffer_Handler()
        {
            // Built only once. Its signature is JNIEnv pointer, Java this, location, count, buffer
            // handle.
            if (cb_uniform4iv_IILjava_nio_IntBuffer_ == null)
                cb_uniform4iv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, IntPtr>)n_Uniform4iv_IILjava_nio_IntBuffer_);
            return cb_uniform4iv_IILjava_nio_IntBuffer_;
        }

        /// <summary>
        /// native_v is the Java IntBuffer reference that Java passed in. It is converted to a
        /// managed object before the override sees it.
        /// </summary>
        static void n_Uniform4iv_IILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
        {
            // Resolves the managed AndroidGL for the Java this reference without taking ownership
            // of that reference.
            AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming buffer reference in a managed IntBuffer. DoNotTransfer again
            // leaves the local reference with the JNI caller.
            global::Java.Nio.IntBuffer v = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer>(native_v, JniHandleOwnership.DoNotTransfer);
            // Sends location, count and the wrapped buffer to the virtual method, so the override
            // receives the same buffer Java passed.
            __this.Uniform4iv(location, count, v);
        }

        /// <summary>
        /// Binds Uniform4iv to the Java "uniform4iv" with signature (int, int, IntBuffer) returning
        /// void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("uniform4iv", "(IILjava/nio/IntBuffer;)V", "GetUniform4iv_IILjava_nio_IntBuffer_Handler")]
        public virtual unsafe void Uniform4iv(int location, int count, global::Java.Nio.IntBuffer v)
        {
            // Resolved against class_ref once and reused while the field is non-zero.
            if (id_uniform4iv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
                id_uniform4iv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "uniform4iv", "(IILjava/nio/IntBuffer;)V");
            // Three slots: location, count and the IntBuffer reference, in signature order.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(location);
            __args[1] = new JValue(count);
            __args[2] = new JValue(v);
            // Same dispatch choice as the other wrappers: a plain virtual call for the bound type
            // itself, and a nonvirtual call into ThresholdClass when a managed subclass invokes
            // it.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_uniform4iv_IILjava_nio_IntBuffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uniform4iv", "(IILjava/nio/IntBuffer;)V"), __args);
            // Keeps the IntBuffer wrapper alive through the JNI call, since Java reads from it
            // during the call.
            GC.KeepAlive(v);
        }
        /// <summary>
        /// Cached delegate for uniformMatrix2fv. It stays null until the connector runs.
        /// </summary>
        static Delegate cb_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_;
        /// <summary>
        /// Connector for uniformMatrix2fv, whose delegate takes a bool where the JNI signature has
        /// Z (boolean).
        /// </summary>
        static Delegate GetUniformMatrix2fv_IIZLjava_nio_FloatBuffer_Handler()
        {
            // Created once. The parameters are JNIEnv, Java this, location, count, transpose,
            // matrix buffer handle.
            if (cb_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_ == null)
                cb_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, bool, IntPtr>)n_UniformMatrix2fv_IIZLjava_nio_FloatBuffer_);
            return cb_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_;
        }

        /// <summary>
        /// Receives the transpose flag already marshalled to a bool, and the matrix data as a raw
        /// buffer reference.
        /// </summary>
        static void n_UniformMatrix2fv_IIZLjava_nio_FloatBuffer_(IntPtr jnienv, IntPtr native__this, int location, int count, bool transpose, IntPtr native_value)
        {
            // Resolves the managed AndroidGL for the Java this reference, leaving the reference
            // owned by the caller.
            AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the matrix buffer reference as a managed FloatBuffer without taking ownership
            // of it.
            global::Java.Nio.FloatBuffer value = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer>(native_value, JniHandleOwnership.DoNotTransfer);
            // Sends all four values on unchanged to the virtual UniformMatrix2fv.
            __this.UniformMatrix2fv(location, count, transpose, value);
        }

        /// <summary>
        /// Binds UniformMatrix2fv to the Java "uniformMatrix2fv", signature (int, int, boolean,
        /// FloatBuffer) returning void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("uniformMatrix2fv", "(IIZLjava/nio/FloatBuffer;)V", "GetUniformMatrix2fv_IIZLjava_nio_FloatBuffer_Handler")]
        public virtual unsafe void UniformMatrix2fv(int location, int count, bool transpose, global::Java.Nio.FloatBuffer value)
        {
            // Looks up and caches the method ID on the first call.
            if (id_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_ == IntPtr.Zero)
                id_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "uniformMatrix2fv", "(IIZLjava/nio/FloatBuffer;)V");
            // Four slots, in the order location, count, transpose, buffer.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(location);
            __args[1] = new JValue(count);
            // JValue built from a bool fills the slot as a JNI boolean, matching the Z in the
            // signature.
            __args[2] = new JValue(transpose);
            __args[3] = new JValue(value);
            // A virtual Java call for the bound type, and a nonvirtual call into ThresholdClass
            // for managed subclasses.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uniformMatrix2fv", "(IIZLjava/nio/FloatBuffer;)V"), __args);
            // Keeps the matrix buffer wrapper from being collected until Java has returned from
            // the call.
            GC.KeepAlive(value);
        }
        /// <summary>
        /// Cached delegate for uniformMatrix3fv. It has the same shape as the 2fv callback, and
        /// only the target method differs.
        /// </summary>
        static Delegate cb_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_;

        /// <summary>
        /// Connector the runtime calls for uniformMatrix3fv. It returns the cached delegate after
        /// the first call.
        /// </summary>
        static Delegate GetUniformMatrix3fv_IIZLjava_nio_FloatBuffer_Handler()
        {
            // Built once, with parameters int, int, bool and a buffer handle after the JNIEnv and
            // this pointers.
            if (cb_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_ == null)
                cb_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, bool, IntPtr>)n_UniformMatrix3fv_IIZLjava_nio_FloatBuffer_);
            return cb_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_;
        }

        /// <summary>
        /// Callback for Java invocations of uniformMatrix3fv on an instance whose managed type
        /// overrides it.
        /// </summary>
        static void n_UniformMatrix3fv_IIZLjava_nio_FloatBuffer_(IntPtr jnienv, IntPtr native__this, int location, int count, bool transpose, IntPtr native_value)
        {
            // Resolves the managed AndroidGL for the Java this reference without taking ownership
            // of that reference.
            AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the matrix buffer for managed use. The local reference remains the caller's.
            global::Java.Nio.FloatBuffer value = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer>(native_value, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so a subclass override of UniformMatrix3fv runs.
            __this.UniformMatrix3fv(location, count, transpose, value);
        }

        /// <summary>
        /// Binds UniformMatrix3fv to the Java "uniformMatrix3fv" with signature (int, int, boolean,
        /// FloatBuffer) returning void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("uniformMatrix3fv", "(IIZLjava/nio/FloatBuffer;)V", "GetUniformMatrix3fv_IIZLjava_nio_FloatBuffer_Handler")]
        public virtual unsafe void UniformMatrix3fv(int location, int count, bool transpose, global::Java.Nio.FloatBuffer value)
        {
            // The method ID is fetched once and then reused.
            if (id_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_ == IntPtr.Zero)
                id_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "uniformMatrix3fv", "(IIZLjava/nio/FloatBuffer;)V");
            // Four slots, matching the four parameters of the signature in order.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(location);
            __args[1] = new JValue(count);
            __args[2] = new JValue(transpose);
            // The last slot carries the Java reference of the FloatBuffer, not its contents.
            __args[3] = new JValue(value);
            // The dispatch split keeps a subclass that calls this method from landing back in its
            // own override.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uniformMatrix3fv", "(IIZLjava/nio/FloatBuffer;)V"), __args);
            // Keeps the buffer wrapper reachable for the whole JNI call.
            GC.KeepAlive(value);
        }
        /// <summary>
        /// Cached delegate for uniformMatrix4fv, filled on first use.
        /// </summary>
        static Delegate cb_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_;
        /// <summary>
        /// Connector for uniformMatrix4fv, used by the runtime to bind the managed callback.
        /// </summary>
        static Delegate GetUniformMatrix4fv_IIZLjava_nio_FloatBuffer_Handler()
        {
            // Lazily builds the delegate whose parameter list mirrors (IIZLjava/nio/FloatBuffer;)V
            // after the two JNI pointers.
            if (cb_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_ == null)
                cb_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, bool, IntPtr>)n_UniformMatrix4fv_IIZLjava_nio_FloatBuffer_);
            return cb_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_;
        }

        /// <summary>
        /// Turns the raw pointers from Java into managed objects, then hands off to the virtual
        /// wrapper.
        /// </summary>
        static void n_UniformMatrix4fv_IIZLjava_nio_FloatBuffer_(IntPtr jnienv, IntPtr native__this, int location, int count, bool transpose, IntPtr native_value)
        {
            // Resolves the managed AndroidGL for the Java this reference, leaving the reference
            // owned by the caller.
            AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming matrix buffer reference without taking ownership.
            global::Java.Nio.FloatBuffer value = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer>(native_value, JniHandleOwnership.DoNotTransfer);
            // Sends the values on to UniformMatrix4fv, so an override receives them unchanged.
            __this.UniformMatrix4fv(location, count, transpose, value);
        }

        /// <summary>
        /// Binds UniformMatrix4fv to the Java "uniformMatrix4fv", signature (int, int, boolean,
        /// FloatBuffer) returning void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("uniformMatrix4fv", "(IIZLjava/nio/FloatBuffer;)V", "GetUniformMatrix4fv_IIZLjava_nio_FloatBuffer_Handler")]
        public virtual unsafe void UniformMatrix4fv(int location, int count, bool transpose, global::Java.Nio.FloatBuffer value)
        {
            // Resolves and caches the method ID on first use.
            if (id_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_ == IntPtr.Zero)
                id_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "uniformMatrix4fv", "(IIZLjava/nio/FloatBuffer;)V");
            // Four slots: location, count, transpose, then the buffer reference.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(location);
            __args[1] = new JValue(count);
            __args[2] = new JValue(transpose);
            __args[3] = new JValue(value);
            // A virtual call for the bound type, and a nonvirtual call through ThresholdClass
            // otherwise.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uniformMatrix4fv", "(IIZLjava/nio/FloatBuffer;)V"), __args);
            // Keeps the FloatBuffer wrapper alive past the JNI call.
            GC.KeepAlive(value);
        }
        /// <summary>
        /// Cached delegate for useProgram.
        /// </summary>
        static Delegate cb_useProgram_I;
        /// <summary>
        /// Connector for useProgram, whose callback takes a single int after the JNI pointers.
        /// </summary>
        static Delegate GetUseProgram_IHandler()
        {
            // Built once, with the delegate type matching (I)V.
            if (cb_useProgram_I == null)
                cb_useProgram_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_UseProgram_I);
            return cb_useProgram_I;
        }

        /// <summary>
        /// Entry point for Java calls to useProgram on an instance with a managed override.
        /// </summary>
        static void n_UseProgram_I(IntPtr jnienv, IntPtr native__this, int program)
        {
            // Resolves the managed AndroidGL for the Java this reference without taking ownership.
            AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes the program value straight to the virtual UseProgram.
            __this.UseProgram(program);
        }

        /// <summary>
        /// Binds UseProgram to the Java "useProgram" with signature (I)V: one int, no result.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("useProgram", "(I)V", "GetUseProgram_IHandler")]
        public virtual unsafe void UseProgram(int program)
        {
            // Caches the method ID after the first lookup.
            if (id_useProgram_I == IntPtr.Zero)
                id_useProgram_I = JNIEnv.GetMethodID(class_ref, "useProgram", "(I)V");
            // A single slot holds the program argument.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(program);
            // With only an int argument, no GC.KeepAlive is needed after this call.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_useProgram_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "useProgram", "(I)V"), __args);
        }
        /// <summary>
        /// Cached delegate for validateProgram.
        /// </summary>
        static Delegate cb_validateProgram_I;
        /// <summary>
        /// Connector for validateProgram, which has the same one-int shape as useProgram.
        /// </summary>
        static Delegate GetValidateProgram_IHandler()
        {
            // Creates the delegate only the first time it is requested.
            if (cb_validateProgram_I == null)
                cb_validateProgram_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_ValidateProgram_I);
            return cb_validateProgram_I;
        }

        /// <summary>
        /// Callback that Java invokes for validateProgram when a managed override exists.
        /// </summary>
        static void n_ValidateProgram_I(IntPtr jnienv, IntPtr native__this, int program)
        {
            // Resolves the managed AndroidGL for the Java this reference, leaving the reference
            // owned by the caller.
            AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the program value to the virtual ValidateProgram.
            __this.ValidateProgram(program);
        }

        /// <summary>
        /// Binds ValidateProgram to the Java "validateProgram", signature (I)V.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("validateProgram", "(I)V", "GetValidateProgram_IHandler")]
        public virtual unsafe void ValidateProgram(int program)
        {
            // The method ID is resolved once and reused on later calls.
            if (id_validateProgram_I == IntPtr.Zero)
                id_validateProgram_I = JNIEnv.GetMethodID(class_ref, "validateProgram", "(I)V");
            // One slot for the program argument.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(program);
            // Chooses between a virtual Java call and a nonvirtual ThresholdClass call, the same
            // way as the other wrappers.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_validateProgram_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "validateProgram", "(I)V"), __args);
        }
        /// <summary>
        /// Cached delegate for vertexAttrib1f.
        /// </summary>
        static Delegate cb_vertexAttrib1f_IF;
        /// <summary>
        /// Connector for vertexAttrib1f, whose callback takes an int index and one float.
        /// </summary>
        static Delegate GetVertexAttrib1f_IFHandler()
        {
            // Built once, typed to match (IF)V after the JNI pointers.
            if (cb_vertexAttrib1f_IF == null)
                cb_vertexAttrib1f_IF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, float>)n_VertexAttrib1f_IF);
            return cb_vertexAttrib1f_IF;
        }

        /// <summary>
        /// Called from Java with the attribute index and a single float value.
        /// </summary>
        static void n_VertexAttrib1f_IF(IntPtr jnienv, IntPtr native__this, int indx, float x)
        {
            // Resolves the managed AndroidGL for the Java this reference without taking ownership.
            AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards both values to the virtual VertexAttrib1f.
            __this.VertexAttrib1f(indx, x);
        }

        /// <summary>
        /// Binds VertexAttrib1f to the Java "vertexAttrib1f", signature (int, float) returning
        /// void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("vertexAttrib1f", "(IF)V", "GetVertexAttrib1f_IFHandler")]
        public virtual unsafe void VertexAttrib1f(int indx, float x)
        {
            // Caches the method ID on first use.
            if (id_vertexAttrib1f_IF == IntPtr.Zero)
                id_vertexAttrib1f_IF = JNIEnv.GetMethodID(class_ref, "vertexAttrib1f", "(IF)V");
            // Two slots: the index, then x as a JNI float.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(indx);
            __args[1] = new JValue(x);
            // Only primitive values are passed, so nothing needs to be kept alive after the call.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_vertexAttrib1f_IF, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "vertexAttrib1f", "(IF)V"), __args);
        }
        /// <summary>
        /// Cached delegate for vertexAttrib1fv.
        /// </summary>
        static Delegate cb_vertexAttrib1fv_ILjava_nio_FloatBuffer_;
        /// <summary>
        /// Connector for vertexAttrib1fv, whose callback receives a buffer handle instead of a
        /// float.
        /// </summary>
        static Delegate GetVertexAttrib1fv_ILjava_nio_FloatBuffer_Handler()
        {
            // Built once, with parameters JNIEnv, Java this, index and buffer handle.
            if (cb_vertexAttrib1fv_ILjava_nio_FloatBuffer_ == null)
                cb_vertexAttrib1fv_ILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_VertexAttrib1fv_ILjava_nio_FloatBuffer_);
            return cb_vertexAttrib1fv_ILjava_nio_FloatBuffer_;
        }

        /// <summary>
        /// native_values is the raw Java FloatBuffer reference that Java passed in.
        /// </summary>
        static void n_VertexAttrib1fv_ILjava_nio_FloatBuffer_(IntPtr jnienv, IntPtr native__this, int indx, IntPtr native_values)
        {
            // Resolves the managed AndroidGL for the Java this reference, leaving the reference
            // owned by the caller.
            AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the buffer reference as a managed FloatBuffer, leaving the local reference
            // owned by the caller.
            global::Java.Nio.FloatBuffer values = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer>(native_values, JniHandleOwnership.DoNotTransfer);
            // Sends the index and wrapped buffer on to the virtual method.
            __this.VertexAttrib1fv(indx, values);
        }

        /// <summary>
        /// Binds VertexAttrib1fv to the Java "vertexAttrib1fv", signature (int, FloatBuffer)
        /// returning void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("vertexAttrib1fv", "(ILjava/nio/FloatBuffer;)V", "GetVertexAttrib1fv_ILjava_nio_FloatBuffer_Handler")]
        public virtual unsafe void VertexAttrib1fv(int indx, global::Java.Nio.FloatBuffer values)
        {
            // Resolves the method ID on the first call only.
            if (id_vertexAttrib1fv_ILjava_nio_FloatBuffer_ == IntPtr.Zero)
                id_vertexAttrib1fv_ILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "vertexAttrib1fv", "(ILjava/nio/FloatBuffer;)V");
            // Two slots: the index and the buffer reference.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(indx);
            __args[1] = new JValue(values);
            // A virtual call for the bound type, and a nonvirtual call via ThresholdClass for
            // subclasses.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_vertexAttrib1fv_ILjava_nio_FloatBuffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "vertexAttrib1fv", "(ILjava/nio/FloatBuffer;)V"), __args);
            // Keeps the values buffer wrapper alive until Java returns.
            GC.KeepAlive(values);
        }
        /// <summary>
        /// Cached delegate for vertexAttrib2f.
        /// </summary>
        static Delegate cb_vertexAttrib2f_IFF;
        /// <summary>
        /// Connector for vertexAttrib2f, whose callback takes an index and two floats.
        /// </summary>
        static Delegate GetVertexAttrib2f_IFFHandler()
        {
            // Created once, typed to (IFF)V after the JNI pointers.
            if (cb_vertexAttrib2f_IFF == null)
                cb_vertexAttrib2f_IFF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, float, float>)n_VertexAttrib2f_IFF);
            return cb_vertexAttrib2f_IFF;
        }

        /// <summary>
        /// Receives the index and the x and y floats from Java.
        /// </summary>
        static void n_VertexAttrib2f_IFF(IntPtr jnienv, IntPtr native__this, int indx, float x, float y)
        {
            // Resolves the managed AndroidGL for the Java this reference without taking ownership.
            AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes index, x and y on to the virtual VertexAttrib2f.
            __this.VertexAttrib2f(indx, x, y);
        }

        /// <summary>
        /// Binds VertexAttrib2f to the Java "vertexAttrib2f", signature (int, float, float)
        /// returning void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("vertexAttrib2f", "(IFF)V", "GetVertexAttrib2f_IFFHandler")]
        public virtual unsafe void VertexAttrib2f(int indx, float x, float y)
        {
            // The method ID is looked up once and then reused.
            if (id_vertexAttrib2f_IFF == IntPtr.Zero)
                id_vertexAttrib2f_IFF = JNIEnv.GetMethodID(class_ref, "vertexAttrib2f", "(IFF)V");
            // Three slots, in the order index, x, y.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(indx);
            __args[1] = new JValue(x);
            __args[2] = new JValue(y);
            // Chooses virtual or nonvirtual dispatch by comparing the runtime type to
            // ThresholdType.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_vertexAttrib2f_IFF, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "vertexAttrib2f", "(IFF)V"), __args);
        }
        /// <summary>
        /// Cached delegate for vertexAttrib2fv.
        /// </summary>
        static Delegate cb_vertexAttrib2fv_ILjava_nio_FloatBuffer_;
        /// <summary>
        /// Connector for vertexAttrib2fv, which has the same index-plus-buffer shape as 1fv.
        /// </summary>
        static Delegate GetVertexAttrib2fv_ILjava_nio_FloatBuffer_Handler()
        {
            // Builds the delegate only once.
            if (cb_vertexAttrib2fv_ILjava_nio_FloatBuffer_ == null)
                cb_vertexAttrib2fv_ILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_VertexAttrib2fv_ILjava_nio_FloatBuffer_);
            return cb_vertexAttrib2fv_ILjava_nio_FloatBuffer_;
        }

        /// <summary>
        /// Gets the attribute values as a raw Java FloatBuffer reference.
        /// </summary>
        static void n_VertexAttrib2fv_ILjava_nio_FloatBuffer_(IntPtr jnienv, IntPtr native__this, int indx, IntPtr native_values)
        {
            // Resolves the managed AndroidGL for the Java this reference, leaving the reference
            // owned by the caller.
            AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps that reference as a managed FloatBuffer without taking ownership.
            global::Java.Nio.FloatBuffer values = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer>(native_values, JniHandleOwnership.DoNotTransfer);
            // Forwards the index and buffer to the virtual VertexAttrib2fv.
            __this.VertexAttrib2fv(indx, values);
        }

        /// <summary>
        /// Binds VertexAttrib2fv to the Java "vertexAttrib2fv", signature (int, FloatBuffer)
        /// returning void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("vertexAttrib2fv", "(ILjava/nio/FloatBuffer;)V", "GetVertexAttrib2fv_ILjava_nio_FloatBuffer_Handler")]
        public virtual unsafe void VertexAttrib2fv(int indx, global::Java.Nio.FloatBuffer values)
        {
            // Caches the method ID after the first lookup.
            if (id_vertexAttrib2fv_ILjava_nio_FloatBuffer_ == IntPtr.Zero)
                id_vertexAttrib2fv_ILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "vertexAttrib2fv", "(ILjava/nio/FloatBuffer;)V");
            // Two slots: the index, then the buffer reference.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(indx);
            __args[1] = new JValue(values);
            // Virtual dispatch for the bound type, and a nonvirtual ThresholdClass call for
            // subclasses.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_vertexAttrib2fv_ILjava_nio_FloatBuffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "vertexAttrib2fv", "(ILjava/nio/FloatBuffer;)V"), __args);
            // Keeps the buffer wrapper reachable until the call completes.
            GC.KeepAlive(values);
        }
        /// <summary>
        /// Cached delegate for vertexAttrib3f.
        /// </summary>
        static Delegate cb_vertexAttrib3f_IFFF;
        /// <summary>
        /// Connector for vertexAttrib3f, whose callback takes an index and three floats.
        /// </summary>
        static Delegate GetVertexAttrib3f_IFFFHandler()
        {
            // Created on the first request, typed to (IFFF)V after the JNI pointers.
            if (cb_vertexAttrib3f_IFFF == null)
                cb_vertexAttrib3f_IFFF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, float, float, float>)n_VertexAttrib3f_IFFF);
            return cb_vertexAttrib3f_IFFF;
        }

        /// <summary>
        /// Receives the index and the x, y and z floats from Java.
        /// </summary>
        static void n_VertexAttrib3f_IFFF(IntPtr jnienv, IntPtr native__this, int indx, float x, float y, float z)
        {
            // Resolves the managed AndroidGL for the Java this reference without taking ownership.
            AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes all four values on to the virtual VertexAttrib3f.
            __this.VertexAttrib3f(indx, x, y, z);
        }

        /// <summary>
        /// Binds VertexAttrib3f to the Java "vertexAttrib3f", signature (int, float, float, float)
        /// returning void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("vertexAttrib3f", "(IFFF)V", "GetVertexAttrib3f_IFFFHandler")]
        public virtual unsafe void VertexAttrib3f(int indx, float x, float y, float z)
        {
            // Resolves and caches the method ID on first use.
            if (id_vertexAttrib3f_IFFF == IntPtr.Zero)
                id_vertexAttrib3f_IFFF = JNIEnv.GetMethodID(class_ref, "vertexAttrib3f", "(IFFF)V");
            // Four slots, in the order index, x, y, z. For example, VertexAttrib3f(2, 0.5f, 1f,
            // 0f) fills them as 2, 0.5, 1, 0.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(indx);
            __args[1] = new JValue(x);
            __args[2] = new JValue(y);
            __args[3] = new JValue(z);
            // Only primitives are passed here, so no KeepAlive follows the call.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_vertexAttrib3f_IFFF, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "vertexAttrib3f", "(IFFF)V"), __args);
        }
        /// <summary>
        /// Cached delegate for vertexAttrib3fv.
        /// </summary>
        static Delegate cb_vertexAttrib3fv_ILjava_nio_FloatBuffer_;
        /// <summary>
        /// Connector for vertexAttrib3fv, which takes an index plus a buffer handle.
        /// </summary>
        static Delegate GetVertexAttrib3fv_ILjava_nio_FloatBuffer_Handler()
        {
            // Builds the delegate once and reuses it afterwards.
            if (cb_vertexAttrib3fv_ILjava_nio_FloatBuffer_ == null)
                cb_vertexAttrib3fv_ILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_VertexAttrib3fv_ILjava_nio_FloatBuffer_);
            return cb_vertexAttrib3fv_ILjava_nio_FloatBuffer_;
        }

        /// <summary>
        /// Gets the index and a raw Java FloatBuffer reference from Java.
        /// </summary>
        static void n_VertexAttrib3fv_ILjava_nio_FloatBuffer_(IntPtr jnienv, IntPtr native__this, int indx, IntPtr native_values)
        {
            // Resolves the managed AndroidGL for the Java this reference, leaving the reference
            // owned by the caller.
            AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the buffer reference for managed use. Ownership stays with the JNI caller.
            global::Java.Nio.FloatBuffer values = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer>(native_values, JniHandleOwnership.DoNotTransfer);
            // Forwards the index and wrapped buffer to the virtual VertexAttrib3fv.
            __this.VertexAttrib3fv(indx, values);
        }

        /// <summary>
        /// Binds VertexAttrib3fv to the Java "vertexAttrib3fv", signature (int, FloatBuffer)
        /// returning void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("vertexAttrib3fv", "(ILjava/nio/FloatBuffer;)V", "GetVertexAttrib3fv_ILjava_nio_FloatBuffer_Handler")]
        public virtual unsafe void VertexAttrib3fv(int indx, global::Java.Nio.FloatBuffer values)
        {
            // The method ID is fetched on the first call only.
            if (id_vertexAttrib3fv_ILjava_nio_FloatBuffer_ == IntPtr.Zero)
                id_vertexAttrib3fv_ILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "vertexAttrib3fv", "(ILjava/nio/FloatBuffer;)V");
            // Two slots: the index and the buffer reference.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(indx);
            __args[1] = new JValue(values);
            // Chooses between a virtual call and a nonvirtual ThresholdClass call, as the other
            // wrappers do.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_vertexAttrib3fv_ILjava_nio_FloatBuffer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "vertexAttrib3fv", "(ILjava/nio/FloatBuffer;)V"), __args);
            // Keeps the values buffer alive for the duration of the Java call.
            GC.KeepAlive(values);
        }
        /// <summary>
        /// Cached delegate for vertexAttrib4f, which takes an index and four floats.
        /// </summary>
        static Delegate cb_vertexAttrib4f_IFFFF;
        /// <summary>
        /// Connector the runtime calls to bind the vertexAttrib4f callback.
        /// </summary>
        static Delegate GetVertexAttrib4f_IFFFFHandler()
        {
            // Created once, with parameters JNIEnv, Java this, index, then x, y, z and w as
            // floats.
            if (cb_vertexAttrib4f_IFFFF == null)
                cb_vertexAttrib4f_IFFFF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, float, float, float, float>)n_VertexAttrib4f_IFFFF);
            return cb_vertexAttrib4f_IFFFF;
        }

        /// <summary>
        /// Entry point for Java calls to vertexAttrib4f on an instance whose managed type overrides
        /// it.
        /// </summary>
        static void n_VertexAttrib4f_IFFFF(IntPtr jnienv, IntPtr native__this, int indx, float x, float y, float z, float w)
        {
            // Resolves the managed AndroidGL for the Java this reference without taking ownership
            // of that reference.
            AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Sends the index and all four components to the virtual VertexAttrib4f, so an
            // override receives them.
            __this.VertexAttrib4f(indx, x, y, z, w);
        }

    }
}
