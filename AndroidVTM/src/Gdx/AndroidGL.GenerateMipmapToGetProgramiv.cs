/*
 * Binds a Java GL object's methods, from generateMipmap to getProgramiv, to managed AndroidGL
 * methods, with calls able to go in both directions. Managed callers use the public virtual
 * methods, which resolve and cache a JNI method ID, pack the arguments into a stack array of
 * JValue and call into Java. Java callers reach managed code through each static Get…Handler
 * connector named in a Register attribute. The connector lazily builds and caches a delegate over
 * an n_ method, which wraps the raw JNI handles as managed objects and calls the public virtual
 * method, so a managed override runs. State shared across calls lives in static fields: the cached
 * method IDs, the cached delegates and class_ref, plus ThresholdType and ThresholdClass for
 * choosing the dispatch path.
 */
using System;
using Android.Runtime;
using Java.Nio;
using Org.Jalmerel.Backend;

namespace Org.Jalmerel.Gdx
{
    public partial class AndroidGL : Java.Lang.Object, IGL
    {
        /// <java-name>
        /// generateMipmap
        /// </java-name>
        [Register("generateMipmap", "(I)V", "GetGenerateMipmap_IHandler")]
        public unsafe virtual void GenerateMipmap(int target)
        {
            // The method ID is looked up once against class_ref and kept in a static field, so
            // later calls skip the lookup. The JNI signature "(I)V" means one int parameter and a
            // void return.
            if (id_generateMipmap_I == IntPtr.Zero)
                id_generateMipmap_I = JNIEnv.GetMethodID(class_ref, "generateMipmap", "(I)V");

            // One JValue slot per Java parameter, placed on the stack so nothing is
            // heap-allocated. Count and order must match the JNI signature exactly, because JNI
            // reads the slots by position.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(target);

            // When the runtime type is exactly the bound type, a virtual JNI call lets Java
            // dispatch pick the method. A managed subclass takes the nonvirtual path below
            // instead, which calls the ThresholdClass implementation directly. That way an
            // override that calls base does not loop back into itself through Java.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_generateMipmap_I, args);
                return;
            }
            // On this path the method ID is resolved against ThresholdClass on every call rather
            // than read from the static cache.
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "generateMipmap", "(I)V"), args);
        }

        /// <summary>
        /// Connector named by the Register attribute on GetActiveAttrib. It wraps
        /// n_GetActiveAttrib… in a delegate once and reuses it. The Func type parameters are the
        /// JNIEnv pointer, the Java this handle, program, index, the size and type buffer handles,
        /// and the returned string handle.
        /// </summary>
        private static Delegate GetGetActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_Handler()
        {
            if (cb_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ == null)
                cb_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr>(n_GetActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_));
            return cb_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;
        }

        /// <summary>
        /// Entry point when Java calls getActiveAttrib on a managed object. DoNotTransfer wraps
        /// each incoming handle without taking ownership, since those references belong to the Java
        /// caller's frame.
        /// </summary>
        private static IntPtr n_GetActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_(IntPtr jnienv, IntPtr native__this, int program, int index, IntPtr native_size, IntPtr native_type)
        {
            AndroidGL self = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntBuffer size = GetObject<IntBuffer>(native_size, JniHandleOwnership.DoNotTransfer);
            Buffer type = GetObject<Buffer>(native_type, JniHandleOwnership.DoNotTransfer);
            // The managed result is copied into a new Java string, and that reference is handed
            // back to Java as the return value.
            return JNIEnv.NewString(self.GetActiveAttrib(program, index, size, type));
        }

        /// <java-name>
        /// getActiveAttrib
        /// </java-name>
        [Register("getActiveAttrib", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;", "GetGetActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_Handler")]
        public unsafe virtual string GetActiveAttrib(int program, int index, IntBuffer size, Buffer type)
        {
            // The signature decodes as int, int, IntBuffer and Buffer returning String. args[0] to
            // args[3] below follow that order.
            if (id_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ == IntPtr.Zero)
                id_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ = JNIEnv.GetMethodID(class_ref, "getActiveAttrib", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;");

            JValue* args = stackalloc JValue[4];
            args[0] = new JValue(program);
            args[1] = new JValue(index);
            // Object arguments go into JValue as their JNI handles; the Java side receives the
            // same buffer objects, not copies.
            args[2] = new JValue(size);
            args[3] = new JValue(type);

            IntPtr resultRef;
            if (GetType() == ThresholdType)
                resultRef = JNIEnv.CallObjectMethod(Handle, id_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_, args);
            else
                resultRef = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getActiveAttrib", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;"), args);

            // TransferLocalRef makes GetString release the returned local reference after copying
            // the characters, so repeated calls do not pile up local references.
            string result = JNIEnv.GetString(resultRef, JniHandleOwnership.TransferLocalRef);
            // Keeps the size and type wrappers reachable until after the Java call and the string
            // read, so the collector cannot finalize them and release the handles while Java is
            // still using them.
            GC.KeepAlive(size);
            GC.KeepAlive(type);
            return result;
        }

        /// <summary>
        /// Same connector shape as the getActiveAttrib one, with an identical Func signature; only
        /// the target n_ method and its cache field differ.
        /// </summary>
        private static Delegate GetGetActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_Handler()
        {
            if (cb_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ == null)
                cb_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr>(n_GetActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_));
            return cb_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;
        }

        /// <summary>
        /// Java-to-managed bridge for getActiveUniform: it wraps this, size and type, calls the
        /// possibly overridden managed method, and returns its string to Java.
        /// </summary>
        private static IntPtr n_GetActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_(IntPtr jnienv, IntPtr native__this, int program, int index, IntPtr native_size, IntPtr native_type)
        {
            AndroidGL self = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntBuffer size = GetObject<IntBuffer>(native_size, JniHandleOwnership.DoNotTransfer);
            Buffer type = GetObject<Buffer>(native_type, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.GetActiveUniform(program, index, size, type));
        }

        /// <java-name>
        /// getActiveUniform
        /// </java-name>
        [Register("getActiveUniform", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;", "GetGetActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_Handler")]
        public unsafe virtual string GetActiveUniform(int program, int index, IntBuffer size, Buffer type)
        {
            // This ID has its own cache field, so each bound method is resolved independently on
            // its first use even when signatures match.
            if (id_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ == IntPtr.Zero)
                id_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ = JNIEnv.GetMethodID(class_ref, "getActiveUniform", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;");

            JValue* args = stackalloc JValue[4];
            args[0] = new JValue(program);
            args[1] = new JValue(index);
            args[2] = new JValue(size);
            args[3] = new JValue(type);

            IntPtr resultRef;
            // Same dispatch choice as in GetActiveAttrib: a virtual call for the exact bound type,
            // otherwise a nonvirtual call through ThresholdClass.
            if (GetType() == ThresholdType)
                resultRef = JNIEnv.CallObjectMethod(Handle, id_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_, args);
            else
                resultRef = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getActiveUniform", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;"), args);

            // The string is copied into managed memory and its local reference released before the
            // buffers' keep-alive points, so the result stays valid after this method returns.
            string result = JNIEnv.GetString(resultRef, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(size);
            GC.KeepAlive(type);
            return result;
        }

        /// <summary>
        /// An Action is used rather than a Func because getAttachedShaders returns void. Its
        /// parameters are the JNIEnv pointer, this, program, maxcount and the two buffer handles.
        /// </summary>
        private static Delegate GetGetAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_Handler()
        {
            if (cb_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_ == null)
                cb_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>(n_GetAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_));
            return cb_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_;
        }

        /// <summary>
        /// The wrapper types follow the Java signature: count arrives as a plain Buffer and shaders
        /// as an IntBuffer, the reverse of the getActive… methods' buffer order.
        /// </summary>
        private static void n_GetAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int program, int maxcount, IntPtr native_count, IntPtr native_shaders)
        {
            AndroidGL self = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Buffer count = GetObject<Buffer>(native_count, JniHandleOwnership.DoNotTransfer);
            IntBuffer shaders = GetObject<IntBuffer>(native_shaders, JniHandleOwnership.DoNotTransfer);
            self.GetAttachedShaders(program, maxcount, count, shaders);
        }

        /// <java-name>
        /// getAttachedShaders
        /// </java-name>
        [Register("getAttachedShaders", "(IILjava/nio/Buffer;Ljava/nio/IntBuffer;)V", "GetGetAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_Handler")]
        public unsafe virtual void GetAttachedShaders(int program, int maxcount, Buffer count, IntBuffer shaders)
        {
            if (id_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_ == IntPtr.Zero)
                id_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "getAttachedShaders", "(IILjava/nio/Buffer;Ljava/nio/IntBuffer;)V");

            // Four slots in the order of "(IILjava/nio/Buffer;Ljava/nio/IntBuffer;)V": program,
            // maxcount, the count handle, then the shaders handle.
            JValue* args = stackalloc JValue[4];
            args[0] = new JValue(program);
            args[1] = new JValue(maxcount);
            args[2] = new JValue(count);
            args[3] = new JValue(shaders);

            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_, args);
                return;
            }
            // Nonvirtual call used for managed subclasses, with the ID resolved against
            // ThresholdClass each time.
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAttachedShaders", "(IILjava/nio/Buffer;Ljava/nio/IntBuffer;)V"), args);
            GC.KeepAlive(count);
            GC.KeepAlive(shaders);
        }

        /// <summary>
        /// The Func ends in int because getAttribLocation returns an int. The name comes in as a
        /// Java string handle, between the program value and the result.
        /// </summary>
        private static Delegate GetGetAttribLocation_ILjava_lang_String_Handler()
        {
            if (cb_getAttribLocation_ILjava_lang_String_ == null)
                cb_getAttribLocation_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr, int>(n_GetAttribLocation_ILjava_lang_String_));
            return cb_getAttribLocation_ILjava_lang_String_;
        }

        private static int n_GetAttribLocation_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int program, IntPtr native_name)
        {
            AndroidGL self = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a managed string. DoNotTransfer leaves the incoming
            // reference to be freed by the Java caller.
            string name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            return self.GetAttribLocation(program, name);
        }

        /// <java-name>
        /// getAttribLocation
        /// </java-name>
        [Register("getAttribLocation", "(ILjava/lang/String;)I", "GetGetAttribLocation_ILjava_lang_String_Handler")]
        public unsafe virtual int GetAttribLocation(int program, string name)
        {
            if (id_getAttribLocation_ILjava_lang_String_ == IntPtr.Zero)
                id_getAttribLocation_ILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getAttribLocation", "(ILjava/lang/String;)I");

            // A new local reference is created for the name; this method owns it and must delete
            // it, which the finally block does.
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(program);
                args[1] = new JValue(nativeName);

                // The int result comes back by value, so unlike the string-returning methods there
                // is no result reference to release.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getAttribLocation_ILjava_lang_String_, args);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAttribLocation", "(ILjava/lang/String;)I"), args);
            }
            finally
            {
                // Runs on both return paths and when the JNI call throws, so the name's local
                // reference never outlives this method.
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        /// <summary>
        /// Connector for getBooleanv. The delegate carries pname and a single buffer handle after
        /// the JNIEnv and this pointers.
        /// </summary>
        private static Delegate GetGetBooleanv_ILjava_nio_Buffer_Handler()
        {
            if (cb_getBooleanv_ILjava_nio_Buffer_ == null)
                cb_getBooleanv_ILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_GetBooleanv_ILjava_nio_Buffer_));
            return cb_getBooleanv_ILjava_nio_Buffer_;
        }

        private static void n_GetBooleanv_ILjava_nio_Buffer_(IntPtr jnienv, IntPtr native__this, int pname, IntPtr native__params)
        {
            AndroidGL self = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // params is wrapped as an untyped Buffer here, matching "(ILjava/nio/Buffer;)V", where
            // the other getters in this group use IntBuffer or FloatBuffer.
            Buffer @params = GetObject<Buffer>(native__params, JniHandleOwnership.DoNotTransfer);
            self.GetBooleanv(pname, @params);
        }

        /// <java-name>
        /// getBooleanv
        /// </java-name>
        [Register("getBooleanv", "(ILjava/nio/Buffer;)V", "GetGetBooleanv_ILjava_nio_Buffer_Handler")]
        public unsafe virtual void GetBooleanv(int pname, Buffer @params)
        {
            if (id_getBooleanv_ILjava_nio_Buffer_ == IntPtr.Zero)
                id_getBooleanv_ILjava_nio_Buffer_ = JNIEnv.GetMethodID(class_ref, "getBooleanv", "(ILjava/nio/Buffer;)V");

            // Two slots: pname, then the params handle the Java side writes into.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(pname);
            args[1] = new JValue(@params);

            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_getBooleanv_ILjava_nio_Buffer_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBooleanv", "(ILjava/nio/Buffer;)V"), args);
            GC.KeepAlive(@params);
        }

        /// <summary>
        /// Connector for getBufferParameteriv. After the JNIEnv and this pointers come target,
        /// pname and the params handle.
        /// </summary>
        private static Delegate GetGetBufferParameteriv_IILjava_nio_IntBuffer_Handler()
        {
            if (cb_getBufferParameteriv_IILjava_nio_IntBuffer_ == null)
                cb_getBufferParameteriv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, IntPtr>(n_GetBufferParameteriv_IILjava_nio_IntBuffer_));
            return cb_getBufferParameteriv_IILjava_nio_IntBuffer_;
        }

        private static void n_GetBufferParameteriv_IILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int target, int pname, IntPtr native__params)
        {
            AndroidGL self = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wrapped as IntBuffer to match the "Ljava/nio/IntBuffer;" element of the registered
            // signature.
            IntBuffer @params = GetObject<IntBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
            self.GetBufferParameteriv(target, pname, @params);
        }

        /// <java-name>
        /// getBufferParameteriv
        /// </java-name>
        [Register("getBufferParameteriv", "(IILjava/nio/IntBuffer;)V", "GetGetBufferParameteriv_IILjava_nio_IntBuffer_Handler")]
        public unsafe virtual void GetBufferParameteriv(int target, int pname, IntBuffer @params)
        {
            if (id_getBufferParameteriv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
                id_getBufferParameteriv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "getBufferParameteriv", "(IILjava/nio/IntBuffer;)V");

            // Three slots in signature order "(IILjava/nio/IntBuffer;)V": target, pname, then the
            // buffer handle.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(target);
            args[1] = new JValue(pname);
            args[2] = new JValue(@params);

            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_getBufferParameteriv_IILjava_nio_IntBuffer_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBufferParameteriv", "(IILjava/nio/IntBuffer;)V"), args);
            GC.KeepAlive(@params);
        }

        /// <summary>
        /// Connector for getFloatv; the same delegate shape as getBooleanv, since both take an int
        /// and one buffer.
        /// </summary>
        private static Delegate GetGetFloatv_ILjava_nio_FloatBuffer_Handler()
        {
            if (cb_getFloatv_ILjava_nio_FloatBuffer_ == null)
                cb_getFloatv_ILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_GetFloatv_ILjava_nio_FloatBuffer_));
            return cb_getFloatv_ILjava_nio_FloatBuffer_;
        }

        private static void n_GetFloatv_ILjava_nio_FloatBuffer_(IntPtr jnienv, IntPtr native__this, int pname, IntPtr native__params)
        {
            AndroidGL self = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wrapped as FloatBuffer to match the registered signature, so the managed override
            // receives a typed buffer.
            FloatBuffer @params = GetObject<FloatBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
            self.GetFloatv(pname, @params);
        }

        /// <java-name>
        /// getFloatv
        /// </java-name>
        [Register("getFloatv", "(ILjava/nio/FloatBuffer;)V", "GetGetFloatv_ILjava_nio_FloatBuffer_Handler")]
        public unsafe virtual void GetFloatv(int pname, FloatBuffer @params)
        {
            if (id_getFloatv_ILjava_nio_FloatBuffer_ == IntPtr.Zero)
                id_getFloatv_ILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "getFloatv", "(ILjava/nio/FloatBuffer;)V");

            // pname fills slot 0 and the float buffer handle fills slot 1, as
            // "(ILjava/nio/FloatBuffer;)V" requires.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(pname);
            args[1] = new JValue(@params);

            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_getFloatv_ILjava_nio_FloatBuffer_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFloatv", "(ILjava/nio/FloatBuffer;)V"), args);
            GC.KeepAlive(@params);
        }

        /// <summary>
        /// Connector for getFramebufferAttachmentParameteriv. Its Action takes three ints, target,
        /// attachment and pname, and then the buffer handle.
        /// </summary>
        private static Delegate GetGetFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_Handler()
        {
            if (cb_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_ == null)
                cb_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, int, IntPtr>(n_GetFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_));
            return cb_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_;
        }

        private static void n_GetFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int target, int attachment, int pname, IntPtr native__params)
        {
            // Wrapping and forwarding here follow the other void getters: wrap the Java this and
            // the buffer without ownership, then call the managed method.
            AndroidGL self = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntBuffer @params = GetObject<IntBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
            self.GetFramebufferAttachmentParameteriv(target, attachment, pname, @params);
        }

        /// <java-name>
        /// getFramebufferAttachmentParameteriv
        /// </java-name>
        [Register("getFramebufferAttachmentParameteriv", "(IIILjava/nio/IntBuffer;)V", "GetGetFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_Handler")]
        public unsafe virtual void GetFramebufferAttachmentParameteriv(int target, int attachment, int pname, IntBuffer @params)
        {
            if (id_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_ == IntPtr.Zero)
                id_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "getFramebufferAttachmentParameteriv", "(IIILjava/nio/IntBuffer;)V");

            // Four slots matching "(IIILjava/nio/IntBuffer;)V": target, attachment and pname, with
            // the buffer handle last.
            JValue* args = stackalloc JValue[4];
            args[0] = new JValue(target);
            args[1] = new JValue(attachment);
            args[2] = new JValue(pname);
            args[3] = new JValue(@params);

            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFramebufferAttachmentParameteriv", "(IIILjava/nio/IntBuffer;)V"), args);
            GC.KeepAlive(@params);
        }

        /// <summary>
        /// Connector for getIntegerv, with the same delegate shape as getFloatv apart from the
        /// buffer element type.
        /// </summary>
        private static Delegate GetGetIntegerv_ILjava_nio_IntBuffer_Handler()
        {
            if (cb_getIntegerv_ILjava_nio_IntBuffer_ == null)
                cb_getIntegerv_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_GetIntegerv_ILjava_nio_IntBuffer_));
            return cb_getIntegerv_ILjava_nio_IntBuffer_;
        }

        private static void n_GetIntegerv_ILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int pname, IntPtr native__params)
        {
            AndroidGL self = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntBuffer @params = GetObject<IntBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
            self.GetIntegerv(pname, @params);
        }

        /// <java-name>
        /// getIntegerv
        /// </java-name>
        [Register("getIntegerv", "(ILjava/nio/IntBuffer;)V", "GetGetIntegerv_ILjava_nio_IntBuffer_Handler")]
        public unsafe virtual void GetIntegerv(int pname, IntBuffer @params)
        {
            // Resolved from the "(ILjava/nio/IntBuffer;)V" signature on first use and cached for
            // later calls.
            if (id_getIntegerv_ILjava_nio_IntBuffer_ == IntPtr.Zero)
                id_getIntegerv_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "getIntegerv", "(ILjava/nio/IntBuffer;)V");

            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(pname);
            args[1] = new JValue(@params);

            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_getIntegerv_ILjava_nio_IntBuffer_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getIntegerv", "(ILjava/nio/IntBuffer;)V"), args);
            GC.KeepAlive(@params);
        }

        /// <summary>
        /// Connector for getProgramInfoLog. The Func returns IntPtr because the Java method returns
        /// a String, passed back as a handle.
        /// </summary>
        private static Delegate GetGetProgramInfoLog_IHandler()
        {
            if (cb_getProgramInfoLog_I == null)
                cb_getProgramInfoLog_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_GetProgramInfoLog_I));
            return cb_getProgramInfoLog_I;
        }

        private static IntPtr n_GetProgramInfoLog_I(IntPtr jnienv, IntPtr native__this, int program)
        {
            AndroidGL self = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The log string from the managed method is turned into a new Java string reference,
            // which becomes the return value seen by Java.
            return JNIEnv.NewString(self.GetProgramInfoLog(program));
        }

        /// <java-name>
        /// getProgramInfoLog
        /// </java-name>
        [Register("getProgramInfoLog", "(I)Ljava/lang/String;", "GetGetProgramInfoLog_IHandler")]
        public unsafe virtual string GetProgramInfoLog(int program)
        {
            if (id_getProgramInfoLog_I == IntPtr.Zero)
                id_getProgramInfoLog_I = JNIEnv.GetMethodID(class_ref, "getProgramInfoLog", "(I)Ljava/lang/String;");

            // Only the program value is passed, so one slot is enough for "(I)Ljava/lang/String;".
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(program);

            IntPtr resultRef;
            if (GetType() == ThresholdType)
                resultRef = JNIEnv.CallObjectMethod(Handle, id_getProgramInfoLog_I, args);
            else
                resultRef = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getProgramInfoLog", "(I)Ljava/lang/String;"), args);

            // No object arguments were passed, so nothing needs keeping alive. The result's local
            // reference is released once it has been copied into a managed string.
            return JNIEnv.GetString(resultRef, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Connector for getProgramiv. Its delegate takes program, pname and the output buffer
        /// handle after the JNIEnv and this pointers.
        /// </summary>
        private static Delegate GetGetProgramiv_IILjava_nio_IntBuffer_Handler()
        {
            if (cb_getProgramiv_IILjava_nio_IntBuffer_ == null)
                cb_getProgramiv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, IntPtr>(n_GetProgramiv_IILjava_nio_IntBuffer_));
            return cb_getProgramiv_IILjava_nio_IntBuffer_;
        }

        private static void n_GetProgramiv_IILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int program, int pname, IntPtr native__params)
        {
            AndroidGL self = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The output buffer is wrapped without ownership and passed on, so writes by the
            // managed method land in the Java caller's buffer.
            IntBuffer @params = GetObject<IntBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
            self.GetProgramiv(program, pname, @params);
        }

        /// <java-name>
        /// getProgramiv
        /// </java-name>
        [Register("getProgramiv", "(IILjava/nio/IntBuffer;)V", "GetGetProgramiv_IILjava_nio_IntBuffer_Handler")]
        public unsafe virtual void GetProgramiv(int program, int pname, IntBuffer @params)
        {
            if (id_getProgramiv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
                id_getProgramiv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "getProgramiv", "(IILjava/nio/IntBuffer;)V");

            // Three slots in the order of "(IILjava/nio/IntBuffer;)V": program, pname, then the
            // buffer handle.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(program);
            args[1] = new JValue(pname);
            args[2] = new JValue(@params);

            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_getProgramiv_IILjava_nio_IntBuffer_, args);
                return;
            }
            // Nonvirtual path for managed subclasses, calling the ThresholdClass implementation
            // with an ID looked up on each call.
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getProgramiv", "(IILjava/nio/IntBuffer;)V"), args);
            GC.KeepAlive(@params);
        }
    }
}
