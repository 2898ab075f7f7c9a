/*
 * Lets managed code call a group of Java OpenGL methods, and lets Java code call back into managed
 * overrides of them, by bridging both ways through JNI. Each Java method has three parts that work
 * together. A public virtual method packs its arguments into JValue slots and calls the Java
 * method. A static n_ callback wraps the raw JNI handles it receives and calls that managed
 * virtual method. A static handler getter, named in the Register attribute, builds the callback
 * delegate once and caches it. Method IDs and delegates are cached lazily in static fields on
 * first use, and the code shares the class_ref, ThresholdType and ThresholdClass members.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Opengl;
using Java.Nio;
using System.Runtime.CompilerServices;

namespace Org.Jalmerel.Android.GL
{
    public partial class AndroidGL : Java.Lang.Object, Org.Jalmerel.Backend.IGL
	{
        // METHOD
        [Register("generateMipmap", "(I)V", "GetGenerateMipmap_IHandler")]
        public virtual unsafe void GenerateMipmap(int target)
		{
            // The method ID is looked up from class_ref only the first time and then reused; the
            // check against IntPtr.Zero is what marks the static field as not yet filled.
            if (id_generateMipmap_I == IntPtr.Zero)
                id_generateMipmap_I = JNIEnv.GetMethodID(class_ref, "generateMipmap", "(I)V");
            // stackalloc puts the argument array on the stack, so it needs no freeing and is gone
            // when the method returns; it has one slot for each Java parameter, in the order of
            // the JNI descriptor "(I)V" (one int, returning void).
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(target);
            // When the object's runtime type is exactly the bound type, a normal virtual JNI call
            // is used. For a managed subclass, such as a subclass calling base.GenerateMipmap, a
            // virtual call could dispatch through the Java side back into the managed override, so
            // the else path calls the Java implementation non-virtually instead.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_generateMipmap_I, args);
                return;
            }
            // On the subclass path the method ID is resolved against ThresholdClass on every call
            // rather than taken from the cached field, because the cached ID belongs to class_ref.
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "generateMipmap", "(I)V"), args);
        }

        /// <summary>
        /// The Register attribute names this getter as the connector, and the runtime uses the
        /// delegate it returns as the native implementation that Java calls when a managed subclass
        /// overrides getActiveAttrib. Building the delegate once and keeping it in a static field
        /// keeps it reachable for as long as the type is loaded.
        /// </summary>
        private static Delegate GetGetActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_Handler()
        {
            if (cb_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ == null)
                cb_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr>(n_GetActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_));
            return cb_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;
        }

        /// <summary>
        /// Runs when Java calls getActiveAttrib on an object backed by a managed instance. It turns
        /// the raw references into managed wrappers and forwards to the virtual GetActiveAttrib, so
        /// any managed override is the code that runs.
        /// </summary>
        private static IntPtr n_GetActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_(IntPtr jnienv, IntPtr native__this, int program, int index, IntPtr native_size, IntPtr native_type)
        {
            // DoNotTransfer is used because these references belong to the calling JNI frame. The
            // wrappers must not take ownership of them or delete them.
            AndroidGL gl = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntBuffer size = Java.Lang.Object.GetObject<IntBuffer>(native_size, JniHandleOwnership.DoNotTransfer);
            Java.Nio.Buffer type = Java.Lang.Object.GetObject<Java.Nio.Buffer>(native_type, JniHandleOwnership.DoNotTransfer);
            // NewString creates a new Java string reference from the managed result, and Java
            // receives that reference as the method's return value.
            return JNIEnv.NewString(gl.GetActiveAttrib(program, index, size, type));
        }

        // METHOD
        [Register("getActiveAttrib", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;", "GetGetActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_Handler")]
        public virtual unsafe String GetActiveAttrib(int program, int index, IntBuffer size, Java.Nio.Buffer type)
		{
            // Same lazy caching as in GenerateMipmap. The descriptor must match the Java method
            // exactly, or the lookup fails.
            if (id_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ == IntPtr.Zero)
                id_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ = JNIEnv.GetMethodID(class_ref, "getActiveAttrib", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;");
            // Four slots, ordered as in the descriptor: program, index, the IntBuffer and then the
            // generic Buffer.
            JValue* args = stackalloc JValue[4];
            args[0] = new JValue(program);
            args[1] = new JValue(index);
            args[2] = new JValue(size);
            args[3] = new JValue(type);
            String name;
            // The same rule as in GenerateMipmap decides between a virtual call and a non-virtual
            // call on ThresholdClass.
            if (GetType() == ThresholdType)
                name = JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_, args), JniHandleOwnership.TransferLocalRef);
            else
                name = JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getActiveAttrib", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;"), args), JniHandleOwnership.TransferLocalRef);
            // The JValue slots hold only raw handles. These KeepAlive calls keep the managed
            // wrappers of size and type reachable until the Java call has finished, so their
            // references cannot be released while Java is still using them.
            GC.KeepAlive(size);
            GC.KeepAlive(type);
            return name;
        }

        /// <summary>
        /// Connector for getActiveUniform. It caches a delegate with the same shape as the
        /// getActiveAttrib one: four Java parameters and a jstring result.
        /// </summary>
        private static Delegate GetGetActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_Handler()
        {
            if (cb_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ == null)
                cb_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr>(n_GetActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_));
            return cb_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;
        }

        /// <summary>
        /// Forwards a Java call to the managed GetActiveUniform, wrapping the two buffer references
        /// without taking ownership of them.
        /// </summary>
        private static IntPtr n_GetActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_(IntPtr jnienv, IntPtr native__this, int program, int index, IntPtr native_size, IntPtr native_type)
        {
            AndroidGL gl = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntBuffer size = Java.Lang.Object.GetObject<IntBuffer>(native_size, JniHandleOwnership.DoNotTransfer);
            Java.Nio.Buffer type = Java.Lang.Object.GetObject<Java.Nio.Buffer>(native_type, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(gl.GetActiveUniform(program, index, size, type));
        }

        // METHOD
        [Register("getActiveUniform", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;", "GetGetActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_Handler")]
        public virtual unsafe string GetActiveUniform(int program, int index, IntBuffer size, Java.Nio.Buffer type)
		{
            // The method ID is cached on first use; the descriptor is the same as
            // getActiveAttrib's apart from the method name.
            if (id_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ == IntPtr.Zero)
                id_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ = JNIEnv.GetMethodID(class_ref, "getActiveUniform", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;");
            // The argument order matches the descriptor: two ints, then the IntBuffer, then the
            // generic Buffer.
            JValue* args = stackalloc JValue[4];
            args[0] = new JValue(program);
            args[1] = new JValue(index);
            args[2] = new JValue(size);
            args[3] = new JValue(type);
            String name;
            // The runtime-type check picks between a virtual call and a non-virtual call on
            // ThresholdClass. In both cases the returned local reference is converted to a string
            // and released.
            if (GetType() == ThresholdType)
                name = JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_, args), JniHandleOwnership.TransferLocalRef);
            else
                name = JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getActiveUniform", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;"), args), JniHandleOwnership.TransferLocalRef);
            // Keeps both buffer wrappers alive until the Java call above has returned.
            GC.KeepAlive(size);
            GC.KeepAlive(type);
            return name;
        }

        /// <summary>
        /// The delegate is an Action because getAttachedShaders returns void, so the last IntPtr
        /// here is a parameter and not a result.
        /// </summary>
        private static Delegate GetGetAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_Handler()
        {
            if (cb_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_ == null)
                cb_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>(n_GetAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_));
            return cb_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_;
        }

        /// <summary>
        /// Here the generic Buffer comes before the IntBuffer, the reverse of getActiveAttrib. If
        /// either wrapper type changes, the Func or Action shape, the descriptor and this parameter
        /// order must be changed together.
        /// </summary>
        private static void n_GetAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int program, int maxcount, IntPtr native_count, IntPtr native_shaders)
        {
            AndroidGL gl = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Nio.Buffer count = Java.Lang.Object.GetObject<Java.Nio.Buffer>(native_count, JniHandleOwnership.DoNotTransfer);
            IntBuffer shaders = Java.Lang.Object.GetObject<IntBuffer>(native_shaders, JniHandleOwnership.DoNotTransfer);
            // Nothing is returned to Java; any results reach the caller only through the buffers
            // passed in.
            gl.GetAttachedShaders(program, maxcount, count, shaders);
        }

        // METHOD
        [Register("getAttachedShaders", "(IILjava/nio/Buffer;Ljava/nio/IntBuffer;)V", "GetGetAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_Handler")]
        public virtual unsafe void GetAttachedShaders(int program, int maxcount, Java.Nio.Buffer count, IntBuffer shaders)
		{
            // The descriptor "(IILjava/nio/Buffer;Ljava/nio/IntBuffer;)V" is cached as a method ID
            // on first use.
            if (id_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_ == IntPtr.Zero)
                id_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "getAttachedShaders", "(IILjava/nio/Buffer;Ljava/nio/IntBuffer;)V");
            // Slots are program, maxcount, count and shaders, in descriptor order.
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
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAttachedShaders", "(IILjava/nio/Buffer;Ljava/nio/IntBuffer;)V"), args);
            // Keeps the count and shaders wrappers reachable through the non-virtual call above,
            // because the args hold only their raw handles.
            GC.KeepAlive(count);
            GC.KeepAlive(shaders);
        }

        /// <summary>
        /// Connector for getAttribLocation. The delegate takes an int and a jstring and returns an
        /// int.
        /// </summary>
        private static Delegate GetGetAttribLocation_ILjava_lang_String_Handler()
        {
            if (cb_getAttribLocation_ILjava_lang_String_ == null)
                cb_getAttribLocation_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr, int>(n_GetAttribLocation_ILjava_lang_String_));
            return cb_getAttribLocation_ILjava_lang_String_;
        }

        /// <summary>
        /// Forwards a Java getAttribLocation call to the managed virtual method.
        /// </summary>
        private static int n_GetAttribLocation_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int program, IntPtr native_name)
        {
            AndroidGL gl = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString with DoNotTransfer copies the Java string into a managed string and leaves
            // the caller's reference untouched.
            String name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            return gl.GetAttribLocation(program, name);
        }

        // METHOD
        [Register("getAttribLocation", "(ILjava/lang/String;)I", "GetGetAttribLocation_ILjava_lang_String_Handler")]
        public virtual unsafe int GetAttribLocation(int program, String name)
		{
            // Lazily caches the method ID for "(ILjava/lang/String;)I": an int and a String,
            // returning an int.
            if (id_getAttribLocation_ILjava_lang_String_ == IntPtr.Zero)
                id_getAttribLocation_ILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getAttribLocation", "(ILjava/lang/String;)I");
            // The managed name must become a Java string before it can be passed. NewString
            // creates a local reference that this method owns.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                // The args are filled inside the try block so that the finally block releases the
                // string reference on every path.
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(program);
                args[1] = new JValue(native_name);
                // An int result comes back directly, with no reference to release.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getAttribLocation_ILjava_lang_String_, args);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAttribLocation", "(ILjava/lang/String;)I"), args);
            }
            finally
            {
                // Deletes the local string reference even when the Java call throws. JNI local
                // reference tables have limited capacity, so leaking references on repeated calls
                // could exhaust them.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <summary>
        /// Connector for getBooleanv. Its delegate takes one int and one buffer reference and
        /// returns nothing.
        /// </summary>
        private static Delegate GetGetBooleanv_ILjava_nio_Buffer_Handler()
        {
            if (cb_getBooleanv_ILjava_nio_Buffer_ == null)
                cb_getBooleanv_ILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_GetBooleanv_ILjava_nio_Buffer_));
            return cb_getBooleanv_ILjava_nio_Buffer_;
        }

        /// <summary>
        /// The buffer arrives as a generic Buffer rather than a typed one, matching the
        /// "Ljava/nio/Buffer;" descriptor.
        /// </summary>
        private static void n_GetBooleanv_ILjava_nio_Buffer_(IntPtr jnienv, IntPtr native__this, int pname, IntPtr native__params)
        {
            AndroidGL gl = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Nio.Buffer buffer = Java.Lang.Object.GetObject<Java.Nio.Buffer>(native__params, JniHandleOwnership.DoNotTransfer);
            gl.GetBooleanv(pname, buffer);
        }

        // METHOD
        [Register("getBooleanv", "(ILjava/nio/Buffer;)V", "GetGetBooleanv_ILjava_nio_Buffer_Handler")]
        public virtual unsafe void GetBooleanv(int pname, Java.Nio.Buffer @params)
		{
            // The method ID is cached on first use from class_ref.
            if (id_getBooleanv_ILjava_nio_Buffer_ == IntPtr.Zero)
                id_getBooleanv_ILjava_nio_Buffer_ = JNIEnv.GetMethodID(class_ref, "getBooleanv", "(ILjava/nio/Buffer;)V");
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(pname);
            args[1] = new JValue(@params);
            // A virtual call is used for the exact bound type. Subclasses go to the non-virtual
            // ThresholdClass call below.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_getBooleanv_ILjava_nio_Buffer_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBooleanv", "(ILjava/nio/Buffer;)V"), args);
            // Keeps the params wrapper alive through the non-virtual call.
            GC.KeepAlive(@params);
        }

        /// <summary>
        /// Connector for getBufferParameteriv. Its delegate takes two ints plus an IntBuffer
        /// reference.
        /// </summary>
        private static Delegate GetGetBufferParameteriv_IILjava_nio_IntBuffer_Handler()
        {
            if (cb_getBufferParameteriv_IILjava_nio_IntBuffer_ == null)
                cb_getBufferParameteriv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, IntPtr>(n_GetBufferParameteriv_IILjava_nio_IntBuffer_));
            return cb_getBufferParameteriv_IILjava_nio_IntBuffer_;
        }

        /// <summary>
        /// Forwards target, pname and the wrapped IntBuffer to the managed virtual method.
        /// </summary>
        private static void n_GetBufferParameteriv_IILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int target, int pname, IntPtr native__params)
        {
            AndroidGL gl = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntBuffer buffer = Java.Lang.Object.GetObject<IntBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
            gl.GetBufferParameteriv(target, pname, buffer);
        }

        // METHOD
        [Register("getBufferParameteriv", "(IILjava/nio/IntBuffer;)V", "GetGetBufferParameteriv_IILjava_nio_IntBuffer_Handler")]
        public virtual unsafe void GetBufferParameteriv(int target, int pname, IntBuffer @params)
		{
            // The descriptor "(IILjava/nio/IntBuffer;)V" is resolved once and cached.
            if (id_getBufferParameteriv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
                id_getBufferParameteriv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "getBufferParameteriv", "(IILjava/nio/IntBuffer;)V");
            // Three slots, in the order target, pname, params.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(target);
            args[1] = new JValue(pname);
            args[2] = new JValue(@params);
            // The same dispatch rule as the other methods: a direct virtual call for the bound
            // type, a non-virtual ThresholdClass call otherwise.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_getBufferParameteriv_IILjava_nio_IntBuffer_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBufferParameteriv", "(IILjava/nio/IntBuffer;)V"), args);
            // Holds the IntBuffer wrapper until the non-virtual call returns.
            GC.KeepAlive(@params);
        }
    
        /// <summary>
        /// Connector for getFloatv, caching a delegate that takes an int and a FloatBuffer
        /// reference.
        /// </summary>
        private static Delegate GetGetFloatv_ILjava_nio_FloatBuffer_Handler()
        {
            if (cb_getFloatv_ILjava_nio_FloatBuffer_ == null)
                cb_getFloatv_ILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_GetFloatv_ILjava_nio_FloatBuffer_));
            return cb_getFloatv_ILjava_nio_FloatBuffer_;
        }

        /// <summary>
        /// The buffer is wrapped as a FloatBuffer, matching the "Ljava/nio/FloatBuffer;"
        /// descriptor.
        /// </summary>
        private static void n_GetFloatv_ILjava_nio_FloatBuffer_(IntPtr jnienv, IntPtr native__this, int pname, IntPtr native__params)
        {
            AndroidGL gl = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            FloatBuffer buffer = Java.Lang.Object.GetObject<FloatBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
            gl.GetFloatv(pname, buffer);
        }

        // METHOD
        [Register("getFloatv", "(ILjava/nio/FloatBuffer;)V", "GetGetFloatv_ILjava_nio_FloatBuffer_Handler")]
        public virtual unsafe void GetFloatv(int pname, FloatBuffer @params)
		{
            // The method ID is cached lazily; an IntPtr.Zero value means it has not been looked up
            // yet.
            if (id_getFloatv_ILjava_nio_FloatBuffer_ == IntPtr.Zero)
                id_getFloatv_ILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "getFloatv", "(ILjava/nio/FloatBuffer;)V");
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(pname);
            args[1] = new JValue(@params);
            // The dispatch rule matches the other wrappers.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_getFloatv_ILjava_nio_FloatBuffer_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFloatv", "(ILjava/nio/FloatBuffer;)V"), args);
            // Keeps the FloatBuffer wrapper reachable through the non-virtual call.
            GC.KeepAlive(@params);
        }
    
        /// <summary>
        /// Connector for getFramebufferAttachmentParameteriv. Its delegate takes three ints and an
        /// IntBuffer reference.
        /// </summary>
        private static Delegate GetGetFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_Handler()
        {
            if (cb_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_ == null)
                cb_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, int, IntPtr>(n_GetFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_));
            return cb_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_;
        }

        /// <summary>
        /// Forwards target, attachment and pname, with the wrapped IntBuffer, to the managed
        /// method.
        /// </summary>
        private static void n_GetFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int target, int attachment, int pname, IntPtr native__params)
        {
            AndroidGL gl = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntBuffer buffer = Java.Lang.Object.GetObject<IntBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
            gl.GetFramebufferAttachmentParameteriv(target, attachment, pname, buffer);
        }

        // METHOD
        [Register("getFramebufferAttachmentParameteriv", "(IIILjava/nio/IntBuffer;)V", "GetGetFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_Handler")]
        public virtual unsafe void GetFramebufferAttachmentParameteriv(int target, int attachment, int pname, IntBuffer @params)
		{
            // "(IIILjava/nio/IntBuffer;)V" means three ints and an IntBuffer, returning void. It
            // is cached on first use.
            if (id_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_ == IntPtr.Zero)
                id_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "getFramebufferAttachmentParameteriv", "(IIILjava/nio/IntBuffer;)V");
            // Four slots, in descriptor order: target, attachment, pname, params.
            JValue* args = stackalloc JValue[4];
            args[0] = new JValue(target);
            args[1] = new JValue(attachment);
            args[2] = new JValue(pname);
            args[3] = new JValue(@params);
            // A virtual call is used only when the runtime type equals ThresholdType.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFramebufferAttachmentParameteriv", "(IIILjava/nio/IntBuffer;)V"), args);
            // Keeps the params wrapper alive through the non-virtual call.
            GC.KeepAlive(@params);
        }
    
        /// <summary>
        /// Connector for getIntegerv. Its delegate shape matches getFloatv's, with an IntBuffer in
        /// place of the FloatBuffer.
        /// </summary>
        private static Delegate GetGetIntegerv_ILjava_nio_IntBuffer_Handler()
        {
            if (cb_getIntegerv_ILjava_nio_IntBuffer_ == null)
                cb_getIntegerv_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_GetIntegerv_ILjava_nio_IntBuffer_));
            return cb_getIntegerv_ILjava_nio_IntBuffer_;
        }

        /// <summary>
        /// Wraps the IntBuffer reference without taking ownership and calls the managed
        /// GetIntegerv.
        /// </summary>
        private static void n_GetIntegerv_ILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int pname, IntPtr native__params)
        {
            AndroidGL gl = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntBuffer buffer = Java.Lang.Object.GetObject<IntBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
            gl.GetIntegerv(pname, buffer);
        }

        // METHOD
        [Register("getIntegerv", "(ILjava/nio/IntBuffer;)V", "GetGetIntegerv_ILjava_nio_IntBuffer_Handler")]
        public virtual unsafe void GetIntegerv(int pname, IntBuffer @params)
		{
            // Lazily caches the getIntegerv method ID.
            if (id_getIntegerv_ILjava_nio_IntBuffer_ == IntPtr.Zero)
                id_getIntegerv_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "getIntegerv", "(ILjava/nio/IntBuffer;)V");
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(pname);
            args[1] = new JValue(@params);
            // Chooses a virtual or non-virtual call by comparing the runtime type with
            // ThresholdType.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_getIntegerv_ILjava_nio_IntBuffer_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getIntegerv", "(ILjava/nio/IntBuffer;)V"), args);
            // Holds the IntBuffer wrapper until the non-virtual call has returned.
            GC.KeepAlive(@params);
        }

        /// <summary>
        /// Connector for getProgramInfoLog. Its delegate takes one int and returns a jstring
        /// reference.
        /// </summary>
        private static Delegate GetGetProgramInfoLog_IHandler()
        {
            if (cb_getProgramInfoLog_I == null)
                cb_getProgramInfoLog_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_GetProgramInfoLog_I));
            return cb_getProgramInfoLog_I;
        }

        /// <summary>
        /// Calls the managed GetProgramInfoLog and hands Java a newly created string reference for
        /// the result.
        /// </summary>
        private static IntPtr n_GetProgramInfoLog_I(IntPtr jnienv, IntPtr native__this, int program)
        {
            AndroidGL gl = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(gl.GetProgramInfoLog(program));
        }

        // METHOD
        [Register("getProgramInfoLog", "(I)Ljava/lang/String;", "GetGetProgramInfoLog_IHandler")]
        public virtual unsafe string GetProgramInfoLog(int program)
		{
            // Caches the method ID for "(I)Ljava/lang/String;": one int, returning a String.
            if (id_getProgramInfoLog_I == IntPtr.Zero)
                id_getProgramInfoLog_I = JNIEnv.GetMethodID(class_ref, "getProgramInfoLog", "(I)Ljava/lang/String;");
            // The only argument is an int, so no wrapper needs to be kept alive afterwards.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(program);
            // Both branches convert the returned local reference to a managed string and release
            // it through TransferLocalRef.
            if (GetType() == ThresholdType)
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getProgramInfoLog_I, args), JniHandleOwnership.TransferLocalRef);
            return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getProgramInfoLog", "(I)Ljava/lang/String;"), args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Connector for getProgramiv. Its delegate takes two ints and an IntBuffer reference and
        /// returns nothing.
        /// </summary>
        private static Delegate GetGetProgramiv_IILjava_nio_IntBuffer_Handler()
        {
            if (cb_getProgramiv_IILjava_nio_IntBuffer_ == null)
                cb_getProgramiv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, IntPtr>(n_GetProgramiv_IILjava_nio_IntBuffer_));
            return cb_getProgramiv_IILjava_nio_IntBuffer_;
        }

        /// <summary>
        /// Forwards program, pname and the wrapped buffer to the managed GetProgramiv, which may be
        /// an override.
        /// </summary>
        private static void n_GetProgramiv_IILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int program, int pname, IntPtr native__params)
        {
            AndroidGL gl = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntBuffer buffer = Java.Lang.Object.GetObject<IntBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
            gl.GetProgramiv(program, pname, buffer);
        }

        // METHOD
        [Register("getProgramiv", "(IILjava/nio/IntBuffer;)V", "GetGetProgramiv_IILjava_nio_IntBuffer_Handler")]
        public virtual unsafe void GetProgramiv(int program, int pname, IntBuffer @params)
		{
            // The getProgramiv method ID is resolved once and cached.
            if (id_getProgramiv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
                id_getProgramiv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "getProgramiv", "(IILjava/nio/IntBuffer;)V");
            // Three slots, in the order program, pname, params.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(program);
            args[1] = new JValue(pname);
            args[2] = new JValue(@params);
            // The same dispatch rule as every other method here.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_getProgramiv_IILjava_nio_IntBuffer_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getProgramiv", "(IILjava/nio/IntBuffer;)V"), args);
            // Keeps the params wrapper reachable through the non-virtual call above.
            GC.KeepAlive(@params);
        }
    }
}
