/*
 * Bridges texture-parameter, texSubImage2D and uniform calls between managed code and a Java
 * object that implements IGL, through JNI. Each public method looks up the Java method ID on first
 * use and caches it in a static id_ field. It then packs its arguments into a stack-allocated
 * JValue array in parameter order and calls the void Java method on this wrapper's handle. Each
 * Get…Handler lazily builds and caches a delegate around its static n_ method. That n_ method
 * turns a call coming from Java back into managed objects and forwards it through IGL. The cached
 * IDs, the cached delegates and class_ref are static state shared by all instances.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend
{

	internal partial class IGLInvoker : Java.Lang.Object, global::Org.Jalmerel.Backend.IGL {
		/// <summary>
		/// Calls the Java texParameteri on the object behind this wrapper. The three ints pass
		/// through unchanged and nothing comes back.
		/// </summary>
		public unsafe void TexParameteri (int p0, int p1, int p2)
		{
			// IntPtr.Zero means the ID has not been looked up yet. Two threads racing here both
			// store the same ID, because a JNI method ID is fixed for a given class and method.
			if (id_texParameteri_III == IntPtr.Zero)
				id_texParameteri_III = JNIEnv.GetMethodID (class_ref, "texParameteri", "(III)V");
			// stackalloc keeps the argument block alive only for this call. That is enough because
			// CallVoidMethod reads it before returning. The size 3 equals the number of parameters
			// in the descriptor.
			JValue* __args = stackalloc JValue [3];
			// Slots follow descriptor order, because JNI reads slot n as the type of the n-th
			// parameter. A reordered slot would deliver a value to the wrong parameter.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The cast reads Handle from the Java.Lang.Object base, which is the JNI reference
			// this wrapper holds. The call dispatches virtually, so the Java object's own
			// implementation runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_texParameteri_III, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_TexParameteriv_IILjava_nio_IntBuffer_ on first request and
		/// returns the same cached instance afterwards. The Action type lists the JNI environment,
		/// the Java this, two ints and the buffer reference, with the raw pointers as IntPtr.
		/// </summary>
		static Delegate GetTexParameteriv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_texParameteriv_IILjava_nio_IntBuffer_ == null)
				cb_texParameteriv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_TexParameteriv_IILjava_nio_IntBuffer_);
			return cb_texParameteriv_IILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Entry point for a call arriving from Java. jnienv and native__this come from JNI, the
		/// ints arrive as plain values, and the buffer arrives as a raw object reference.
		/// </summary>
		static void n_TexParameteriv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			// GetObject finds or creates the managed peer for the Java this. DoNotTransfer leaves
			// the JNI reference owned by the caller, so it is not released here. The ! only
			// silences the nullable check and does no test at run time.
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The buffer reference is wrapped the same way, so the managed method sees the same
			// Java buffer object and not a copy of its contents.
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the IGL interface, so whatever implementation backs the peer
			// handles the call.
			__this.TexParameteriv (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards two ints and an IntBuffer to the Java texParameteriv. The buffer is passed as
		/// an object reference, so the Java side works on the caller's buffer object.
		/// </summary>
		public unsafe void TexParameteriv (int p0, int p1, global::Java.Nio.IntBuffer p2)
		{
			if (id_texParameteriv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_texParameteriv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "texParameteriv", "(IILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A JValue built from a Java object holds that object's JNI handle, not the buffer's
			// data.
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_texParameteriv_IILjava_nio_IntBuffer_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handlers. This delegate takes eleven parameters: jnienv,
		/// native__this, eight ints and the buffer reference.
		/// </summary>
		static Delegate GetTexSubImage2D_IIIIIIIILjava_nio_Buffer_Handler ()
		{
			if (cb_texSubImage2D_IIIIIIIILjava_nio_Buffer_ == null)
				cb_texSubImage2D_IIIIIIIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int, IntPtr>) n_TexSubImage2D_IIIIIIIILjava_nio_Buffer_);
			return cb_texSubImage2D_IIIIIIIILjava_nio_Buffer_;
		}

		/// <summary>
		/// The eight ints pass straight through. Only native_p8 needs wrapping, because it is an
		/// object reference.
		/// </summary>
		static void n_TexSubImage2D_IIIIIIIILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, IntPtr native_p8)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wrapped as the general java.nio.Buffer type, so any buffer subclass passed from Java
			// is accepted.
			var p8 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_p8, JniHandleOwnership.DoNotTransfer)!;
			__this.TexSubImage2D (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards eight ints and a Buffer to the Java texSubImage2D, the longest argument list
		/// among these methods.
		/// </summary>
		public unsafe void TexSubImage2D (int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, global::Java.Nio.Buffer p8)
		{
			if (id_texSubImage2D_IIIIIIIILjava_nio_Buffer_ == IntPtr.Zero)
				id_texSubImage2D_IIIIIIIILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "texSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V");
			// Nine slots: p0 through p7 fill slots 0 to 7 and the Buffer fills slot 8, matching
			// the nine parameters of the descriptor. Swapping p6 and p7 here would still compile,
			// but Java would receive the two values in each other's places.
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			// The Buffer goes last, matching the final L…; entry in the descriptor.
			__args [8] = new JValue (p8);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_texSubImage2D_IIIIIIIILjava_nio_Buffer_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform1f_IF. Its Action type carries an int and a float after
		/// the two JNI pointers.
		/// </summary>
		static Delegate GetUniform1f_IFHandler ()
		{
			if (cb_uniform1f_IF == null)
				cb_uniform1f_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_Uniform1f_IF);
			return cb_uniform1f_IF;
		}

		/// <summary>
		/// The float parameter arrives as a C# float, matching the F of the descriptor, so no
		/// conversion is needed.
		/// </summary>
		static void n_Uniform1f_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform1f (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an int and a float to the Java uniform1f. The JValue float constructor fills the
		/// float member, which JNI reads for the F parameter.
		/// </summary>
		public unsafe void Uniform1f (int p0, float p1)
		{
			if (id_uniform1f_IF == IntPtr.Zero)
				id_uniform1f_IF = JNIEnv.GetMethodID (class_ref, "uniform1f", "(IF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform1f_IF, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform1fv_IILjava_nio_FloatBuffer_. The vector handlers for
		/// 1fv, 2fv, 3fv, 4fv, 1iv, 2iv, 3iv and 4iv all share the delegate shape of two ints plus
		/// one IntPtr.
		/// </summary>
		static Delegate GetUniform1fv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_uniform1fv_IILjava_nio_FloatBuffer_ == null)
				cb_uniform1fv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform1fv_IILjava_nio_FloatBuffer_);
			return cb_uniform1fv_IILjava_nio_FloatBuffer_;
		}

		static void n_Uniform1fv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The FloatBuffer reference is wrapped without taking ownership, as for the other
			// buffer arguments.
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform1fv (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards an int, an int and a FloatBuffer to the Java uniform1fv. The 1fv to 4fv
		/// wrappers differ only in the Java method name, so each caches its own ID.
		/// </summary>
		public unsafe void Uniform1fv (int p0, int p1, global::Java.Nio.FloatBuffer p2)
		{
			if (id_uniform1fv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniform1fv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform1fv", "(IILjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform1fv_IILjava_nio_FloatBuffer_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform1i_II, whose Action type takes two ints after the JNI
		/// pointers.
		/// </summary>
		static Delegate GetUniform1i_IIHandler ()
		{
			if (cb_uniform1i_II == null)
				cb_uniform1i_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Uniform1i_II);
			return cb_uniform1i_II;
		}

		static void n_Uniform1i_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// Rebuilds the managed peer for the Java this before forwarding the two ints through
			// IGL.
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform1i (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends two ints to the Java uniform1i. (II)V has no object parameter, so no handles are
		/// passed besides this.
		/// </summary>
		public unsafe void Uniform1i (int p0, int p1)
		{
			if (id_uniform1i_II == IntPtr.Zero)
				id_uniform1i_II = JNIEnv.GetMethodID (class_ref, "uniform1i", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform1i_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform1iv_IILjava_nio_IntBuffer_.
		/// </summary>
		static Delegate GetUniform1iv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_uniform1iv_IILjava_nio_IntBuffer_ == null)
				cb_uniform1iv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform1iv_IILjava_nio_IntBuffer_);
			return cb_uniform1iv_IILjava_nio_IntBuffer_;
		}

		static void n_Uniform1iv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The IntBuffer is wrapped so that IGL.Uniform1iv receives a managed view of the same
			// Java buffer.
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform1iv (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards two ints and an IntBuffer to the Java uniform1iv. The argument layout is the
		/// same as texParameteriv's, but the ID is cached in its own field.
		/// </summary>
		public unsafe void Uniform1iv (int p0, int p1, global::Java.Nio.IntBuffer p2)
		{
			if (id_uniform1iv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_uniform1iv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform1iv", "(IILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform1iv_IILjava_nio_IntBuffer_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform2f_IFF: one int and two floats after the JNI pointers.
		/// </summary>
		static Delegate GetUniform2f_IFFHandler ()
		{
			if (cb_uniform2f_IFF == null)
				cb_uniform2f_IFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float>) n_Uniform2f_IFF);
			return cb_uniform2f_IFF;
		}

		static void n_Uniform2f_IFF (IntPtr jnienv, IntPtr native__this, int p0, float p1, float p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform2f (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an int and two floats. (IFF)V sets the array size of 3 and the order of the slots.
		/// </summary>
		public unsafe void Uniform2f (int p0, float p1, float p2)
		{
			if (id_uniform2f_IFF == IntPtr.Zero)
				id_uniform2f_IFF = JNIEnv.GetMethodID (class_ref, "uniform2f", "(IFF)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform2f_IFF, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform2fv_IILjava_nio_FloatBuffer_.
		/// </summary>
		static Delegate GetUniform2fv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_uniform2fv_IILjava_nio_FloatBuffer_ == null)
				cb_uniform2fv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform2fv_IILjava_nio_FloatBuffer_);
			return cb_uniform2fv_IILjava_nio_FloatBuffer_;
		}

		static void n_Uniform2fv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform2fv (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards two ints and a FloatBuffer to the Java uniform2fv, with the same layout as
		/// uniform1fv.
		/// </summary>
		public unsafe void Uniform2fv (int p0, int p1, global::Java.Nio.FloatBuffer p2)
		{
			if (id_uniform2fv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniform2fv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform2fv", "(IILjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform2fv_IILjava_nio_FloatBuffer_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform2i_III: three ints after the JNI pointers.
		/// </summary>
		static Delegate GetUniform2i_IIIHandler ()
		{
			if (cb_uniform2i_III == null)
				cb_uniform2i_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_Uniform2i_III);
			return cb_uniform2i_III;
		}

		static void n_Uniform2i_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform2i (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends three ints to the Java uniform2i. Its descriptor (III)V equals texParameteri's,
		/// but the name lookup gives a separate ID, kept in its own field.
		/// </summary>
		public unsafe void Uniform2i (int p0, int p1, int p2)
		{
			if (id_uniform2i_III == IntPtr.Zero)
				id_uniform2i_III = JNIEnv.GetMethodID (class_ref, "uniform2i", "(III)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform2i_III, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform2iv_IILjava_nio_IntBuffer_.
		/// </summary>
		static Delegate GetUniform2iv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_uniform2iv_IILjava_nio_IntBuffer_ == null)
				cb_uniform2iv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform2iv_IILjava_nio_IntBuffer_);
			return cb_uniform2iv_IILjava_nio_IntBuffer_;
		}

		static void n_Uniform2iv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform2iv (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards two ints and an IntBuffer to the Java uniform2iv.
		/// </summary>
		public unsafe void Uniform2iv (int p0, int p1, global::Java.Nio.IntBuffer p2)
		{
			if (id_uniform2iv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_uniform2iv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform2iv", "(IILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform2iv_IILjava_nio_IntBuffer_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform3f_IFFF: one int and three floats after the JNI
		/// pointers.
		/// </summary>
		static Delegate GetUniform3f_IFFFHandler ()
		{
			if (cb_uniform3f_IFFF == null)
				cb_uniform3f_IFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float, float>) n_Uniform3f_IFFF);
			return cb_uniform3f_IFFF;
		}

		static void n_Uniform3f_IFFF (IntPtr jnienv, IntPtr native__this, int p0, float p1, float p2, float p3)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform3f (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an int and three floats. The four slots match the four parameters of (IFFF)V.
		/// </summary>
		public unsafe void Uniform3f (int p0, float p1, float p2, float p3)
		{
			if (id_uniform3f_IFFF == IntPtr.Zero)
				id_uniform3f_IFFF = JNIEnv.GetMethodID (class_ref, "uniform3f", "(IFFF)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform3f_IFFF, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform3fv_IILjava_nio_FloatBuffer_.
		/// </summary>
		static Delegate GetUniform3fv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_uniform3fv_IILjava_nio_FloatBuffer_ == null)
				cb_uniform3fv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform3fv_IILjava_nio_FloatBuffer_);
			return cb_uniform3fv_IILjava_nio_FloatBuffer_;
		}

		static void n_Uniform3fv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform3fv (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards two ints and a FloatBuffer to the Java uniform3fv.
		/// </summary>
		public unsafe void Uniform3fv (int p0, int p1, global::Java.Nio.FloatBuffer p2)
		{
			if (id_uniform3fv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniform3fv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform3fv", "(IILjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform3fv_IILjava_nio_FloatBuffer_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform3i_IIII: four ints after the JNI pointers.
		/// </summary>
		static Delegate GetUniform3i_IIIIHandler ()
		{
			if (cb_uniform3i_IIII == null)
				cb_uniform3i_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_Uniform3i_IIII);
			return cb_uniform3i_IIII;
		}

		static void n_Uniform3i_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform3i (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends four ints to the Java uniform3i. (IIII)V gives an array of four slots.
		/// </summary>
		public unsafe void Uniform3i (int p0, int p1, int p2, int p3)
		{
			if (id_uniform3i_IIII == IntPtr.Zero)
				id_uniform3i_IIII = JNIEnv.GetMethodID (class_ref, "uniform3i", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform3i_IIII, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform3iv_IILjava_nio_IntBuffer_.
		/// </summary>
		static Delegate GetUniform3iv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_uniform3iv_IILjava_nio_IntBuffer_ == null)
				cb_uniform3iv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform3iv_IILjava_nio_IntBuffer_);
			return cb_uniform3iv_IILjava_nio_IntBuffer_;
		}

		static void n_Uniform3iv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform3iv (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards two ints and an IntBuffer to the Java uniform3iv.
		/// </summary>
		public unsafe void Uniform3iv (int p0, int p1, global::Java.Nio.IntBuffer p2)
		{
			if (id_uniform3iv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_uniform3iv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform3iv", "(IILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform3iv_IILjava_nio_IntBuffer_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform4f_IFFFF: one int and four floats after the JNI
		/// pointers.
		/// </summary>
		static Delegate GetUniform4f_IFFFFHandler ()
		{
			if (cb_uniform4f_IFFFF == null)
				cb_uniform4f_IFFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float, float, float>) n_Uniform4f_IFFFF);
			return cb_uniform4f_IFFFF;
		}

		static void n_Uniform4f_IFFFF (IntPtr jnienv, IntPtr native__this, int p0, float p1, float p2, float p3, float p4)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform4f (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an int and four floats to the Java uniform4f. The five slots follow (IFFFF)V, so
		/// p1 to p4 land in slots 1 to 4.
		/// </summary>
		public unsafe void Uniform4f (int p0, float p1, float p2, float p3, float p4)
		{
			if (id_uniform4f_IFFFF == IntPtr.Zero)
				id_uniform4f_IFFFF = JNIEnv.GetMethodID (class_ref, "uniform4f", "(IFFFF)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform4f_IFFFF, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform4fv_IILjava_nio_FloatBuffer_.
		/// </summary>
		static Delegate GetUniform4fv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_uniform4fv_IILjava_nio_FloatBuffer_ == null)
				cb_uniform4fv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform4fv_IILjava_nio_FloatBuffer_);
			return cb_uniform4fv_IILjava_nio_FloatBuffer_;
		}

		static void n_Uniform4fv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform4fv (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards two ints and a FloatBuffer to the Java uniform4fv, with the same three-slot
		/// layout as the other fv methods.
		/// </summary>
		public unsafe void Uniform4fv (int p0, int p1, global::Java.Nio.FloatBuffer p2)
		{
			if (id_uniform4fv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniform4fv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform4fv", "(IILjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform4fv_IILjava_nio_FloatBuffer_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform4i_IIIII: five ints after the JNI pointers.
		/// </summary>
		static Delegate GetUniform4i_IIIIIHandler ()
		{
			if (cb_uniform4i_IIIII == null)
				cb_uniform4i_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int>) n_Uniform4i_IIIII);
			return cb_uniform4i_IIIII;
		}

		static void n_Uniform4i_IIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform4i (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		public unsafe void Uniform4i (int p0, int p1, int p2, int p3, int p4)
		{
			if (id_uniform4i_IIIII == IntPtr.Zero)
				id_uniform4i_IIIII = JNIEnv.GetMethodID (class_ref, "uniform4i", "(IIIII)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform4i_IIIII, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_Uniform4iv_IILjava_nio_IntBuffer_, the last handler in this
		/// part of the class.
		/// </summary>
		static Delegate GetUniform4iv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_uniform4iv_IILjava_nio_IntBuffer_ == null)
				cb_uniform4iv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform4iv_IILjava_nio_IntBuffer_);
			return cb_uniform4iv_IILjava_nio_IntBuffer_;
		}

		static void n_Uniform4iv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform4iv (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards two ints and an IntBuffer to the Java uniform4iv. As in every method here, the
		/// ID is resolved on first use against class_ref.
		/// </summary>
		public unsafe void Uniform4iv (int p0, int p1, global::Java.Nio.IntBuffer p2)
		{
			if (id_uniform4iv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_uniform4iv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform4iv", "(IILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform4iv_IILjava_nio_IntBuffer_, __args);
		}
	}
}
