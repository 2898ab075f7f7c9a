/*
 * Forwards texture-upload and uniform-setting calls from managed code to a Java object over JNI,
 * and routes Java calls of the same methods back into managed code. Each Java method gets a
 * Register-tagged public wrapper, an n_ static callback and a Get...Handler method. The wrapper
 * packs its arguments into a stack array of JValue and calls Java through a lazily cached method
 * ID. The callback rebuilds managed objects from raw JNI pointers and calls that wrapper, and the
 * handler method creates and caches the callback's delegate. All of them share class_ref,
 * ThresholdType, ThresholdClass and the id_ and cb_ cache fields, each filled on first use.
 */
using System;
using Android.Runtime;
using Org.Jalmerel.Backend;

namespace Org.Jalmerel.Gdx
{
	public partial class AndroidGL : Java.Lang.Object, IGL
	{
		/// <summary>
		/// The Register attribute binds this method to the Java method texSubImage2D with JNI
		/// signature (IIIIIIIILjava/nio/Buffer;)V, meaning eight ints, then a java.nio.Buffer, with
		/// a void result. The third string must spell the name of the static handler getter
		/// exactly.
		/// </summary>
		[Register ("texSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V", "GetTexSubImage2D_IIIIIIIILjava_nio_Buffer_Handler")]
		public virtual unsafe void TexSubImage2D(int target, int level, int xoffset, int yoffset, int width, int height, int format, int type, Java.Nio.Buffer pixels)
		{
			// The method ID is looked up once, on the first call, and cached in a static field.
			// The name and signature must match the Java method exactly, or GetMethodID fails
			// before any call is made.
			if (id_texSubImage2D_IIIIIIIILjava_nio_Buffer_ == IntPtr.Zero)
				id_texSubImage2D_IIIIIIIILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "texSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V");
			// stackalloc keeps the argument block on the stack for this call only. Its nine slots
			// follow the signature's order, so adding or reordering a parameter means changing
			// both the slot indexes and every signature string.
			JValue *__args = stackalloc JValue [9];
			__args [0] = new JValue (target);
			__args [1] = new JValue (level);
			__args [2] = new JValue (xoffset);
			__args [3] = new JValue (yoffset);
			__args [4] = new JValue (width);
			__args [5] = new JValue (height);
			__args [6] = new JValue (format);
			__args [7] = new JValue (type);
			// The buffer goes in as a JValue carrying its Java reference, not as copied pixel
			// data.
			__args [8] = new JValue (pixels);
			try {
							// When the runtime type is exactly ThresholdType, an ordinary virtual
							// JNI call lets Java dispatch normally. Any other type calls the Java
							// base method nonvirtually through ThresholdClass, so a managed
							// override that calls base does not dispatch back into itself and
							// recurse. In that branch the method ID is looked up on every call
							// rather than cached.
							if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_texSubImage2D_IIIIIIIILjava_nio_Buffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V"), __args);
			} finally {
							// Keeps the managed buffer wrapper reachable until the Java call has
							// returned, so it cannot be collected while Java still uses the
							// reference stored in __args. The finally block runs this even when
							// the call throws.
							GC.KeepAlive (pixels);
							}
		}

		/// <summary>
		/// Returns the delegate the runtime registers as the native implementation of uniform1f, as
		/// named by the Register attribute below. The cb_ field caches it so it is built once and
		/// stays referenced while Java may call it.
		/// </summary>
		static Delegate GetUniform1f_IFHandler()
		{
			// The cast fixes the delegate's shape: the JNIEnv pointer, the Java object's
			// reference, then the int and float of the signature (IF)V, in that order.
			if (cb_uniform1f_IF == null)
				cb_uniform1f_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_Uniform1f_IF);
			return cb_uniform1f_IF;
		}

		/// <summary>
		/// Entry point Java reaches when uniform1f is invoked on a Java object backed by a managed
		/// instance. It recovers that instance and calls the virtual Uniform1f, so a managed
		/// override runs.
		/// </summary>
		static void n_Uniform1f_IF (IntPtr jnienv, IntPtr native__this, int location, float x)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the JNI caller, so the
			// wrapper neither takes nor deletes it.
			AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Uniform1f (location, x);
		}

		/// <summary>
		/// Managed face of Java uniform1f(int, float). Derived classes may override it, and Java
		/// calls reach the override through GetUniform1f_IFHandler.
		/// </summary>
		[Register ("uniform1f", "(IF)V", "GetUniform1f_IFHandler")]
		public virtual unsafe void Uniform1f (int location, float x)
		{
			// Same lazy lookup as in TexSubImage2D, against the (IF)V signature; a mismatch shows
			// up only on first use.
			if (id_uniform1f_IF == IntPtr.Zero)
				id_uniform1f_IF = JNIEnv.GetMethodID (class_ref, "uniform1f", "(IF)V");
			// Two slots: location as an int and x as a float, matching (IF)V. For example,
			// Uniform1f(3, 0.5f) fills slot 0 with 3 and slot 1 with 0.5.
			var __args = stackalloc JValue [2];
			__args [0] = new JValue (location);
			__args [1] = new JValue (x);
			// There is no try/finally here because only value types are passed, so no managed
			// object needs keeping alive across the call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform1f_IF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform1f", "(IF)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for uniform1fv. The buffer parameter is typed IntPtr in the delegate
		/// because object arguments cross JNI as raw references.
		/// </summary>
		static Delegate GetUniform1fv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_uniform1fv_IILjava_nio_FloatBuffer_ == null)
				cb_uniform1fv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform1fv_IILjava_nio_FloatBuffer_);
			return cb_uniform1fv_IILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Location and count are passed through unchanged, with no check on the managed side.
		/// </summary>
		static void n_Uniform1fv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
		{
			AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the raw buffer reference in a managed FloatBuffer without taking ownership.
			// This overload takes no jnienv argument, unlike the lookup of __this above.
			global::Java.Nio.FloatBuffer v = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Uniform1fv (location, count, v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends location, a count and a FloatBuffer to Java uniform1fv. The buffer's contents are
		/// not read or copied on the managed side; only its reference is passed.
		/// </summary>
		[Register ("uniform1fv", "(IILjava/nio/FloatBuffer;)V", "GetUniform1fv_IILjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void Uniform1fv (int location, int count, Java.Nio.FloatBuffer v)
		{
			if (id_uniform1fv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniform1fv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform1fv", "(IILjava/nio/FloatBuffer;)V");
			// Three slots in signature order: location, count, buffer. Only the third holds an
			// object reference, which is why the call is wrapped in try/finally.
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (location);
			__args [1] = new JValue (count);
			__args [2] = new JValue (v);
			try {
							if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform1fv_IILjava_nio_FloatBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform1fv", "(IILjava/nio/FloatBuffer;)V"), __args);
			} finally {
							// Same purpose as in TexSubImage2D: v must outlive the JNI call that
							// reads its reference.
							GC.KeepAlive (v);
							}
		}

		/// <summary>
		/// Builds the callback delegate for uniform1i, with two ints after the JNI environment and
		/// object pointers, and caches it in cb_uniform1i_II.
		/// </summary>
		static Delegate GetUniform1i_IIHandler()
		{
			if (cb_uniform1i_II == null)
				cb_uniform1i_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Uniform1i_II);
			return cb_uniform1i_II;
		}

		/// <summary>
		/// Turns Java's uniform1i call into a call of the virtual Uniform1i on the managed instance
		/// that backs the Java object.
		/// </summary>
		static void n_Uniform1i_II (IntPtr jnienv, IntPtr native__this, int location, int x)
		{
			AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Uniform1i (location, x);
		}

		/// <summary>
		/// Managed wrapper for Java uniform1i(int, int). For example, Uniform1i(2, 0) sends
		/// location 2 and value 0 in a two-slot argument block matching (II)V.
		/// </summary>
		[Register ("uniform1i", "(II)V", "GetUniform1i_IIHandler")]
		public virtual unsafe void Uniform1i (int location, int x)
		{
			if (id_uniform1i_II == IntPtr.Zero)
				id_uniform1i_II = JNIEnv.GetMethodID (class_ref, "uniform1i", "(II)V");
			var __args = stackalloc JValue [2];
			__args [0] = new JValue (location);
			__args [1] = new JValue (x);
			// Virtual or nonvirtual dispatch is chosen by exact type, as in TexSubImage2D. Any
			// runtime type other than ThresholdType takes the nonvirtual path, whether or not it
			// overrides this method.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform1i_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform1i", "(II)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for uniform1iv. The delegate has the same shape as for the float vector
		/// variants; only the callback differs.
		/// </summary>
		static Delegate GetUniform1iv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_uniform1iv_IILjava_nio_IntBuffer_ == null)
				cb_uniform1iv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform1iv_IILjava_nio_IntBuffer_);
			return cb_uniform1iv_IILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Callback for Java uniform1iv calls on a managed-backed object.
		/// </summary>
		static void n_Uniform1iv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
		{
			AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int buffer arrives as a raw reference and is wrapped without taking ownership,
			// then passed with location and count to Uniform1iv.
			global::Java.Nio.IntBuffer v = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Uniform1iv (location, count, v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wrapper for Java uniform1iv with an IntBuffer. Its structure matches Uniform1fv apart
		/// from the buffer type and signature.
		/// </summary>
		[Register ("uniform1iv", "(IILjava/nio/IntBuffer;)V", "GetUniform1iv_IILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void Uniform1iv (int location, int count, Java.Nio.IntBuffer v)
		{
			if (id_uniform1iv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_uniform1iv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform1iv", "(IILjava/nio/IntBuffer;)V");
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (location);
			__args [1] = new JValue (count);
			__args [2] = new JValue (v);
			try {
							if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform1iv_IILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform1iv", "(IILjava/nio/IntBuffer;)V"), __args);
			} finally {
							// Holds v reachable until the Java call returns, including when it
							// throws.
							GC.KeepAlive (v);
							}
		}

		/// <summary>
		/// Delegate getter for uniform2f. Its Action carries an int and two floats after the two
		/// JNI pointers.
		/// </summary>
		static Delegate GetUniform2f_IFFHandler()
		{
			if (cb_uniform2f_IFF == null)
				cb_uniform2f_IFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float>) n_Uniform2f_IFF);
			return cb_uniform2f_IFF;
		}

		/// <summary>
		/// Forwards Java's uniform2f to the managed Uniform2f of the backing instance.
		/// </summary>
		static void n_Uniform2f_IFF (IntPtr jnienv, IntPtr native__this, int location, float x, float y)
		{
			AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Uniform2f (location, x, y);
		}

		/// <summary>
		/// Managed wrapper for uniform2f(int, float, float). For example, Uniform2f(4, 1f, -1f)
		/// fills three slots with 4, 1 and -1 in that order.
		/// </summary>
		[Register ("uniform2f", "(IFF)V", "GetUniform2f_IFFHandler")]
		public virtual unsafe void Uniform2f (int location, float x, float y)
		{
			if (id_uniform2f_IFF == IntPtr.Zero)
				id_uniform2f_IFF = JNIEnv.GetMethodID (class_ref, "uniform2f", "(IFF)V");
			var __args = stackalloc JValue [3];
			__args [0] = new JValue (location);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform2f_IFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform2f", "(IFF)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for uniform2fv, with the same five-argument delegate shape as the other
		/// vector variants.
		/// </summary>
		static Delegate GetUniform2fv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_uniform2fv_IILjava_nio_FloatBuffer_ == null)
				cb_uniform2fv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform2fv_IILjava_nio_FloatBuffer_);
			return cb_uniform2fv_IILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Callback for Java uniform2fv: recovers the instance and the buffer, then calls
		/// Uniform2fv.
		/// </summary>
		static void n_Uniform2fv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
		{
			AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.FloatBuffer v = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Uniform2fv (location, count, v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wrapper for Java uniform2fv. Only the buffer's reference crosses to Java, and the
		/// keep-alive in the finally block keeps that reference valid for the whole call.
		/// </summary>
		[Register ("uniform2fv", "(IILjava/nio/FloatBuffer;)V", "GetUniform2fv_IILjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void Uniform2fv (int location, int count, Java.Nio.FloatBuffer v)
		{
			if (id_uniform2fv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniform2fv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform2fv", "(IILjava/nio/FloatBuffer;)V");
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (location);
			__args [1] = new JValue (count);
			__args [2] = new JValue (v);
			try {
							if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform2fv_IILjava_nio_FloatBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform2fv", "(IILjava/nio/FloatBuffer;)V"), __args);
			} finally {
							GC.KeepAlive (v);
							}
		}

		/// <summary>
		/// Delegate getter for uniform2i, with three int parameters after the JNI pointers.
		/// </summary>
		static Delegate GetUniform2i_IIIHandler()
		{
			if (cb_uniform2i_III == null)
				cb_uniform2i_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_Uniform2i_III);
			return cb_uniform2i_III;
		}

		/// <summary>
		/// Forwards Java's uniform2i to the managed Uniform2i.
		/// </summary>
		static void n_Uniform2i_III (IntPtr jnienv, IntPtr native__this, int location, int x, int y)
		{
			AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Uniform2i (location, x, y);
		}

		/// <summary>
		/// Wrapper for uniform2i(int, int, int). It passes only values, so it needs no try/finally.
		/// </summary>
		[Register ("uniform2i", "(III)V", "GetUniform2i_IIIHandler")]
		public virtual unsafe void Uniform2i (int location, int x, int y)
		{
			if (id_uniform2i_III == IntPtr.Zero)
				id_uniform2i_III = JNIEnv.GetMethodID (class_ref, "uniform2i", "(III)V");
			var __args = stackalloc JValue [3];
			__args [0] = new JValue (location);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform2i_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform2i", "(III)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for uniform2iv, cached in its cb_ field on first request.
		/// </summary>
		static Delegate GetUniform2iv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_uniform2iv_IILjava_nio_IntBuffer_ == null)
				cb_uniform2iv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform2iv_IILjava_nio_IntBuffer_);
			return cb_uniform2iv_IILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Callback for Java uniform2iv: wraps the IntBuffer without ownership and calls
		/// Uniform2iv.
		/// </summary>
		static void n_Uniform2iv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
		{
			AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer v = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Uniform2iv (location, count, v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wrapper for Java uniform2iv; same pattern as Uniform1iv with the method name and
		/// signature changed.
		/// </summary>
		[Register ("uniform2iv", "(IILjava/nio/IntBuffer;)V", "GetUniform2iv_IILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void Uniform2iv (int location, int count, Java.Nio.IntBuffer v)
		{
			if (id_uniform2iv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_uniform2iv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform2iv", "(IILjava/nio/IntBuffer;)V");
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (location);
			__args [1] = new JValue (count);
			__args [2] = new JValue (v);
			try {
							if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform2iv_IILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform2iv", "(IILjava/nio/IntBuffer;)V"), __args);
			} finally {
							GC.KeepAlive (v);
							}
		}

		/// <summary>
		/// Delegate getter for uniform3f; four numeric parameters follow the JNI pointers.
		/// </summary>
		static Delegate GetUniform3f_IFFFHandler()
		{
			if (cb_uniform3f_IFFF == null)
				cb_uniform3f_IFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float, float>) n_Uniform3f_IFFF);
			return cb_uniform3f_IFFF;
		}

		/// <summary>
		/// Forwards Java's uniform3f to the managed Uniform3f.
		/// </summary>
		static void n_Uniform3f_IFFF (IntPtr jnienv, IntPtr native__this, int location, float x, float y, float z)
		{
			AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Uniform3f (location, x, y, z);
		}

		/// <summary>
		/// Wrapper for uniform3f(int, float, float, float).
		/// </summary>
		[Register ("uniform3f", "(IFFF)V", "GetUniform3f_IFFFHandler")]
		public virtual unsafe void Uniform3f (int location, float x, float y, float z)
		{
			if (id_uniform3f_IFFF == IntPtr.Zero)
				id_uniform3f_IFFF = JNIEnv.GetMethodID (class_ref, "uniform3f", "(IFFF)V");
			// Four slots for (IFFF)V. For example, Uniform3f(7, 0.2f, 0.4f, 0.6f) stores 7, 0.2,
			// 0.4 and 0.6 at indexes 0 to 3.
			var __args = stackalloc JValue [4];
			__args [0] = new JValue (location);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			__args [3] = new JValue (z);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform3f_IFFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform3f", "(IFFF)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for uniform3fv.
		/// </summary>
		static Delegate GetUniform3fv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_uniform3fv_IILjava_nio_FloatBuffer_ == null)
				cb_uniform3fv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform3fv_IILjava_nio_FloatBuffer_);
			return cb_uniform3fv_IILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Callback for Java uniform3fv; it hands location, count and the wrapped buffer to
		/// Uniform3fv.
		/// </summary>
		static void n_Uniform3fv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
		{
			AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.FloatBuffer v = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Uniform3fv (location, count, v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wrapper for Java uniform3fv with a FloatBuffer. The buffer's position and limit are left
		/// to Java, since nothing here reads them.
		/// </summary>
		[Register ("uniform3fv", "(IILjava/nio/FloatBuffer;)V", "GetUniform3fv_IILjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void Uniform3fv (int location, int count, Java.Nio.FloatBuffer v)
		{
			if (id_uniform3fv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniform3fv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform3fv", "(IILjava/nio/FloatBuffer;)V");
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (location);
			__args [1] = new JValue (count);
			__args [2] = new JValue (v);
			try {
							if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform3fv_IILjava_nio_FloatBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform3fv", "(IILjava/nio/FloatBuffer;)V"), __args);
			} finally {
							GC.KeepAlive (v);
							}
		}

		/// <summary>
		/// Delegate getter for uniform3i, with four ints after the JNI pointers.
		/// </summary>
		static Delegate GetUniform3i_IIIIHandler()
		{
			if (cb_uniform3i_IIII == null)
				cb_uniform3i_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_Uniform3i_IIII);
			return cb_uniform3i_IIII;
		}

		/// <summary>
		/// Forwards Java's uniform3i to the managed Uniform3i.
		/// </summary>
		static void n_Uniform3i_IIII (IntPtr jnienv, IntPtr native__this, int location, int x, int y, int z)
		{
			AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Uniform3i (location, x, y, z);
		}

		/// <summary>
		/// Wrapper for uniform3i(int, int, int, int): four value slots and no keep-alive step.
		/// </summary>
		[Register ("uniform3i", "(IIII)V", "GetUniform3i_IIIIHandler")]
		public virtual unsafe void Uniform3i (int location, int x, int y, int z)
		{
			if (id_uniform3i_IIII == IntPtr.Zero)
				id_uniform3i_IIII = JNIEnv.GetMethodID (class_ref, "uniform3i", "(IIII)V");
			var __args = stackalloc JValue [4];
			__args [0] = new JValue (location);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			__args [3] = new JValue (z);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform3i_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform3i", "(IIII)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for uniform3iv.
		/// </summary>
		static Delegate GetUniform3iv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_uniform3iv_IILjava_nio_IntBuffer_ == null)
				cb_uniform3iv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform3iv_IILjava_nio_IntBuffer_);
			return cb_uniform3iv_IILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Callback for Java uniform3iv; the IntBuffer is wrapped without taking ownership.
		/// </summary>
		static void n_Uniform3iv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
		{
			AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer v = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Uniform3iv (location, count, v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wrapper for Java uniform3iv, following the same pattern as the other IntBuffer variants.
		/// </summary>
		[Register ("uniform3iv", "(IILjava/nio/IntBuffer;)V", "GetUniform3iv_IILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void Uniform3iv (int location, int count, Java.Nio.IntBuffer v)
		{
			if (id_uniform3iv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_uniform3iv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform3iv", "(IILjava/nio/IntBuffer;)V");
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (location);
			__args [1] = new JValue (count);
			__args [2] = new JValue (v);
			try {
							if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform3iv_IILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform3iv", "(IILjava/nio/IntBuffer;)V"), __args);
			} finally {
							// Keeps v reachable across the JNI call.
							GC.KeepAlive (v);
							}
		}

		/// <summary>
		/// Delegate getter for uniform4f. The Action has five numeric parameters after the JNI
		/// pointers, matching (IFFFF)V.
		/// </summary>
		static Delegate GetUniform4f_IFFFFHandler()
		{
			if (cb_uniform4f_IFFFF == null)
				cb_uniform4f_IFFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float, float, float>) n_Uniform4f_IFFFF);
			return cb_uniform4f_IFFFF;
		}

		/// <summary>
		/// Forwards Java's uniform4f to the managed Uniform4f.
		/// </summary>
		static void n_Uniform4f_IFFFF (IntPtr jnienv, IntPtr native__this, int location, float x, float y, float z, float w)
		{
			AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Uniform4f (location, x, y, z, w);
		}

		/// <summary>
		/// Wrapper for uniform4f(int, float, float, float, float).
		/// </summary>
		[Register ("uniform4f", "(IFFFF)V", "GetUniform4f_IFFFFHandler")]
		public virtual unsafe void Uniform4f (int location, float x, float y, float z, float w)
		{
			if (id_uniform4f_IFFFF == IntPtr.Zero)
				id_uniform4f_IFFFF = JNIEnv.GetMethodID (class_ref, "uniform4f", "(IFFFF)V");
			// Five slots. For example, Uniform4f(1, 1f, 0f, 0f, 1f) stores 1, 1, 0, 0 and 1 at
			// indexes 0 to 4.
			var __args = stackalloc JValue [5];
			__args [0] = new JValue (location);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			__args [3] = new JValue (z);
			__args [4] = new JValue (w);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniform4f_IFFFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform4f", "(IFFFF)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for uniform4fv, cached in cb_uniform4fv_IILjava_nio_FloatBuffer_.
		/// </summary>
		static Delegate GetUniform4fv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_uniform4fv_IILjava_nio_FloatBuffer_ == null)
				cb_uniform4fv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform4fv_IILjava_nio_FloatBuffer_);
			return cb_uniform4fv_IILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Callback for Java uniform4fv; it calls the managed Uniform4fv of the backing instance.
		/// </summary>
		static void n_Uniform4fv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
		{
			AndroidGL __this = global::Java.Lang.Object.GetObject<AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming FloatBuffer reference without taking ownership before handing it
			// on.
			global::Java.Nio.FloatBuffer v = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Uniform4fv (location, count, v);
		}
#pragma warning restore 0169
	}
}
