/*
 * Binds managed methods to a Java class through JNI for the uniform, program and vertex-attribute
 * calls of the IGL interface. Each Java method gets up to three members: a static Get…Handler that
 * builds and caches a callback delegate, a static n_… callback that Java invokes and that forwards
 * to the virtual method on the managed peer, and the public virtual method that calls back into
 * Java. The public methods resolve their Java method IDs lazily against class_ref and cache them
 * in static id_… fields, and the callback delegates are cached the same way in cb_… fields. Each
 * call is dispatched virtually when the object's exact type is ThresholdType, and otherwise
 * non-virtually against ThresholdClass, so a managed subclass that overrides a method and calls
 * base reaches the Java implementation.
 */
using System;
using Javax.Microedition.Khronos.Opengles;
using Bitmap = Android.Graphics.Bitmap;
using Android.Opengl;
using Android.Graphics;
using Android.Runtime;
using Java.Lang;
namespace Org.Jalmerel.Gdx {
	/// <summary>
	/// A android implementation of the <see cref="T:Org.Jalmerel.Backend.IGL"/> interface.
	/// </summary>
	public partial class AndroidGL : Java.Lang.Object, Org.Jalmerel.Backend.IGL
	{
		/// <summary>
		/// The attribute ties this method to the Java method "uniform4fv" with JNI descriptor
		/// (IILjava/nio/FloatBuffer;)V (two ints, a FloatBuffer, void return) and names the handler
		/// getter that supplies the callback. The descriptor must match the strings passed to
		/// GetMethodID below character for character, or the lookup cannot find the method.
		/// </summary>
		[Register("uniform4fv", "(IILjava/nio/FloatBuffer;)V", "GetUniform4fv_IILjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void Uniform4fv(int location, int count, Java.Nio.FloatBuffer v)
		{
			// A zero ID means the method has not been looked up yet. It is resolved once against
			// class_ref and then reused by every later call on any instance.
			if (id_uniform4fv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniform4fv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "uniform4fv", "(IILjava/nio/FloatBuffer;)V");
			// One JValue slot per descriptor parameter, in descriptor order. The block lives on
			// this stack frame and disappears on return, so it needs no pinning or freeing.
			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(location);
			args[1] = new JValue(count);
			args[2] = new JValue(v);
			// An exact type match means the object is a plain instance of the bound type, so an
			// ordinary virtual JNI call reaches the Java method directly.
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_uniform4fv_IILjava_nio_FloatBuffer_, args);
				return;
			}
			// Here the object is a managed subclass. A virtual call would dispatch to the
			// Java-side override and back into managed code, possibly into this same method, so
			// the call is made non-virtually against ThresholdClass. That method ID is looked up
			// on each call instead of being cached.
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uniform4fv", "(IILjava/nio/FloatBuffer;)V"), args);
			// Keeps the buffer wrapper reachable until the Java call has returned, so its JNI
			// reference is not released while Java is still reading it.
			GC.KeepAlive(v);
		}

		/// <summary>
		/// Creates the callback delegate on first request and stores it in a static field, which
		/// keeps it referenced for as long as native code may call it.
		/// </summary>
		private static Delegate GetUniform4i_IIIIIHandler()
		{
			if (cb_uniform4i_IIIII == null)
				cb_uniform4i_IIIII = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, int, int, int>(n_Uniform4i_IIIII));
			return cb_uniform4i_IIIII;
		}

		/// <summary>
		/// Java invokes this with the JNI environment and the receiver's handle first, then the
		/// ints from (IIIII)V. GetObject finds or creates the managed peer, and DoNotTransfer
		/// leaves ownership of the incoming reference with the JNI call.
		/// </summary>
		private static void n_Uniform4i_IIIII(IntPtr jnienv, IntPtr native__this, int location, int x, int y, int z, int w)
		{
			var self = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Uniform4i(location, x, y, z, w);
		}

		[Register("uniform4i", "(IIIII)V", "GetUniform4i_IIIIIHandler")]
		public virtual unsafe void Uniform4i(int location, int x, int y, int z, int w)
		{
			if (id_uniform4i_IIIII == IntPtr.Zero)
				id_uniform4i_IIIII = JNIEnv.GetMethodID(class_ref, "uniform4i", "(IIIII)V");
			JValue* args = stackalloc JValue[5];
			args[0] = new JValue(location);
			args[1] = new JValue(x);
			args[2] = new JValue(y);
			args[3] = new JValue(z);
			args[4] = new JValue(w);
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_uniform4i_IIIII, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uniform4i", "(IIIII)V"), args);
		}

		/// <summary>
		/// Same lazy caching as the other handler getters. The Action's generic arguments must
		/// mirror the n_ method's signature: environment, receiver, two ints and a raw object
		/// handle.
		/// </summary>
		private static Delegate GetUniform4iv_IILjava_nio_IntBuffer_Handler()
		{
			if (cb_uniform4iv_IILjava_nio_IntBuffer_ == null)
				cb_uniform4iv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, IntPtr>(n_Uniform4iv_IILjava_nio_IntBuffer_));
			return cb_uniform4iv_IILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// The IntBuffer argument arrives as a raw handle and is wrapped with GetObject before
		/// dispatch. Because Uniform4iv is virtual, a managed override receives calls that
		/// originate in Java.
		/// </summary>
		private static void n_Uniform4iv_IILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
		{
			var self = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var v = Java.Lang.Object.GetObject<Java.Nio.IntBuffer>(native_v, JniHandleOwnership.DoNotTransfer);
			self.Uniform4iv(location, count, v);
		}

		[Register("uniform4iv", "(IILjava/nio/IntBuffer;)V", "GetUniform4iv_IILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void Uniform4iv(int location, int count, Java.Nio.IntBuffer v)
		{
			if (id_uniform4iv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_uniform4iv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "uniform4iv", "(IILjava/nio/IntBuffer;)V");
			// Three slots: location, count and the buffer's handle, in the order of
			// (IILjava/nio/IntBuffer;)V.
			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(location);
			args[1] = new JValue(count);
			args[2] = new JValue(v);
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_uniform4iv_IILjava_nio_IntBuffer_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uniform4iv", "(IILjava/nio/IntBuffer;)V"), args);
			// Keeps v alive across the non-virtual call, for the same reason as in Uniform4fv.
			GC.KeepAlive(v);
		}

		/// <summary>
		/// The bool in the delegate type carries the descriptor's Z (JNI boolean) parameter.
		/// </summary>
		private static Delegate GetUniformMatrix2fv_IIZLjava_nio_FloatBuffer_Handler()
		{
			if (cb_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_ == null)
				cb_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, bool, IntPtr>(n_UniformMatrix2fv_IIZLjava_nio_FloatBuffer_));
			return cb_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Unwraps the FloatBuffer handle and forwards location, count and transpose unchanged to
		/// the virtual UniformMatrix2fv.
		/// </summary>
		private static void n_UniformMatrix2fv_IIZLjava_nio_FloatBuffer_(IntPtr jnienv, IntPtr native__this, int location, int count, bool transpose, IntPtr native_value)
		{
			var self = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer>(native_value, JniHandleOwnership.DoNotTransfer);
			self.UniformMatrix2fv(location, count, transpose, value);
		}

		[Register("uniformMatrix2fv", "(IIZLjava/nio/FloatBuffer;)V", "GetUniformMatrix2fv_IIZLjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void UniformMatrix2fv(int location, int count, bool transpose, Java.Nio.FloatBuffer value)
		{
			if (id_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "uniformMatrix2fv", "(IIZLjava/nio/FloatBuffer;)V");
			// Four slots for (IIZLjava/nio/FloatBuffer;)V. args[2] holds transpose as a JNI
			// boolean, and args[3] holds the buffer.
			JValue* args = stackalloc JValue[4];
			args[0] = new JValue(location);
			args[1] = new JValue(count);
			args[2] = new JValue(transpose);
			args[3] = new JValue(value);
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uniformMatrix2fv", "(IIZLjava/nio/FloatBuffer;)V"), args);
			// Holds value reachable until the Java method has returned.
			GC.KeepAlive(value);
		}

		/// <summary>
		/// Same pattern as the 2fv handler. Only the Java method name and the cached field differ,
		/// because the descriptor is identical.
		/// </summary>
		private static Delegate GetUniformMatrix3fv_IIZLjava_nio_FloatBuffer_Handler()
		{
			if (cb_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_ == null)
				cb_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, bool, IntPtr>(n_UniformMatrix3fv_IIZLjava_nio_FloatBuffer_));
			return cb_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Wraps the incoming buffer handle without taking ownership, then dispatches through the
		/// virtual method.
		/// </summary>
		private static void n_UniformMatrix3fv_IIZLjava_nio_FloatBuffer_(IntPtr jnienv, IntPtr native__this, int location, int count, bool transpose, IntPtr native_value)
		{
			var self = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer>(native_value, JniHandleOwnership.DoNotTransfer);
			self.UniformMatrix3fv(location, count, transpose, value);
		}

		[Register("uniformMatrix3fv", "(IIZLjava/nio/FloatBuffer;)V", "GetUniformMatrix3fv_IIZLjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void UniformMatrix3fv(int location, int count, bool transpose, Java.Nio.FloatBuffer value)
		{
			// The cache is keyed only by this field. The three matrix setters share a descriptor,
			// so each field must stay paired with its own method name.
			if (id_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "uniformMatrix3fv", "(IIZLjava/nio/FloatBuffer;)V");
			JValue* args = stackalloc JValue[4];
			args[0] = new JValue(location);
			args[1] = new JValue(count);
			args[2] = new JValue(transpose);
			args[3] = new JValue(value);
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_, args);
				return;
			}
			// The non-virtual fallback also repeats the method name and descriptor literally, and
			// these must agree with the Register attribute above.
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uniformMatrix3fv", "(IIZLjava/nio/FloatBuffer;)V"), args);
			GC.KeepAlive(value);
		}

		/// <summary>
		/// The cached delegate wraps n_UniformMatrix4fv_IIZLjava_nio_FloatBuffer_ and is handed out
		/// on every later request.
		/// </summary>
		private static Delegate GetUniformMatrix4fv_IIZLjava_nio_FloatBuffer_Handler()
		{
			if (cb_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_ == null)
				cb_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, bool, IntPtr>(n_UniformMatrix4fv_IIZLjava_nio_FloatBuffer_));
			return cb_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Receives (int, int, boolean, FloatBuffer) from Java and calls the managed
		/// UniformMatrix4fv with the unwrapped buffer.
		/// </summary>
		private static void n_UniformMatrix4fv_IIZLjava_nio_FloatBuffer_(IntPtr jnienv, IntPtr native__this, int location, int count, bool transpose, IntPtr native_value)
		{
			var self = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer>(native_value, JniHandleOwnership.DoNotTransfer);
			self.UniformMatrix4fv(location, count, transpose, value);
		}

		[Register("uniformMatrix4fv", "(IIZLjava/nio/FloatBuffer;)V", "GetUniformMatrix4fv_IIZLjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void UniformMatrix4fv(int location, int count, bool transpose, Java.Nio.FloatBuffer value)
		{
			if (id_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "uniformMatrix4fv", "(IIZLjava/nio/FloatBuffer;)V");
			// For example, a call with location 3, count 1 and transpose false fills args with 3,
			// 1, false and the buffer's handle, in that order.
			JValue* args = stackalloc JValue[4];
			args[0] = new JValue(location);
			args[1] = new JValue(count);
			args[2] = new JValue(transpose);
			args[3] = new JValue(value);
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uniformMatrix4fv", "(IIZLjava/nio/FloatBuffer;)V"), args);
			GC.KeepAlive(value);
		}

		/// <summary>
		/// The delegate type has a single int after the environment and receiver, matching (I)V.
		/// </summary>
		private static Delegate GetUseProgram_IHandler()
		{
			if (cb_useProgram_I == null)
				cb_useProgram_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_UseProgram_I));
			return cb_useProgram_I;
		}

		/// <summary>
		/// Resolves the managed peer and forwards the program handle unchanged.
		/// </summary>
		private static void n_UseProgram_I(IntPtr jnienv, IntPtr native__this, int program)
		{
			var self = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.UseProgram(program);
		}

		[Register("useProgram", "(I)V", "GetUseProgram_IHandler")]
		public virtual unsafe void UseProgram(int program)
		{
			if (id_useProgram_I == IntPtr.Zero)
				id_useProgram_I = JNIEnv.GetMethodID(class_ref, "useProgram", "(I)V");
			// A single slot is enough because the descriptor has one int parameter.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(program);
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_useProgram_I, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "useProgram", "(I)V"), args);
		}

		/// <summary>
		/// Built once and reused for every Java-side call to validateProgram.
		/// </summary>
		private static Delegate GetValidateProgram_IHandler()
		{
			if (cb_validateProgram_I == null)
				cb_validateProgram_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_ValidateProgram_I));
			return cb_validateProgram_I;
		}

		/// <summary>
		/// Forwards the program integer to the virtual ValidateProgram, so overrides see
		/// Java-originated calls.
		/// </summary>
		private static void n_ValidateProgram_I(IntPtr jnienv, IntPtr native__this, int program)
		{
			var self = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.ValidateProgram(program);
		}

		[Register("validateProgram", "(I)V", "GetValidateProgram_IHandler")]
		public virtual unsafe void ValidateProgram(int program)
		{
			if (id_validateProgram_I == IntPtr.Zero)
				id_validateProgram_I = JNIEnv.GetMethodID(class_ref, "validateProgram", "(I)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(program);
			// The same exact-type test as the other methods decides between virtual and
			// non-virtual dispatch.
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_validateProgram_I, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "validateProgram", "(I)V"), args);
		}

		/// <summary>
		/// The float in the delegate type corresponds to the F in (IF)V.
		/// </summary>
		private static Delegate GetVertexAttrib1f_IFHandler()
		{
			if (cb_vertexAttrib1f_IF == null)
				cb_vertexAttrib1f_IF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, float>(n_VertexAttrib1f_IF));
			return cb_vertexAttrib1f_IF;
		}

		/// <summary>
		/// Forwards the attribute index and the single float to VertexAttrib1f.
		/// </summary>
		private static void n_VertexAttrib1f_IF(IntPtr jnienv, IntPtr native__this, int indx, float x)
		{
			var self = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.VertexAttrib1f(indx, x);
		}

		[Register("vertexAttrib1f", "(IF)V", "GetVertexAttrib1f_IFHandler")]
		public virtual unsafe void VertexAttrib1f(int indx, float x)
		{
			if (id_vertexAttrib1f_IF == IntPtr.Zero)
				id_vertexAttrib1f_IF = JNIEnv.GetMethodID(class_ref, "vertexAttrib1f", "(IF)V");
			// Two slots: the index as a JNI int and x as a JNI float.
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(indx);
			args[1] = new JValue(x);
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_vertexAttrib1f_IF, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "vertexAttrib1f", "(IF)V"), args);
		}

		/// <summary>
		/// The last delegate parameter is a raw handle that n_VertexAttrib1fv converts into a
		/// FloatBuffer.
		/// </summary>
		private static Delegate GetVertexAttrib1fv_ILjava_nio_FloatBuffer_Handler()
		{
			if (cb_vertexAttrib1fv_ILjava_nio_FloatBuffer_ == null)
				cb_vertexAttrib1fv_ILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_VertexAttrib1fv_ILjava_nio_FloatBuffer_));
			return cb_vertexAttrib1fv_ILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Wraps native_values as a FloatBuffer with DoNotTransfer and dispatches to the virtual
		/// method.
		/// </summary>
		private static void n_VertexAttrib1fv_ILjava_nio_FloatBuffer_(IntPtr jnienv, IntPtr native__this, int indx, IntPtr native_values)
		{
			var self = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var values = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer>(native_values, JniHandleOwnership.DoNotTransfer);
			self.VertexAttrib1fv(indx, values);
		}

		[Register("vertexAttrib1fv", "(ILjava/nio/FloatBuffer;)V", "GetVertexAttrib1fv_ILjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void VertexAttrib1fv(int indx, Java.Nio.FloatBuffer values)
		{
			if (id_vertexAttrib1fv_ILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_vertexAttrib1fv_ILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "vertexAttrib1fv", "(ILjava/nio/FloatBuffer;)V");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(indx);
			args[1] = new JValue(values);
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_vertexAttrib1fv_ILjava_nio_FloatBuffer_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "vertexAttrib1fv", "(ILjava/nio/FloatBuffer;)V"), args);
			// Keeps values reachable until the Java method has returned.
			GC.KeepAlive(values);
		}

		/// <summary>
		/// Delegate shape: environment, receiver, int, float, float, matching (IFF)V.
		/// </summary>
		private static Delegate GetVertexAttrib2f_IFFHandler()
		{
			if (cb_vertexAttrib2f_IFF == null)
				cb_vertexAttrib2f_IFF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, float, float>(n_VertexAttrib2f_IFF));
			return cb_vertexAttrib2f_IFF;
		}

		/// <summary>
		/// Forwards the index and both floats in their original order.
		/// </summary>
		private static void n_VertexAttrib2f_IFF(IntPtr jnienv, IntPtr native__this, int indx, float x, float y)
		{
			var self = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.VertexAttrib2f(indx, x, y);
		}

		[Register("vertexAttrib2f", "(IFF)V", "GetVertexAttrib2f_IFFHandler")]
		public virtual unsafe void VertexAttrib2f(int indx, float x, float y)
		{
			if (id_vertexAttrib2f_IFF == IntPtr.Zero)
				id_vertexAttrib2f_IFF = JNIEnv.GetMethodID(class_ref, "vertexAttrib2f", "(IFF)V");
			// For example, VertexAttrib2f(0, 0.5f, 1f) fills slots with 0, 0.5 and 1.0.
			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(indx);
			args[1] = new JValue(x);
			args[2] = new JValue(y);
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_vertexAttrib2f_IFF, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "vertexAttrib2f", "(IFF)V"), args);
		}

		/// <summary>
		/// Cached like the other handlers, so repeated registration requests return the same
		/// delegate.
		/// </summary>
		private static Delegate GetVertexAttrib2fv_ILjava_nio_FloatBuffer_Handler()
		{
			if (cb_vertexAttrib2fv_ILjava_nio_FloatBuffer_ == null)
				cb_vertexAttrib2fv_ILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_VertexAttrib2fv_ILjava_nio_FloatBuffer_));
			return cb_vertexAttrib2fv_ILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Converts the buffer handle to a managed FloatBuffer wrapper before calling
		/// VertexAttrib2fv.
		/// </summary>
		private static void n_VertexAttrib2fv_ILjava_nio_FloatBuffer_(IntPtr jnienv, IntPtr native__this, int indx, IntPtr native_values)
		{
			var self = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var values = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer>(native_values, JniHandleOwnership.DoNotTransfer);
			self.VertexAttrib2fv(indx, values);
		}

		[Register("vertexAttrib2fv", "(ILjava/nio/FloatBuffer;)V", "GetVertexAttrib2fv_ILjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void VertexAttrib2fv(int indx, Java.Nio.FloatBuffer values)
		{
			if (id_vertexAttrib2fv_ILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_vertexAttrib2fv_ILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "vertexAttrib2fv", "(ILjava/nio/FloatBuffer;)V");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(indx);
			args[1] = new JValue(values);
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_vertexAttrib2fv_ILjava_nio_FloatBuffer_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "vertexAttrib2fv", "(ILjava/nio/FloatBuffer;)V"), args);
			// Holds the buffer wrapper alive through the non-virtual call.
			GC.KeepAlive(values);
		}

		/// <summary>
		/// Three floats after the int in the Action mirror the descriptor (IFFF)V.
		/// </summary>
		private static Delegate GetVertexAttrib3f_IFFFHandler()
		{
			if (cb_vertexAttrib3f_IFFF == null)
				cb_vertexAttrib3f_IFFF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, float, float, float>(n_VertexAttrib3f_IFFF));
			return cb_vertexAttrib3f_IFFF;
		}

		/// <summary>
		/// Forwards index, x, y and z to the virtual VertexAttrib3f.
		/// </summary>
		private static void n_VertexAttrib3f_IFFF(IntPtr jnienv, IntPtr native__this, int indx, float x, float y, float z)
		{
			var self = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.VertexAttrib3f(indx, x, y, z);
		}

		[Register("vertexAttrib3f", "(IFFF)V", "GetVertexAttrib3f_IFFFHandler")]
		public virtual unsafe void VertexAttrib3f(int indx, float x, float y, float z)
		{
			if (id_vertexAttrib3f_IFFF == IntPtr.Zero)
				id_vertexAttrib3f_IFFF = JNIEnv.GetMethodID(class_ref, "vertexAttrib3f", "(IFFF)V");
			// Four slots: one int followed by three floats, in descriptor order.
			JValue* args = stackalloc JValue[4];
			args[0] = new JValue(indx);
			args[1] = new JValue(x);
			args[2] = new JValue(y);
			args[3] = new JValue(z);
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_vertexAttrib3f_IFFF, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "vertexAttrib3f", "(IFFF)V"), args);
		}

		/// <summary>
		/// Returns the cached wrapper around n_VertexAttrib3fv_ILjava_nio_FloatBuffer_, creating it
		/// on first use.
		/// </summary>
		private static Delegate GetVertexAttrib3fv_ILjava_nio_FloatBuffer_Handler()
		{
			if (cb_vertexAttrib3fv_ILjava_nio_FloatBuffer_ == null)
				cb_vertexAttrib3fv_ILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_VertexAttrib3fv_ILjava_nio_FloatBuffer_));
			return cb_vertexAttrib3fv_ILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Unwraps the incoming FloatBuffer handle without taking ownership, then dispatches.
		/// </summary>
		private static void n_VertexAttrib3fv_ILjava_nio_FloatBuffer_(IntPtr jnienv, IntPtr native__this, int indx, IntPtr native_values)
		{
			var self = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var values = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer>(native_values, JniHandleOwnership.DoNotTransfer);
			self.VertexAttrib3fv(indx, values);
		}

		[Register("vertexAttrib3fv", "(ILjava/nio/FloatBuffer;)V", "GetVertexAttrib3fv_ILjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void VertexAttrib3fv(int indx, Java.Nio.FloatBuffer values)
		{
			if (id_vertexAttrib3fv_ILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_vertexAttrib3fv_ILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID(class_ref, "vertexAttrib3fv", "(ILjava/nio/FloatBuffer;)V");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(indx);
			args[1] = new JValue(values);
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_vertexAttrib3fv_ILjava_nio_FloatBuffer_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "vertexAttrib3fv", "(ILjava/nio/FloatBuffer;)V"), args);
			// Keeps values reachable until after the Java call.
			GC.KeepAlive(values);
		}

		/// <summary>
		/// The Action lists an int and four floats after the environment and receiver, matching the
		/// Java vertexAttrib4f signature.
		/// </summary>
		private static Delegate GetVertexAttrib4f_IFFFFHandler()
		{
			if (cb_vertexAttrib4f_IFFFF == null)
				cb_vertexAttrib4f_IFFFF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, float, float, float, float>(n_VertexAttrib4f_IFFFF));
			return cb_vertexAttrib4f_IFFFF;
		}

		/// <summary>
		/// Java calls this with the receiver's handle and the index and four floats. The peer is
		/// looked up without taking ownership, and the call goes to the virtual VertexAttrib4f.
		/// </summary>
		private static void n_VertexAttrib4f_IFFFF(IntPtr jnienv, IntPtr native__this, int indx, float x, float y, float z, float w)
		{
			var self = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.VertexAttrib4f(indx, x, y, z, w);
		}
	}
}
