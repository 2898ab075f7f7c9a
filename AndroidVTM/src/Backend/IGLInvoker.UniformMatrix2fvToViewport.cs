/*
 * Relays GL calls in both directions between managed code and a Java object that implements
 * org.jalmerel.backend.GL. The calls cover uniform matrices, program use and validation, vertex
 * attributes and the viewport. Each Java method has three members: a Get…Handler factory that
 * builds and caches a delegate for calls from Java into managed code, an n_ static that turns JNI
 * handles back into managed objects and calls the IGL method, and a public method that calls into
 * Java. The public methods resolve their JNI method ID on first use and cache it in a field. They
 * then pack arguments into a stack array of JValue, in signature order, and invoke the method on
 * this object's handle.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend {
	internal partial class IGLInvoker : Java.Lang.Object, global::Org.Jalmerel.Backend.IGL {
		/// <summary>
		/// Resolved once, during static initialization of the type, from the JNI class name, where
		/// slashes separate package segments.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/jalmerel/backend/GL");

		/// <summary>
		/// Builds the delegate on first request, keeps it in the cb_ field and returns that same
		/// instance on later requests. The Action's type list must match n_UniformMatrix2fv's
		/// parameters exactly, including the two leading JNI pointers.
		/// </summary>
		static Delegate GetUniformMatrix2fv_IIZLjava_nio_FloatBuffer_Handler ()
		{
			if (cb_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_ == null)
				cb_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, bool, nint>) n_UniformMatrix2fv_IIZLjava_nio_FloatBuffer_);
			return cb_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Entry point for a Java call to uniformMatrix2fv. jnienv and native__this carry the JNI
		/// environment and receiver, and the buffer arrives as a raw handle that still has to be
		/// wrapped.
		/// </summary>
		static void n_UniformMatrix2fv_IIZLjava_nio_FloatBuffer_ (nint jnienv, nint native__this, int p0, int p1, bool p2, nint native_p3)
		{
			// DoNotTransfer leaves the JNI reference owned by the caller. The ! asserts that the
			// receiver maps to a managed IGL.
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The buffer is looked up the same way, and p3 stays nullable, so a null buffer from
			// Java is passed on as null.
			var p3 = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the IGL interface to whichever managed object the handle resolved
			// to.
			__this.UniformMatrix2fv (p0, p1, p2, p3);
		}

		/// <summary>
		/// Calls Java uniformMatrix2fv on the wrapped object with the same four arguments; a null
		/// p3 is sent on as a null reference.
		/// </summary>
		public unsafe void UniformMatrix2fv (int p0, int p1, bool p2, global::Java.Nio.FloatBuffer? p3)
		{
			// Looks the ID up only while the field still holds IntPtr.Zero, then reuses it.
			// (IIZLjava/nio/FloatBuffer;)V reads as int, int, boolean, FloatBuffer, returning
			// void, and must match the Java declaration for the lookup to succeed.
			if (id_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "uniformMatrix2fv", "(IIZLjava/nio/FloatBuffer;)V");
			// One slot per Java parameter. The stack memory only has to outlive CallVoidMethod,
			// which completes before this method returns.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The bool goes in slot 2 as a JNI boolean, matching the Z in the signature.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The cast selects Java.Lang.Object's Handle, the JNI reference to the Java GL object
			// that receives the call.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_, __args);
		}

		/// <summary>
		/// Same caching pattern as the 2fv handler; only the target method and the cb_ field
		/// differ.
		/// </summary>
		static Delegate GetUniformMatrix3fv_IIZLjava_nio_FloatBuffer_Handler ()
		{
			if (cb_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_ == null)
				cb_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, bool, nint>) n_UniformMatrix3fv_IIZLjava_nio_FloatBuffer_);
			return cb_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Mirrors n_UniformMatrix2fv: it wraps the receiver and buffer without taking ownership
		/// and forwards them to UniformMatrix3fv.
		/// </summary>
		static void n_UniformMatrix3fv_IIZLjava_nio_FloatBuffer_ (nint jnienv, nint native__this, int p0, int p1, bool p2, nint native_p3)
		{
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p3 = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.UniformMatrix3fv (p0, p1, p2, p3);
		}

		/// <summary>
		/// Argument packing is identical to UniformMatrix2fv; only the Java method name and the
		/// cached ID field change.
		/// </summary>
		public unsafe void UniformMatrix3fv (int p0, int p1, bool p2, global::Java.Nio.FloatBuffer? p3)
		{
			// The 2fv, 3fv and 4fv methods share one JNI signature, so the name string alone
			// selects the Java method.
			if (id_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "uniformMatrix3fv", "(IIZLjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_, __args);
		}

		/// <summary>
		/// Handler for the 4fv variant, cached in its own cb_ field so that each Java method keeps
		/// a distinct delegate.
		/// </summary>
		static Delegate GetUniformMatrix4fv_IIZLjava_nio_FloatBuffer_Handler ()
		{
			if (cb_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_ == null)
				cb_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, bool, nint>) n_UniformMatrix4fv_IIZLjava_nio_FloatBuffer_);
			return cb_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Same handle-to-object steps as the other matrix callbacks, ending in UniformMatrix4fv.
		/// </summary>
		static void n_UniformMatrix4fv_IIZLjava_nio_FloatBuffer_ (nint jnienv, nint native__this, int p0, int p1, bool p2, nint native_p3)
		{
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p3 = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.UniformMatrix4fv (p0, p1, p2, p3);
		}

		/// <summary>
		/// Calls Java uniformMatrix4fv. For example, UniformMatrix4fv(3, 1, false, buf) fills slots
		/// 0 to 3 with 3, 1, false and buf.
		/// </summary>
		public unsafe void UniformMatrix4fv (int p0, int p1, bool p2, global::Java.Nio.FloatBuffer? p3)
		{
			if (id_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "uniformMatrix4fv", "(IIZLjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_, __args);
		}

		/// <summary>
		/// The delegate shape Action&lt;nint, nint, int&gt; is the two JNI pointers plus the single
		/// int parameter.
		/// </summary>
		static Delegate GetUseProgram_IHandler ()
		{
			if (cb_useProgram_I == null)
				cb_useProgram_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_UseProgram_I);
			return cb_useProgram_I;
		}

		/// <summary>
		/// No object arguments besides the receiver, so only native__this needs converting.
		/// </summary>
		static void n_UseProgram_I (nint jnienv, nint native__this, int p0)
		{
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UseProgram (p0);
		}

		/// <summary>
		/// Calls Java useProgram with one int; its signature is (I)V.
		/// </summary>
		public unsafe void UseProgram (int p0)
		{
			if (id_useProgram_I == IntPtr.Zero)
				id_useProgram_I = JNIEnv.GetMethodID (class_ref, "useProgram", "(I)V");
			// A single slot suffices for the lone int argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_useProgram_I, __args);
		}

		/// <summary>
		/// Same shape as the useProgram handler, but it targets n_ValidateProgram_I and its own
		/// cached field.
		/// </summary>
		static Delegate GetValidateProgram_IHandler ()
		{
			if (cb_validateProgram_I == null)
				cb_validateProgram_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_ValidateProgram_I);
			return cb_validateProgram_I;
		}

		/// <summary>
		/// Wraps the receiver and forwards the int unchanged to ValidateProgram.
		/// </summary>
		static void n_ValidateProgram_I (nint jnienv, nint native__this, int p0)
		{
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ValidateProgram (p0);
		}

		/// <summary>
		/// Shares the (I)V signature with useProgram; the cached ID is kept apart because the
		/// method name differs.
		/// </summary>
		public unsafe void ValidateProgram (int p0)
		{
			if (id_validateProgram_I == IntPtr.Zero)
				id_validateProgram_I = JNIEnv.GetMethodID (class_ref, "validateProgram", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_validateProgram_I, __args);
		}

		/// <summary>
		/// The float in the Action matches the F in (IF)V.
		/// </summary>
		static Delegate GetVertexAttrib1f_IFHandler ()
		{
			if (cb_vertexAttrib1f_IF == null)
				cb_vertexAttrib1f_IF = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, float>) n_VertexAttrib1f_IF);
			return cb_vertexAttrib1f_IF;
		}

		/// <summary>
		/// Primitive arguments come through JNI already as C# values, so only the receiver needs a
		/// lookup.
		/// </summary>
		static void n_VertexAttrib1f_IF (nint jnienv, nint native__this, int p0, float p1)
		{
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VertexAttrib1f (p0, p1);
		}

		public unsafe void VertexAttrib1f (int p0, float p1)
		{
			if (id_vertexAttrib1f_IF == IntPtr.Zero)
				id_vertexAttrib1f_IF = JNIEnv.GetMethodID (class_ref, "vertexAttrib1f", "(IF)V");
			JValue* __args = stackalloc JValue [2];
			// Slot order mirrors the signature: the int index first, then the float value.
			__args [0] = new JValue (p0);
			// JValue's float constructor keeps the value as a JNI float, matching F.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_vertexAttrib1f_IF, __args);
		}

		/// <summary>
		/// Only the buffer is typed nint here, because it is a JNI handle; the int index passes
		/// through as is.
		/// </summary>
		static Delegate GetVertexAttrib1fv_ILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_vertexAttrib1fv_ILjava_nio_FloatBuffer_ == null)
				cb_vertexAttrib1fv_ILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, nint>) n_VertexAttrib1fv_ILjava_nio_FloatBuffer_);
			return cb_vertexAttrib1fv_ILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Wraps the FloatBuffer handle before dispatch, so the managed IGL method receives a
		/// Java.Nio.FloatBuffer or null.
		/// </summary>
		static void n_VertexAttrib1fv_ILjava_nio_FloatBuffer_ (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.VertexAttrib1fv (p0, p1);
		}

		/// <summary>
		/// Calls Java vertexAttrib1fv with an index and a buffer; the buffer is not read or copied
		/// on the managed side.
		/// </summary>
		public unsafe void VertexAttrib1fv (int p0, global::Java.Nio.FloatBuffer? p1)
		{
			if (id_vertexAttrib1fv_ILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_vertexAttrib1fv_ILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "vertexAttrib1fv", "(ILjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_vertexAttrib1fv_ILjava_nio_FloatBuffer_, __args);
		}

		/// <summary>
		/// Extends the 1f pattern with a second float in the delegate type, matching (IFF)V.
		/// </summary>
		static Delegate GetVertexAttrib2f_IFFHandler ()
		{
			if (cb_vertexAttrib2f_IFF == null)
				cb_vertexAttrib2f_IFF = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, float, float>) n_VertexAttrib2f_IFF);
			return cb_vertexAttrib2f_IFF;
		}

		/// <summary>
		/// Both floats arrive as plain values and are forwarded in order.
		/// </summary>
		static void n_VertexAttrib2f_IFF (nint jnienv, nint native__this, int p0, float p1, float p2)
		{
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VertexAttrib2f (p0, p1, p2);
		}

		/// <summary>
		/// Calls Java vertexAttrib2f; three JValue slots hold the index and two floats in parameter
		/// order.
		/// </summary>
		public unsafe void VertexAttrib2f (int p0, float p1, float p2)
		{
			if (id_vertexAttrib2f_IFF == IntPtr.Zero)
				id_vertexAttrib2f_IFF = JNIEnv.GetMethodID (class_ref, "vertexAttrib2f", "(IFF)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_vertexAttrib2f_IFF, __args);
		}

		/// <summary>
		/// The Action's type list is the same as for the 1fv handler, since only the Java method
		/// name differs.
		/// </summary>
		static Delegate GetVertexAttrib2fv_ILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_vertexAttrib2fv_ILjava_nio_FloatBuffer_ == null)
				cb_vertexAttrib2fv_ILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, nint>) n_VertexAttrib2fv_ILjava_nio_FloatBuffer_);
			return cb_vertexAttrib2fv_ILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Same buffer wrapping as n_VertexAttrib1fv_ILjava_nio_FloatBuffer_, forwarded to
		/// VertexAttrib2fv.
		/// </summary>
		static void n_VertexAttrib2fv_ILjava_nio_FloatBuffer_ (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.VertexAttrib2fv (p0, p1);
		}

		/// <summary>
		/// Calls Java vertexAttrib2fv; the signature (ILjava/nio/FloatBuffer;)V is shared by all
		/// four fv attribute methods.
		/// </summary>
		public unsafe void VertexAttrib2fv (int p0, global::Java.Nio.FloatBuffer? p1)
		{
			if (id_vertexAttrib2fv_ILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_vertexAttrib2fv_ILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "vertexAttrib2fv", "(ILjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_vertexAttrib2fv_ILjava_nio_FloatBuffer_, __args);
		}

		/// <summary>
		/// Three floats in the Action match (IFFF)V.
		/// </summary>
		static Delegate GetVertexAttrib3f_IFFFHandler ()
		{
			if (cb_vertexAttrib3f_IFFF == null)
				cb_vertexAttrib3f_IFFF = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, float, float, float>) n_VertexAttrib3f_IFFF);
			return cb_vertexAttrib3f_IFFF;
		}

		/// <summary>
		/// Forwards the index and three floats unchanged.
		/// </summary>
		static void n_VertexAttrib3f_IFFF (nint jnienv, nint native__this, int p0, float p1, float p2, float p3)
		{
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VertexAttrib3f (p0, p1, p2, p3);
		}

		public unsafe void VertexAttrib3f (int p0, float p1, float p2, float p3)
		{
			if (id_vertexAttrib3f_IFFF == IntPtr.Zero)
				id_vertexAttrib3f_IFFF = JNIEnv.GetMethodID (class_ref, "vertexAttrib3f", "(IFFF)V");
			// Four slots: the index, then the three floats. JNI matches the arguments by their
			// position in this array.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_vertexAttrib3f_IFFF, __args);
		}

		/// <summary>
		/// The fv handlers differ only in target method and cached field.
		/// </summary>
		static Delegate GetVertexAttrib3fv_ILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_vertexAttrib3fv_ILjava_nio_FloatBuffer_ == null)
				cb_vertexAttrib3fv_ILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, nint>) n_VertexAttrib3fv_ILjava_nio_FloatBuffer_);
			return cb_vertexAttrib3fv_ILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// The buffer handle is converted without ownership transfer, like the other fv callbacks.
		/// </summary>
		static void n_VertexAttrib3fv_ILjava_nio_FloatBuffer_ (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.VertexAttrib3fv (p0, p1);
		}

		/// <summary>
		/// Calls Java vertexAttrib3fv, using the shared fv signature and a separate cached ID.
		/// </summary>
		public unsafe void VertexAttrib3fv (int p0, global::Java.Nio.FloatBuffer? p1)
		{
			if (id_vertexAttrib3fv_ILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_vertexAttrib3fv_ILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "vertexAttrib3fv", "(ILjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_vertexAttrib3fv_ILjava_nio_FloatBuffer_, __args);
		}

		/// <summary>
		/// The Action takes four floats after the index, for (IFFFF)V.
		/// </summary>
		static Delegate GetVertexAttrib4f_IFFFFHandler ()
		{
			if (cb_vertexAttrib4f_IFFFF == null)
				cb_vertexAttrib4f_IFFFF = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, float, float, float, float>) n_VertexAttrib4f_IFFFF);
			return cb_vertexAttrib4f_IFFFF;
		}

		/// <summary>
		/// Forwards the index and all four floats.
		/// </summary>
		static void n_VertexAttrib4f_IFFFF (nint jnienv, nint native__this, int p0, float p1, float p2, float p3, float p4)
		{
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VertexAttrib4f (p0, p1, p2, p3, p4);
		}

		public unsafe void VertexAttrib4f (int p0, float p1, float p2, float p3, float p4)
		{
			if (id_vertexAttrib4f_IFFFF == IntPtr.Zero)
				id_vertexAttrib4f_IFFFF = JNIEnv.GetMethodID (class_ref, "vertexAttrib4f", "(IFFFF)V");
			// Five slots. For example, VertexAttrib4f(0, 1f, 0f, 0f, 1f) stores 0, 1, 0, 0, 1 in
			// slots 0 to 4.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_vertexAttrib4f_IFFFF, __args);
		}

		/// <summary>
		/// Last of the fv attribute handlers, with the same delegate shape as the other three.
		/// </summary>
		static Delegate GetVertexAttrib4fv_ILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_vertexAttrib4fv_ILjava_nio_FloatBuffer_ == null)
				cb_vertexAttrib4fv_ILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, nint>) n_VertexAttrib4fv_ILjava_nio_FloatBuffer_);
			return cb_vertexAttrib4fv_ILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Wraps the buffer and dispatches to VertexAttrib4fv.
		/// </summary>
		static void n_VertexAttrib4fv_ILjava_nio_FloatBuffer_ (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.VertexAttrib4fv (p0, p1);
		}

		/// <summary>
		/// Calls Java vertexAttrib4fv with an index and a possibly null FloatBuffer.
		/// </summary>
		public unsafe void VertexAttrib4fv (int p0, global::Java.Nio.FloatBuffer? p1)
		{
			if (id_vertexAttrib4fv_ILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_vertexAttrib4fv_ILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "vertexAttrib4fv", "(ILjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_vertexAttrib4fv_ILjava_nio_FloatBuffer_, __args);
		}

		/// <summary>
		/// Handler for the vertexAttribPointer overload whose last argument is an int, so the
		/// delegate carries no handle after the receiver.
		/// </summary>
		static Delegate GetVertexAttribPointer_IIIZIIHandler ()
		{
			if (cb_vertexAttribPointer_IIIZII == null)
				cb_vertexAttribPointer_IIIZII = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, int, bool, int, int>) n_VertexAttribPointer_IIIZII);
			return cb_vertexAttribPointer_IIIZII;
		}

		/// <summary>
		/// Forwards all six values without conversion, since none is an object reference.
		/// </summary>
		static void n_VertexAttribPointer_IIIZII (nint jnienv, nint native__this, int p0, int p1, int p2, bool p3, int p4, int p5)
		{
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VertexAttribPointer (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Java overloads share a name, so this overload keeps its own ID field and signature,
		/// apart from the Buffer overload.
		/// </summary>
		public unsafe void VertexAttribPointer (int p0, int p1, int p2, bool p3, int p4, int p5)
		{
			// (IIIZII)V means three ints, a boolean and two ints, returning void.
			if (id_vertexAttribPointer_IIIZII == IntPtr.Zero)
				id_vertexAttribPointer_IIIZII = JNIEnv.GetMethodID (class_ref, "vertexAttribPointer", "(IIIZII)V");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_vertexAttribPointer_IIIZII, __args);
		}

		/// <summary>
		/// Handler for the Buffer overload; its final delegate parameter is an nint handle instead
		/// of an int.
		/// </summary>
		static Delegate GetVertexAttribPointer_IIIZILjava_nio_Buffer_Handler ()
		{
			if (cb_vertexAttribPointer_IIIZILjava_nio_Buffer_ == null)
				cb_vertexAttribPointer_IIIZILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, int, bool, int, nint>) n_VertexAttribPointer_IIIZILjava_nio_Buffer_);
			return cb_vertexAttribPointer_IIIZILjava_nio_Buffer_;
		}

		/// <summary>
		/// The final argument arrives as a JNI handle and must be wrapped before the call.
		/// </summary>
		static void n_VertexAttribPointer_IIIZILjava_nio_Buffer_ (nint jnienv, nint native__this, int p0, int p1, int p2, bool p3, int p4, nint native_p5)
		{
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wrapping as the general Java.Nio.Buffer accepts any buffer subclass that Java passes
			// in.
			var p5 = Java.Lang.Object.GetObject<Java.Nio.Buffer> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.VertexAttribPointer (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Calls the Java overload that takes a Buffer in the last position; a null p5 is passed on
		/// as a null reference.
		/// </summary>
		public unsafe void VertexAttribPointer (int p0, int p1, int p2, bool p3, int p4, global::Java.Nio.Buffer? p5)
		{
			// The Buffer signature string is the only thing that separates this lookup from the
			// int-offset overload.
			if (id_vertexAttribPointer_IIIZILjava_nio_Buffer_ == IntPtr.Zero)
				id_vertexAttribPointer_IIIZILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "vertexAttribPointer", "(IIIZILjava/nio/Buffer;)V");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// Slot 5 holds the buffer reference, in place of the int that the other overload puts
			// there.
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_vertexAttribPointer_IIIZILjava_nio_Buffer_, __args);
		}

		/// <summary>
		/// The delegate takes four ints after the JNI pointers, matching (IIII)V.
		/// </summary>
		static Delegate GetViewport_IIIIHandler ()
		{
			if (cb_viewport_IIII == null)
				cb_viewport_IIII = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, int, int>) n_Viewport_IIII);
			return cb_viewport_IIII;
		}

		/// <summary>
		/// Forwards the four ints in order to the managed Viewport.
		/// </summary>
		static void n_Viewport_IIII (nint jnienv, nint native__this, int p0, int p1, int p2, int p3)
		{
			var __this = Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Viewport (p0, p1, p2, p3);
		}

		/// <summary>
		/// Calls Java viewport on the wrapped object. For example, Viewport(0, 0, 800, 600) fills
		/// slots 0 to 3 with 0, 0, 800, 600.
		/// </summary>
		public unsafe void Viewport (int p0, int p1, int p2, int p3)
		{
			// The ID is resolved once and then reused, like every other ID field in this class.
			if (id_viewport_IIII == IntPtr.Zero)
				id_viewport_IIII = JNIEnv.GetMethodID (class_ref, "viewport", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_viewport_IIII, __args);
		}

	}
}
