/*
 * Connects managed code and a Java interface, IGL, over JNI in both directions, for the calls
 * shown from genRenderbuffers through getShaderInfoLog. For a managed call, a method looks up its
 * Java method ID on class_ref once and caches it in a static IntPtr. It then packs its arguments
 * into a stack-allocated JValue array in descriptor order and invokes the Java method on this
 * object's Handle. For calls coming from Java, each Get...Handler lazily wraps a static n_ method
 * in a cached delegate. That n_ method turns the raw JNI handles into managed objects and calls
 * the matching IGL member. Strings are converted at the boundary in both directions.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend {
	internal partial class IGLInvoker : global::Java.Lang.Object, global::Org.Jalmerel.Backend.IGL {

		/// <summary>
		/// Cached JNI method ID for genRenderbuffers. IntPtr.Zero means it has not been resolved
		/// yet. The first call pays for the lookup, and later calls on any instance reuse the ID,
		/// because a method ID belongs to the class rather than to one object.
		/// </summary>
		static IntPtr id_genRenderbuffers_ILjava_nio_IntBuffer_;
		public unsafe void GenRenderbuffers (int p0, global::Java.Nio.IntBuffer p1)
		{
			// The descriptor "(ILjava/nio/IntBuffer;)V" must match the Java method exactly: one
			// int, one IntBuffer, void return. If it does not match, the lookup fails at run time
			// on the first call, not at build time.
			if (id_genRenderbuffers_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_genRenderbuffers_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "genRenderbuffers", "(ILjava/nio/IntBuffer;)V");
			// Arguments travel in a stack-allocated JValue array. It is freed when the method
			// returns and adds nothing to the garbage collector's work, which is why the method is
			// marked unsafe.
			JValue* __args = stackalloc JValue [2];
			// Slot order must follow the descriptor: slot 0 is the int and slot 1 is the reference
			// to the IntBuffer's Java object.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The cast to Java.Lang.Object reaches the Handle of the Java peer. The call runs
			// whatever genRenderbuffers implementation that Java object has, and nothing comes
			// back because the descriptor ends in V.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_genRenderbuffers_ILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// Cached delegate for calls to genTextures that arrive from Java. It stays null until the
		/// handler below first runs, and the same delegate is returned every time after that.
		/// </summary>
		static Delegate cb_genTextures_ILjava_nio_IntBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback once. Holding it in a static field also keeps the delegate
		/// reachable, so it is not collected while native code may still call it.
		/// </summary>
		static Delegate GetGenTextures_ILjava_nio_IntBuffer_Handler ()
		{
			if (cb_genTextures_ILjava_nio_IntBuffer_ == null)
				cb_genTextures_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GenTextures_ILjava_nio_IntBuffer_);
			return cb_genTextures_ILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Entry point for calls from Java. The raw handles are turned back into managed objects
		/// before the interface method runs.
		/// </summary>
		static void n_GenTextures_ILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves the receiver handle owned by the JNI caller, so this wrapper
			// must not release it. The lookup yields the managed IGL object paired with that Java
			// object.
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The buffer handle is wrapped with DoNotTransfer for the same reason: the caller's
			// frame still owns it.
			global::Java.Nio.IntBuffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the IGL interface, so the call lands on whichever managed
			// implementation backs the Java object.
			__this.GenTextures (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_genTextures_ILjava_nio_IntBuffer_;
		public unsafe void GenTextures (int p0, global::Java.Nio.IntBuffer p1)
		{
			// Resolved against class_ref with the same descriptor shape as genRenderbuffers. The
			// two-slot packing below therefore matches it slot for slot.
			if (id_genTextures_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_genTextures_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "genTextures", "(ILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_genTextures_ILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// Callback cache for generateMipmap. Its delegate type carries a single int after the
		/// environment pointer and the receiver.
		/// </summary>
		static Delegate cb_generateMipmap_I;
#pragma warning disable 0169
		static Delegate GetGenerateMipmap_IHandler ()
		{
			if (cb_generateMipmap_I == null)
				cb_generateMipmap_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GenerateMipmap_I);
			return cb_generateMipmap_I;
		}

		/// <summary>
		/// Only the receiver needs unwrapping, because the sole argument is a primitive int that
		/// JNI passes by value.
		/// </summary>
		static void n_GenerateMipmap_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GenerateMipmap (p0);
		}
#pragma warning restore 0169

		static IntPtr id_generateMipmap_I;
		public unsafe void GenerateMipmap (int p0)
		{
			if (id_generateMipmap_I == IntPtr.Zero)
				id_generateMipmap_I = JNIEnv.GetMethodID (class_ref, "generateMipmap", "(I)V");
			// One slot is enough, because the descriptor "(I)V" takes a single int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_generateMipmap_I, __args);
		}

		/// <summary>
		/// Callback cache for getActiveAttrib. The Func below ends in IntPtr because the Java
		/// method returns a String, which crosses back as a reference.
		/// </summary>
		static Delegate cb_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;
#pragma warning disable 0169
		static Delegate GetGetActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_Handler ()
		{
			if (cb_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ == null)
				cb_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr>) n_GetActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_);
			return cb_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;
		}

		/// <summary>
		/// Unwraps the IntBuffer and the Buffer in descriptor order and calls GetActiveAttrib on
		/// the managed object. The managed string result is then turned back into a Java string.
		/// </summary>
		static IntPtr n_GetActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Buffer p3 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_p3, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetActiveAttrib (p0, p1, p2, p3);
			// NewString creates a Java string local reference and hands it to the Java caller as
			// the return value, so it is not deleted here.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;
		/// <summary>
		/// Forwards to Java getActiveAttrib with two ints, an IntBuffer and a Buffer, and converts
		/// the returned Java String into a managed string.
		/// </summary>
		public unsafe string GetActiveAttrib (int p0, int p1, global::Java.Nio.IntBuffer p2, global::Java.Nio.Buffer p3)
		{
			if (id_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ == IntPtr.Zero)
				id_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "getActiveAttrib", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// CallObjectMethod yields a local reference. TransferLocalRef gives ownership to
			// GetString, which releases the reference after reading it, so each call leaves no
			// reference behind.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getActiveAttrib_IILjava_nio_IntBuffer_Ljava_nio_Buffer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getActiveUniform. Its delegate type is identical to the one for
		/// getActiveAttrib.
		/// </summary>
		static Delegate cb_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;
#pragma warning disable 0169
		static Delegate GetGetActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_Handler ()
		{
			if (cb_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ == null)
				cb_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr>) n_GetActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_);
			return cb_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;
		}

		/// <summary>
		/// Same conversions as the getActiveAttrib callback: two ints pass through, two buffers are
		/// unwrapped, and the string result becomes a new Java string.
		/// </summary>
		static IntPtr n_GetActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Buffer p3 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_p3, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetActiveUniform (p0, p1, p2, p3);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_;
		public unsafe string GetActiveUniform (int p0, int p1, global::Java.Nio.IntBuffer p2, global::Java.Nio.Buffer p3)
		{
			// The descriptor differs from getActiveAttrib's only in the method name, so the
			// four-slot packing and the string conversion are the same.
			if (id_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ == IntPtr.Zero)
				id_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "getActiveUniform", "(IILjava/nio/IntBuffer;Ljava/nio/Buffer;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getActiveUniform_IILjava_nio_IntBuffer_Ljava_nio_Buffer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getAttachedShaders. It takes two ints and two object references and
		/// returns nothing.
		/// </summary>
		static Delegate cb_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_;
#pragma warning disable 0169
		static Delegate GetGetAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_Handler ()
		{
			if (cb_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_ == null)
				cb_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_GetAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_);
			return cb_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_;
		}

		/// <summary>
		/// Here the Buffer comes before the IntBuffer, the reverse of the active-attribute calls.
		/// The unwrap types below follow that order.
		/// </summary>
		static void n_GetAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Buffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p3 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.GetAttachedShaders (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_;
		public unsafe void GetAttachedShaders (int p0, int p1, global::Java.Nio.Buffer p2, global::Java.Nio.IntBuffer p3)
		{
			if (id_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_ == IntPtr.Zero)
				id_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getAttachedShaders", "(IILjava/nio/Buffer;Ljava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getAttachedShaders_IILjava_nio_Buffer_Ljava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// Callback cache for getAttribLocation. Its Func returns int, the one primitive result
		/// among the callbacks shown.
		/// </summary>
		static Delegate cb_getAttribLocation_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAttribLocation_ILjava_lang_String_Handler ()
		{
			if (cb_getAttribLocation_ILjava_lang_String_ == null)
				cb_getAttribLocation_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_GetAttribLocation_ILjava_lang_String_);
			return cb_getAttribLocation_ILjava_lang_String_;
		}

		/// <summary>
		/// The string argument arrives as a Java string handle. The int result goes back unchanged,
		/// because JNI passes int by value.
		/// </summary>
		static int n_GetAttribLocation_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Read with DoNotTransfer, because the Java caller still owns the string reference.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetAttribLocation (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getAttribLocation_ILjava_lang_String_;
		/// <summary>
		/// Unlike the buffer methods, this method must convert its string argument. A Java string
		/// is created for the call and released after it.
		/// </summary>
		public unsafe int GetAttribLocation (int p0, string p1)
		{
			if (id_getAttribLocation_ILjava_lang_String_ == IntPtr.Zero)
				id_getAttribLocation_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAttribLocation", "(ILjava/lang/String;)I");
			// NewString makes a fresh local reference that this method owns and must delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The int result needs no conversion.
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getAttribLocation_ILjava_lang_String_, __args);
			// Deleted only after the call, because Java reads the string during it. Without this
			// step, each call would leave one more local reference in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Callback cache for getBooleanv. It takes one int and one Buffer reference.
		/// </summary>
		static Delegate cb_getBooleanv_ILjava_nio_Buffer_;
#pragma warning disable 0169
		static Delegate GetGetBooleanv_ILjava_nio_Buffer_Handler ()
		{
			if (cb_getBooleanv_ILjava_nio_Buffer_ == null)
				cb_getBooleanv_ILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GetBooleanv_ILjava_nio_Buffer_);
			return cb_getBooleanv_ILjava_nio_Buffer_;
		}

		static void n_GetBooleanv_ILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Buffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetBooleanv (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_getBooleanv_ILjava_nio_Buffer_;
		/// <summary>
		/// The parameter is declared as a plain Buffer rather than a typed buffer, so any Buffer
		/// subtype can be passed through to Java.
		/// </summary>
		public unsafe void GetBooleanv (int p0, global::Java.Nio.Buffer p1)
		{
			if (id_getBooleanv_ILjava_nio_Buffer_ == IntPtr.Zero)
				id_getBooleanv_ILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "getBooleanv", "(ILjava/nio/Buffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getBooleanv_ILjava_nio_Buffer_, __args);
		}

		/// <summary>
		/// Callback cache for getBufferParameteriv. It takes two ints followed by an IntBuffer
		/// reference.
		/// </summary>
		static Delegate cb_getBufferParameteriv_IILjava_nio_IntBuffer_;
#pragma warning disable 0169
		static Delegate GetGetBufferParameteriv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_getBufferParameteriv_IILjava_nio_IntBuffer_ == null)
				cb_getBufferParameteriv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetBufferParameteriv_IILjava_nio_IntBuffer_);
			return cb_getBufferParameteriv_IILjava_nio_IntBuffer_;
		}

		static void n_GetBufferParameteriv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetBufferParameteriv (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_getBufferParameteriv_IILjava_nio_IntBuffer_;
		/// <summary>
		/// Packs two ints and the IntBuffer into three slots to match "(IILjava/nio/IntBuffer;)V".
		/// </summary>
		public unsafe void GetBufferParameteriv (int p0, int p1, global::Java.Nio.IntBuffer p2)
		{
			if (id_getBufferParameteriv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_getBufferParameteriv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getBufferParameteriv", "(IILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getBufferParameteriv_IILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// Callback cache for getFloatv. The unwrapping below uses FloatBuffer, not IntBuffer.
		/// </summary>
		static Delegate cb_getFloatv_ILjava_nio_FloatBuffer_;
#pragma warning disable 0169
		static Delegate GetGetFloatv_ILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_getFloatv_ILjava_nio_FloatBuffer_ == null)
				cb_getFloatv_ILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GetFloatv_ILjava_nio_FloatBuffer_);
			return cb_getFloatv_ILjava_nio_FloatBuffer_;
		}

		static void n_GetFloatv_ILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.FloatBuffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetFloatv (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_getFloatv_ILjava_nio_FloatBuffer_;
		/// <summary>
		/// Same two-slot shape as getIntegerv, but the descriptor names FloatBuffer. The lookup
		/// would fail if an IntBuffer descriptor were used here.
		/// </summary>
		public unsafe void GetFloatv (int p0, global::Java.Nio.FloatBuffer p1)
		{
			if (id_getFloatv_ILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_getFloatv_ILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "getFloatv", "(ILjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getFloatv_ILjava_nio_FloatBuffer_, __args);
		}

		/// <summary>
		/// Callback cache for getFramebufferAttachmentParameteriv. It takes three ints followed by
		/// an IntBuffer reference.
		/// </summary>
		static Delegate cb_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_;
#pragma warning disable 0169
		static Delegate GetGetFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_Handler ()
		{
			if (cb_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_ == null)
				cb_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_GetFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_);
			return cb_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_;
		}

		static void n_GetFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p3 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.GetFramebufferAttachmentParameteriv (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_;
		/// <summary>
		/// Four slots: three ints in positions 0 to 2, then the IntBuffer in position 3, matching
		/// "(IIILjava/nio/IntBuffer;)V".
		/// </summary>
		public unsafe void GetFramebufferAttachmentParameteriv (int p0, int p1, int p2, global::Java.Nio.IntBuffer p3)
		{
			if (id_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getFramebufferAttachmentParameteriv", "(IIILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getFramebufferAttachmentParameteriv_IIILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// Callback cache for getIntegerv. It takes one int and one IntBuffer reference.
		/// </summary>
		static Delegate cb_getIntegerv_ILjava_nio_IntBuffer_;
#pragma warning disable 0169
		static Delegate GetGetIntegerv_ILjava_nio_IntBuffer_Handler ()
		{
			if (cb_getIntegerv_ILjava_nio_IntBuffer_ == null)
				cb_getIntegerv_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GetIntegerv_ILjava_nio_IntBuffer_);
			return cb_getIntegerv_ILjava_nio_IntBuffer_;
		}

		static void n_GetIntegerv_ILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetIntegerv (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_getIntegerv_ILjava_nio_IntBuffer_;
		public unsafe void GetIntegerv (int p0, global::Java.Nio.IntBuffer p1)
		{
			if (id_getIntegerv_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_getIntegerv_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getIntegerv", "(ILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getIntegerv_ILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// Callback cache for getProgramInfoLog. Its Func takes one int and returns a Java string
		/// reference.
		/// </summary>
		static Delegate cb_getProgramInfoLog_I;
#pragma warning disable 0169
		static Delegate GetGetProgramInfoLog_IHandler ()
		{
			if (cb_getProgramInfoLog_I == null)
				cb_getProgramInfoLog_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetProgramInfoLog_I);
			return cb_getProgramInfoLog_I;
		}

		/// <summary>
		/// Calls the managed GetProgramInfoLog and turns its string into a new Java string returned
		/// to the caller.
		/// </summary>
		static IntPtr n_GetProgramInfoLog_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetProgramInfoLog (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getProgramInfoLog_I;
		public unsafe string GetProgramInfoLog (int p0)
		{
			if (id_getProgramInfoLog_I == IntPtr.Zero)
				id_getProgramInfoLog_I = JNIEnv.GetMethodID (class_ref, "getProgramInfoLog", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is converted and then released through
			// TransferLocalRef, in the same way as GetActiveAttrib.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getProgramInfoLog_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getProgramiv. It takes two ints followed by an IntBuffer reference.
		/// </summary>
		static Delegate cb_getProgramiv_IILjava_nio_IntBuffer_;
#pragma warning disable 0169
		static Delegate GetGetProgramiv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_getProgramiv_IILjava_nio_IntBuffer_ == null)
				cb_getProgramiv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetProgramiv_IILjava_nio_IntBuffer_);
			return cb_getProgramiv_IILjava_nio_IntBuffer_;
		}

		static void n_GetProgramiv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetProgramiv (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_getProgramiv_IILjava_nio_IntBuffer_;
		/// <summary>
		/// Three-slot packing matching "(IILjava/nio/IntBuffer;)V", the same shape as
		/// getBufferParameteriv.
		/// </summary>
		public unsafe void GetProgramiv (int p0, int p1, global::Java.Nio.IntBuffer p2)
		{
			if (id_getProgramiv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_getProgramiv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getProgramiv", "(IILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getProgramiv_IILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// Callback cache for getRenderbufferParameteriv. Its delegate type is the same as
		/// getProgramiv's.
		/// </summary>
		static Delegate cb_getRenderbufferParameteriv_IILjava_nio_IntBuffer_;
#pragma warning disable 0169
		static Delegate GetGetRenderbufferParameteriv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_getRenderbufferParameteriv_IILjava_nio_IntBuffer_ == null)
				cb_getRenderbufferParameteriv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetRenderbufferParameteriv_IILjava_nio_IntBuffer_);
			return cb_getRenderbufferParameteriv_IILjava_nio_IntBuffer_;
		}

		static void n_GetRenderbufferParameteriv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetRenderbufferParameteriv (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_getRenderbufferParameteriv_IILjava_nio_IntBuffer_;
		public unsafe void GetRenderbufferParameteriv (int p0, int p1, global::Java.Nio.IntBuffer p2)
		{
			if (id_getRenderbufferParameteriv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_getRenderbufferParameteriv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getRenderbufferParameteriv", "(IILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getRenderbufferParameteriv_IILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// Callback cache for getShaderInfoLog. Its shape is the same as getProgramInfoLog's: one
		/// int in, one Java string reference out.
		/// </summary>
		static Delegate cb_getShaderInfoLog_I;
#pragma warning disable 0169
		static Delegate GetGetShaderInfoLog_IHandler ()
		{
			if (cb_getShaderInfoLog_I == null)
				cb_getShaderInfoLog_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetShaderInfoLog_I);
			return cb_getShaderInfoLog_I;
		}

		static IntPtr n_GetShaderInfoLog_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetShaderInfoLog (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getShaderInfoLog_I;
		/// <summary>
		/// Forwards the int to Java getShaderInfoLog. The returned String's local reference is read
		/// and then released.
		/// </summary>
		public unsafe string GetShaderInfoLog (int p0)
		{
			if (id_getShaderInfoLog_I == IntPtr.Zero)
				id_getShaderInfoLog_I = JNIEnv.GetMethodID (class_ref, "getShaderInfoLog", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getShaderInfoLog_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getShaderPrecisionFormat. Its Action takes two ints and two object
		/// references after the environment pointer and the receiver, and returns nothing.
		/// </summary>
		static Delegate cb_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getShaderPrecisionFormat callback on first request and returns the cached
		/// delegate after that.
		/// </summary>
		static Delegate GetGetShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_Handler ()
		{
			if (cb_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_ == null)
				cb_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_GetShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_);
			return cb_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_;
		}
#pragma warning restore 0169
	}
}
