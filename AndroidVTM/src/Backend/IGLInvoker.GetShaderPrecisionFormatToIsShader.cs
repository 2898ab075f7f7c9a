/*
 * Passes a set of GL-named query and state calls both ways between managed code and a Java object
 * that implements IGL. In the managed-to-Java direction, each public method looks up its Java
 * method ID once, caches it in a static id_ field, packs its arguments into a stack-allocated
 * JValue array and calls the Java method on this object's Handle. In the Java-to-managed
 * direction, each static n_ callback turns the raw JNI handles back into managed objects without
 * taking ownership and forwards to the managed IGL implementation. The matching Get...Handler
 * methods build that callback's delegate once and keep it in a static cb_ field. Java strings made
 * for outgoing arguments are local references that the method deletes once the Java call returns.
 */
using System;
using System.Text;

using Android.OS;
using Android.Graphics;
using Android.Runtime;
using Java.Nio;

namespace Org.Jalmerel.Backend {
	internal partial class IGLInvoker : global::Java.Lang.Object, IGL {

		/// <summary>
		/// Runs when Java calls getShaderPrecisionFormat on an object whose implementation is
		/// managed. DoNotTransfer wraps each incoming handle without taking over the JNI reference,
		/// so the caller still owns range and precision and this method never frees them.
		/// </summary>
		static void n_GetShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int shadertype, int precisiontype, IntPtr native_range, IntPtr native_precision)
		{
			// Resolves the Java-side receiver back to the managed IGL instance that backs it;
			// every n_ callback here starts with this step.
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer range = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_range, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer precision = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_precision, JniHandleOwnership.DoNotTransfer);
			// Both buffers are passed through as the same Java objects, so anything the
			// implementation writes into them is visible to the Java caller once this returns.
			__this.GetShaderPrecisionFormat (shadertype, precisiontype, range, precision);
		}

		/// <summary>
		/// Calls the Java getShaderPrecisionFormat on this object. Results come back through the
		/// two IntBuffers, which the Java side fills; the method itself returns nothing.
		/// </summary>
		public unsafe void GetShaderPrecisionFormat (int shadertype, int precisiontype, Java.Nio.IntBuffer range, Java.Nio.IntBuffer precision)
		{
			// The method ID is looked up by name and JNI signature only on the first call and
			// reused afterwards. In the signature, "II" means two int parameters, each
			// "Ljava/nio/IntBuffer;" one IntBuffer parameter, and the trailing "V" a void return.
			// The name and signature must match the Java method exactly, or the lookup fails.
			if (id_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_ == IntPtr.Zero)
				id_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getShaderPrecisionFormat", "(IILjava/nio/IntBuffer;Ljava/nio/IntBuffer;)V");
			// stackalloc places the four arguments in this method's stack frame, so the memory
			// needs no pinning and is released on return. JNI reads it only during CallVoidMethod.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (shadertype);
			__args [1] = new JValue (precisiontype);
			// A JValue built from a Java.Lang.Object carries that object's JNI handle, so the Java
			// method gets the same buffer the managed caller holds.
			__args [2] = new JValue (range);
			__args [3] = new JValue (precision);
			// Dispatches on the object's own Handle, so an override in the Java class is the one
			// that runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// Creates the delegate for the getShaderSource callback on first request and returns the
		/// same cached instance afterwards. The Action type lists the JNI env, the receiver, two
		/// ints and two object handles, in the same order as n_GetShaderSource's parameters.
		/// </summary>
		static Delegate GetGetShaderSource_IILjava_nio_Buffer_Ljava_lang_String_Handler ()
		{
			if (cb_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_ == null)
				cb_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_GetShaderSource_IILjava_nio_Buffer_Ljava_lang_String_);
			return cb_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java getShaderSource call to the managed implementation. The length buffer is
		/// wrapped as a managed object, while the source string is copied into a new managed
		/// string.
		/// </summary>
		static void n_GetShaderSource_IILjava_nio_Buffer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int shader, int bufsize, IntPtr native_length, IntPtr native_source)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Buffer length = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_length, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the Java string's characters and leaves the
			// incoming local reference to the JNI caller.
			string source = JNIEnv.GetString (native_source, JniHandleOwnership.DoNotTransfer);
			__this.GetShaderSource (shader, bufsize, length, source);
		}

		/// <summary>
		/// Unlike the buffer parameters, source travels into Java as a fresh java.lang.String built
		/// from the managed string for this one call.
		/// </summary>
		public unsafe void GetShaderSource (int shader, int bufsize, Java.Nio.Buffer length, string source)
		{
			if (id_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_ == IntPtr.Zero)
				id_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getShaderSource", "(IILjava/nio/Buffer;Ljava/lang/String;)V");
			// NewString creates a JNI local reference that this method owns and must release
			// itself.
			IntPtr native_source = JNIEnv.NewString (source);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (shader);
			__args [1] = new JValue (bufsize);
			__args [2] = new JValue (length);
			__args [3] = new JValue (native_source);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_, __args);
			// Deleting the local reference after the call keeps repeated calls from filling the
			// JNI local reference table. The Java method has already returned by this point, so it
			// no longer needs the string.
			JNIEnv.DeleteLocalRef (native_source);
		}

		/// <summary>
		/// Builds the delegate for getShaderiv once and caches it in
		/// cb_getShaderiv_IILjava_nio_IntBuffer_, so repeated registrations share one wrapper.
		/// </summary>
		static Delegate GetGetShaderiv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_getShaderiv_IILjava_nio_IntBuffer_ == null)
				cb_getShaderiv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetShaderiv_IILjava_nio_IntBuffer_);
			return cb_getShaderiv_IILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Forwards getShaderiv from Java. The third argument is named p2 because it is the third
		/// positional parameter, and the result of the query is written into that IntBuffer.
		/// </summary>
		static void n_GetShaderiv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int shader, int pname, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetShaderiv (shader, pname, p2);
		}

		/// <summary>
		/// Passes shader and pname as two ints, per the "(IILjava/nio/IntBuffer;)V" signature, and
		/// gets its result back through p2 rather than a return value.
		/// </summary>
		public unsafe void GetShaderiv (int shader, int pname, Java.Nio.IntBuffer p2)
		{
			if (id_getShaderiv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_getShaderiv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getShaderiv", "(IILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (shader);
			__args [1] = new JValue (pname);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getShaderiv_IILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// This handler's delegate type is a Func ending in IntPtr, because the callback must hand
		/// a Java string handle back to the JNI caller.
		/// </summary>
		static Delegate GetGetString_IHandler ()
		{
			if (cb_getString_I == null)
				cb_getString_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetString_I);
			return cb_getString_I;
		}

		/// <summary>
		/// Calls the managed GetString and converts its result into a new Java string. The handle
		/// returned goes back to Java as the method's return value.
		/// </summary>
		static IntPtr n_GetString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString produces a fresh local reference. Returning it passes it to the Java
			// caller, so it is not deleted here.
			var __ret = JNIEnv.NewString (__this.GetString (p0));
			return __ret;
		}

		/// <summary>
		/// Calls the Java getString(int) and converts the returned java.lang.String into a managed
		/// string. The "(I)Ljava/lang/String;" signature means one int parameter and a String
		/// result.
		/// </summary>
		public unsafe string GetString (int name)
		{
			if (id_getString_I == IntPtr.Zero)
				id_getString_I = JNIEnv.GetMethodID (class_ref, "getString", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (name);
			// CallObjectMethod returns a local reference. TransferLocalRef lets GetString copy the
			// characters and then release that reference, so nothing is left to delete here.
			var __rsval = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getString_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Delegate factory for getTexParameterfv; the float variant uses the same Action shape as
		/// the int variants, since a FloatBuffer arrives as an IntPtr handle too.
		/// </summary>
		static Delegate GetGetTexParameterfv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_getTexParameterfv_IILjava_nio_FloatBuffer_ == null)
				cb_getTexParameterfv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetTexParameterfv_IILjava_nio_FloatBuffer_);
			return cb_getTexParameterfv_IILjava_nio_FloatBuffer_;
		}

		static void n_GetTexParameterfv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int target, int pname, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.FloatBuffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetTexParameterfv (target, pname, p2);
		}

		/// <summary>
		/// Forwards to the Java getTexParameterfv. The values for target and pname land in the
		/// FloatBuffer p2, matching the "(IILjava/nio/FloatBuffer;)V" signature.
		/// </summary>
		public unsafe void GetTexParameterfv (int target, int pname, Java.Nio.FloatBuffer p2)
		{
			if (id_getTexParameterfv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_getTexParameterfv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "getTexParameterfv", "(IILjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (target);
			__args [1] = new JValue (pname);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getTexParameterfv_IILjava_nio_FloatBuffer_, __args);
		}

		/// <summary>
		/// Caches the getTexParameteriv callback delegate. It differs from the fv handler only in
		/// the buffer type the n_ method wraps.
		/// </summary>
		static Delegate GetGetTexParameteriv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_getTexParameteriv_IILjava_nio_IntBuffer_ == null)
				cb_getTexParameteriv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetTexParameteriv_IILjava_nio_IntBuffer_);
			return cb_getTexParameteriv_IILjava_nio_IntBuffer_;
		}

		static void n_GetTexParameteriv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int target, int pname, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetTexParameteriv (target, pname, p2);
		}

		/// <summary>
		/// Integer counterpart of GetTexParameterfv: same argument order and lookup pattern, but it
		/// takes an IntBuffer and uses its own cached method ID.
		/// </summary>
		public unsafe void GetTexParameteriv (int target, int pname, Java.Nio.IntBuffer p2)
		{
			if (id_getTexParameteriv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_getTexParameteriv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getTexParameteriv", "(IILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (target);
			__args [1] = new JValue (pname);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getTexParameteriv_IILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// The delegate here is a Func ending in int, because getUniformLocation returns a value to
		/// Java instead of filling a buffer.
		/// </summary>
		static Delegate GetGetUniformLocation_ILjava_lang_String_Handler ()
		{
			if (cb_getUniformLocation_ILjava_lang_String_ == null)
				cb_getUniformLocation_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_GetUniformLocation_ILjava_lang_String_);
			return cb_getUniformLocation_ILjava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java name into a managed string, asks the managed implementation for
		/// the location and returns that int straight to Java.
		/// </summary>
		static int n_GetUniformLocation_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int program, IntPtr native_name)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetUniformLocation (program, name);
			return __ret;
		}

		/// <summary>
		/// Sends the program id and a temporary Java copy of name to getUniformLocation and returns
		/// the int that Java produces.
		/// </summary>
		public unsafe int GetUniformLocation (int program, string name)
		{
			if (id_getUniformLocation_ILjava_lang_String_ == IntPtr.Zero)
				id_getUniformLocation_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUniformLocation", "(ILjava/lang/String;)I");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (program);
			__args [1] = new JValue (native_name);
			// The result is read into __rsval before the string reference is deleted, so the
			// delete cannot affect the returned value.
			int __rsval = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getUniformLocation_ILjava_lang_String_, __args);
			// Frees the temporary Java string made from name. It is only needed for the duration
			// of the call.
			JNIEnv.DeleteLocalRef (native_name);
			return __rsval;
		}

		/// <summary>
		/// Lazily creates and caches the delegate for getUniformfv callbacks coming from Java.
		/// </summary>
		static Delegate GetGetUniformfv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_getUniformfv_IILjava_nio_FloatBuffer_ == null)
				cb_getUniformfv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetUniformfv_IILjava_nio_FloatBuffer_);
			return cb_getUniformfv_IILjava_nio_FloatBuffer_;
		}

		static void n_GetUniformfv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int program, int location, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.FloatBuffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetUniformfv (program, location, p2);
		}

		/// <summary>
		/// Queries a uniform's float value(s) from Java. The program and location ints are passed
		/// in that order, and the values are written into the FloatBuffer p2.
		/// </summary>
		public unsafe void GetUniformfv (int program, int location, Java.Nio.FloatBuffer p2)
		{
			if (id_getUniformfv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_getUniformfv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "getUniformfv", "(IILjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (program);
			__args [1] = new JValue (location);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getUniformfv_IILjava_nio_FloatBuffer_, __args);
		}

		/// <summary>
		/// Delegate factory for getUniformiv, following the same check-then-create pattern as the
		/// other handlers.
		/// </summary>
		static Delegate GetGetUniformiv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_getUniformiv_IILjava_nio_IntBuffer_ == null)
				cb_getUniformiv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetUniformiv_IILjava_nio_IntBuffer_);
			return cb_getUniformiv_IILjava_nio_IntBuffer_;
		}

		static void n_GetUniformiv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int program, int location, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetUniformiv (program, location, p2);
		}

		/// <summary>
		/// Integer form of GetUniformfv; the results come back through the IntBuffer p2.
		/// </summary>
		public unsafe void GetUniformiv (int program, int location, Java.Nio.IntBuffer p2)
		{
			if (id_getUniformiv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_getUniformiv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getUniformiv", "(IILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (program);
			__args [1] = new JValue (location);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getUniformiv_IILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// Caches the getVertexAttribPointerv callback delegate. Its last parameter is a plain
		/// java.nio.Buffer handle rather than a typed buffer.
		/// </summary>
		static Delegate GetGetVertexAttribPointerv_IILjava_nio_Buffer_Handler ()
		{
			if (cb_getVertexAttribPointerv_IILjava_nio_Buffer_ == null)
				cb_getVertexAttribPointerv_IILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetVertexAttribPointerv_IILjava_nio_Buffer_);
			return cb_getVertexAttribPointerv_IILjava_nio_Buffer_;
		}

		static void n_GetVertexAttribPointerv_IILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int index, int pname, IntPtr native_pointer)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The pointer argument is wrapped as the general Java.Nio.Buffer type, so any NIO
			// buffer subclass Java passes is accepted.
			global::Java.Nio.Buffer pointer = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_pointer, JniHandleOwnership.DoNotTransfer);
			__this.GetVertexAttribPointerv (index, pname, pointer);
		}

		/// <summary>
		/// Forwards index and pname to the Java getVertexAttribPointerv, with pointer as the buffer
		/// it reports into, per the "(IILjava/nio/Buffer;)V" signature.
		/// </summary>
		public unsafe void GetVertexAttribPointerv (int index, int pname, Java.Nio.Buffer pointer)
		{
			if (id_getVertexAttribPointerv_IILjava_nio_Buffer_ == IntPtr.Zero)
				id_getVertexAttribPointerv_IILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "getVertexAttribPointerv", "(IILjava/nio/Buffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (index);
			__args [1] = new JValue (pname);
			__args [2] = new JValue (pointer);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getVertexAttribPointerv_IILjava_nio_Buffer_, __args);
		}

		/// <summary>
		/// Builds and caches the delegate for getVertexAttribfv callbacks.
		/// </summary>
		static Delegate GetGetVertexAttribfv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_getVertexAttribfv_IILjava_nio_FloatBuffer_ == null)
				cb_getVertexAttribfv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetVertexAttribfv_IILjava_nio_FloatBuffer_);
			return cb_getVertexAttribfv_IILjava_nio_FloatBuffer_;
		}

		static void n_GetVertexAttribfv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int index, int pname, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.FloatBuffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetVertexAttribfv (index, pname, p2);
		}

		/// <summary>
		/// Calls the Java getVertexAttribfv with the attribute index and pname; the values arrive
		/// in the FloatBuffer p2.
		/// </summary>
		public unsafe void GetVertexAttribfv (int index, int pname, Java.Nio.FloatBuffer p2)
		{
			if (id_getVertexAttribfv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_getVertexAttribfv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "getVertexAttribfv", "(IILjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (index);
			__args [1] = new JValue (pname);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getVertexAttribfv_IILjava_nio_FloatBuffer_, __args);
		}

		/// <summary>
		/// Delegate factory for getVertexAttribiv, the int-buffer twin of the fv handler above.
		/// </summary>
		static Delegate GetGetVertexAttribiv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_getVertexAttribiv_IILjava_nio_IntBuffer_ == null)
				cb_getVertexAttribiv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetVertexAttribiv_IILjava_nio_IntBuffer_);
			return cb_getVertexAttribiv_IILjava_nio_IntBuffer_;
		}

		static void n_GetVertexAttribiv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int index, int pname, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetVertexAttribiv (index, pname, p2);
		}

		/// <summary>
		/// Same as GetVertexAttribfv except that it takes an IntBuffer and uses its own cached
		/// method ID.
		/// </summary>
		public unsafe void GetVertexAttribiv (int index, int pname, Java.Nio.IntBuffer p2)
		{
			if (id_getVertexAttribiv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_getVertexAttribiv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getVertexAttribiv", "(IILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (index);
			__args [1] = new JValue (pname);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getVertexAttribiv_IILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// The hint callback takes only two ints and returns nothing, so its Action has four type
		/// arguments: env, receiver, target and mode.
		/// </summary>
		static Delegate GetHint_IIHandler ()
		{
			if (cb_hint_II == null)
				cb_hint_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Hint_II);
			return cb_hint_II;
		}

		static void n_Hint_II (IntPtr jnienv, IntPtr native__this, int target, int mode)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hint (target, mode);
		}

		/// <summary>
		/// Passes target and mode to the Java hint method. The "(II)V" signature has no object
		/// arguments, so there are no local references to release.
		/// </summary>
		public unsafe void Hint (int target, int mode)
		{
			if (id_hint_II == IntPtr.Zero)
				id_hint_II = JNIEnv.GetMethodID (class_ref, "hint", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (target);
			__args [1] = new JValue (mode);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_hint_II, __args);
		}

		/// <summary>
		/// Boolean-returning callbacks use Func&lt;..., bool&gt;, which lets the managed result be
		/// returned to Java as a JNI boolean.
		/// </summary>
		static Delegate GetIsBuffer_IHandler ()
		{
			if (cb_isBuffer_I == null)
				cb_isBuffer_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsBuffer_I);
			return cb_isBuffer_I;
		}

		/// <summary>
		/// Forwards Java's isBuffer to the managed implementation and returns its answer unchanged.
		/// </summary>
		static bool n_IsBuffer_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsBuffer (p0);
			return __ret;
		}

		/// <summary>
		/// Asks the Java object whether the given id is a buffer. "(I)Z" is one int in and a
		/// boolean out.
		/// </summary>
		public unsafe bool IsBuffer (int buffer)
		{
			if (id_isBuffer_I == IntPtr.Zero)
				id_isBuffer_I = JNIEnv.GetMethodID (class_ref, "isBuffer", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (buffer);
			// CallBooleanMethod converts the JNI boolean to a C# bool, so callers get true or
			// false with no further checks.
			bool __rsval = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isBuffer_I, __args);
			return __rsval;
		}

		/// <summary>
		/// Caches the delegate for isEnabled callbacks, in the same way as the other boolean
		/// queries.
		/// </summary>
		static Delegate GetIsEnabled_IHandler ()
		{
			if (cb_isEnabled_I == null)
				cb_isEnabled_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsEnabled_I);
			return cb_isEnabled_I;
		}

		static bool n_IsEnabled_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsEnabled (p0);
			return __ret;
		}

		/// <summary>
		/// Queries the Java side for whether capability cap is enabled; it has the same shape as
		/// the other single-int boolean checks.
		/// </summary>
		public unsafe bool IsEnabled (int cap)
		{
			if (id_isEnabled_I == IntPtr.Zero)
				id_isEnabled_I = JNIEnv.GetMethodID (class_ref, "isEnabled", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cap);
			bool __rsval = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isEnabled_I, __args);
			return __rsval;
		}

		/// <summary>
		/// Delegate factory for isFramebuffer. The n_ method it wraps names its argument
		/// framebuffer rather than p0, but the callback shape is unchanged.
		/// </summary>
		static Delegate GetIsFramebuffer_IHandler ()
		{
			if (cb_isFramebuffer_I == null)
				cb_isFramebuffer_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsFramebuffer_I);
			return cb_isFramebuffer_I;
		}

		static bool n_IsFramebuffer_I (IntPtr jnienv, IntPtr native__this, int framebuffer)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsFramebuffer (framebuffer);
			return __ret;
		}

		/// <summary>
		/// Returns whatever the Java isFramebuffer reports for the given id, after the usual
		/// one-time method ID lookup.
		/// </summary>
		public unsafe bool IsFramebuffer (int framebuffer)
		{
			if (id_isFramebuffer_I == IntPtr.Zero)
				id_isFramebuffer_I = JNIEnv.GetMethodID (class_ref, "isFramebuffer", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (framebuffer);
			bool __rsval = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isFramebuffer_I, __args);
			return __rsval;
		}

		/// <summary>
		/// Builds and caches the isProgram callback delegate.
		/// </summary>
		static Delegate GetIsProgram_IHandler ()
		{
			if (cb_isProgram_I == null)
				cb_isProgram_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsProgram_I);
			return cb_isProgram_I;
		}

		static bool n_IsProgram_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsProgram (p0);
			return __ret;
		}

		/// <summary>
		/// Forwards program to the Java isProgram and returns its boolean result.
		/// </summary>
		public unsafe bool IsProgram (int program)
		{
			if (id_isProgram_I == IntPtr.Zero)
				id_isProgram_I = JNIEnv.GetMethodID (class_ref, "isProgram", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (program);
			bool __rsval = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isProgram_I, __args);
			return __rsval;
		}

		/// <summary>
		/// Delegate factory for isRenderbuffer callbacks from Java.
		/// </summary>
		static Delegate GetIsRenderbuffer_IHandler ()
		{
			if (cb_isRenderbuffer_I == null)
				cb_isRenderbuffer_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsRenderbuffer_I);
			return cb_isRenderbuffer_I;
		}

		static bool n_IsRenderbuffer_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsRenderbuffer (p0);
			return __ret;
		}

		/// <summary>
		/// Checks the renderbuffer id through the Java isRenderbuffer method, reusing the cached
		/// method ID after the first call.
		/// </summary>
		public unsafe bool IsRenderbuffer (int renderbuffer)
		{
			if (id_isRenderbuffer_I == IntPtr.Zero)
				id_isRenderbuffer_I = JNIEnv.GetMethodID (class_ref, "isRenderbuffer", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (renderbuffer);
			bool __rsval = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isRenderbuffer_I, __args);
			return __rsval;
		}

		/// <summary>
		/// Builds and caches the isShader callback delegate.
		/// </summary>
		static Delegate GetIsShader_IHandler ()
		{
			if (cb_isShader_I == null)
				cb_isShader_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsShader_I);
			return cb_isShader_I;
		}

		static bool n_IsShader_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsShader (p0);
			return __ret;
		}

		/// <summary>
		/// Asks the Java isShader whether shader names a shader object. The ID cached in
		/// id_isShader_I is shared by every instance, since the field is looked up against
		/// class_ref.
		/// </summary>
		public unsafe bool IsShader (int shader)
		{
			if (id_isShader_I == IntPtr.Zero)
				id_isShader_I = JNIEnv.GetMethodID (class_ref, "isShader", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (shader);
			bool __rsval = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isShader_I, __args);
			return __rsval;
		}

		/// <summary>
		/// Creates the delegate for isTexture callbacks on first use and returns the cached one
		/// afterwards, following the same pattern as the other boolean query handlers.
		/// </summary>
		static Delegate GetIsTexture_IHandler ()
		{
			if (cb_isTexture_I == null)
				cb_isTexture_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsTexture_I);
			return cb_isTexture_I;
		}

	}
}
