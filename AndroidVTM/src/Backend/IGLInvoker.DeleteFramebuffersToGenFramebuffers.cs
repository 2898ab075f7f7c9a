/*
 * Bridges the IGL interface between managed code and a Java object over JNI, in both directions.
 * Calls from C# go through public methods that look up a Java method ID on first use, pack their
 * arguments into a stack-allocated JValue array and invoke the void Java method on this wrapper's
 * Java handle. Calls from Java arrive at static n_ methods, which turn the raw JNI handle back
 * into the managed IGL object and forward the arguments to the same-named interface method. The
 * Get…Handler methods build the delegates that wrap those n_ methods and keep them in static
 * fields. Method IDs are per-instance fields, callback delegates are static and shared by every
 * instance, and both are created lazily on first use.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend
{
	internal partial class IGLInvoker : global::Java.Lang.Object, global::Org.Jalmerel.Backend.IGL {

#pragma warning disable 0169
		/// <summary>
		/// Entry point for a Java-side call of deleteFramebuffers(int, IntBuffer). Its parameters
		/// follow the JNI callback shape: the environment pointer, the receiver handle, then the
		/// Java arguments, with the object argument arriving as a raw IntPtr.
		/// </summary>
		static void n_DeleteFramebuffers_ILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// DoNotTransfer means the managed wrapper does not take ownership of the incoming
			// reference, so the JNI-owned reference is left for the JNI side to release when the
			// callback returns.
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The buffer handle is wrapped the same way before it reaches managed code. The
			// interface method then receives a Java.Nio.IntBuffer instead of a pointer.
			global::Java.Nio.IntBuffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFramebuffers (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the JNI method ID for deleteFramebuffers. It starts as IntPtr.Zero, which serves
		/// as the "not yet looked up" marker. Because the field is per instance, each wrapper
		/// object does its own first lookup.
		/// </summary>
		IntPtr id_deleteFramebuffers_ILjava_nio_IntBuffer_;
		/// <summary>
		/// Managed-to-Java direction: the count and IntBuffer are passed to the Java method
		/// unchanged. The descriptor "(ILjava/nio/IntBuffer;)V" means one int, one IntBuffer and a
		/// void return, which is why the argument array has exactly two slots in that order.
		/// </summary>
		public unsafe void DeleteFramebuffers (int p0, global::Java.Nio.IntBuffer p1)
		{
			// The lookup runs only while the cached ID is still zero. Later calls skip GetMethodID
			// and reuse the stored ID.
			if (id_deleteFramebuffers_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_deleteFramebuffers_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "deleteFramebuffers", "(ILjava/nio/IntBuffer;)V");
			// The arguments live on the stack only for the duration of this call, so no heap array
			// is allocated. The method therefore has to be marked unsafe.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The cast reaches the Java peer's Handle, which is the receiver of the call. If the
			// array order differed from the descriptor, Java would read the arguments in the wrong
			// slots.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteFramebuffers_ILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// Holds the one delegate created for the deleteProgram callback. Being static, it is
		/// shared by every instance and stays reachable for as long as the type is loaded.
		/// </summary>
		static Delegate cb_deleteProgram_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate and creates it on the first request. Repeated requests
		/// therefore hand back the same delegate instance rather than a new wrapper each time.
		/// </summary>
		static Delegate GetDeleteProgram_IHandler ()
		{
			if (cb_deleteProgram_I == null)
				cb_deleteProgram_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DeleteProgram_I);
			return cb_deleteProgram_I;
		}

		/// <summary>
		/// Receives deleteProgram(int) from Java. An int needs no wrapping, so only the receiver is
		/// converted before the call is forwarded.
		/// </summary>
		static void n_DeleteProgram_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteProgram (p0);
		}
#pragma warning restore 0169

		IntPtr id_deleteProgram_I;
		/// <summary>
		/// The descriptor "(I)V" takes one int and returns void, so the argument array has a single
		/// slot.
		/// </summary>
		public unsafe void DeleteProgram (int p0)
		{
			if (id_deleteProgram_I == IntPtr.Zero)
				id_deleteProgram_I = JNIEnv.GetMethodID (class_ref, "deleteProgram", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteProgram_I, __args);
		}

		/// <summary>
		/// Cached callback delegate for deleteRenderbuffers. Its Action type, &lt;IntPtr, IntPtr,
		/// int, IntPtr&gt;, must match n_DeleteRenderbuffers_ILjava_nio_IntBuffer_ exactly: env,
		/// receiver, count, buffer handle.
		/// </summary>
		static Delegate cb_deleteRenderbuffers_ILjava_nio_IntBuffer_;
#pragma warning disable 0169
		static Delegate GetDeleteRenderbuffers_ILjava_nio_IntBuffer_Handler ()
		{
			if (cb_deleteRenderbuffers_ILjava_nio_IntBuffer_ == null)
				cb_deleteRenderbuffers_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DeleteRenderbuffers_ILjava_nio_IntBuffer_);
			return cb_deleteRenderbuffers_ILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Java-to-managed path for deleteRenderbuffers. It converts the receiver and the buffer
		/// handle in the same way as the deleteFramebuffers callback.
		/// </summary>
		static void n_DeleteRenderbuffers_ILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteRenderbuffers (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_deleteRenderbuffers_ILjava_nio_IntBuffer_;
		/// <summary>
		/// Uses the same "(ILjava/nio/IntBuffer;)V" descriptor shape as DeleteFramebuffers. It
		/// keeps its own ID field, because method IDs are tied to the method name as well as the
		/// signature.
		/// </summary>
		public unsafe void DeleteRenderbuffers (int p0, global::Java.Nio.IntBuffer p1)
		{
			if (id_deleteRenderbuffers_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_deleteRenderbuffers_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "deleteRenderbuffers", "(ILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteRenderbuffers_ILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// Static callback delegate for deleteShader. It is built only once, by
		/// GetDeleteShader_IHandler.
		/// </summary>
		static Delegate cb_deleteShader_I;
#pragma warning disable 0169
		static Delegate GetDeleteShader_IHandler ()
		{
			if (cb_deleteShader_I == null)
				cb_deleteShader_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DeleteShader_I);
			return cb_deleteShader_I;
		}

		/// <summary>
		/// Forwards a Java deleteShader(int) call to the managed implementation of IGL.
		/// </summary>
		static void n_DeleteShader_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteShader (p0);
		}
#pragma warning restore 0169

		IntPtr id_deleteShader_I;
		/// <summary>
		/// Sends the single int to Java's deleteShader through one JValue slot.
		/// </summary>
		public unsafe void DeleteShader (int p0)
		{
			if (id_deleteShader_I == IntPtr.Zero)
				id_deleteShader_I = JNIEnv.GetMethodID (class_ref, "deleteShader", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteShader_I, __args);
		}

		/// <summary>
		/// Static callback delegate for deleteTextures. It uses the same four-parameter Action
		/// shape as the other int-plus-IntBuffer callbacks.
		/// </summary>
		static Delegate cb_deleteTextures_ILjava_nio_IntBuffer_;
#pragma warning disable 0169
		static Delegate GetDeleteTextures_ILjava_nio_IntBuffer_Handler ()
		{
			if (cb_deleteTextures_ILjava_nio_IntBuffer_ == null)
				cb_deleteTextures_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DeleteTextures_ILjava_nio_IntBuffer_);
			return cb_deleteTextures_ILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// The Java-side IntBuffer handle is wrapped with DoNotTransfer before it is handed on to
		/// DeleteTextures.
		/// </summary>
		static void n_DeleteTextures_ILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteTextures (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_deleteTextures_ILjava_nio_IntBuffer_;
		/// <summary>
		/// Two-slot argument array: slot 0 carries the count and slot 1 the IntBuffer, matching
		/// "(ILjava/nio/IntBuffer;)V".
		/// </summary>
		public unsafe void DeleteTextures (int p0, global::Java.Nio.IntBuffer p1)
		{
			if (id_deleteTextures_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_deleteTextures_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "deleteTextures", "(ILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteTextures_ILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// Static callback delegate for depthFunc. It is created lazily and then reused.
		/// </summary>
		static Delegate cb_depthFunc_I;
#pragma warning disable 0169
		static Delegate GetDepthFunc_IHandler ()
		{
			if (cb_depthFunc_I == null)
				cb_depthFunc_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DepthFunc_I);
			return cb_depthFunc_I;
		}

		/// <summary>
		/// Forwards Java's depthFunc(int) to the managed object.
		/// </summary>
		static void n_DepthFunc_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DepthFunc (p0);
		}
#pragma warning restore 0169

		IntPtr id_depthFunc_I;
		/// <summary>
		/// One int argument, matching the descriptor "(I)V".
		/// </summary>
		public unsafe void DepthFunc (int p0)
		{
			if (id_depthFunc_I == IntPtr.Zero)
				id_depthFunc_I = JNIEnv.GetMethodID (class_ref, "depthFunc", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_depthFunc_I, __args);
		}

		/// <summary>
		/// Callback delegate for depthMask. The Z in the name and descriptor is the JNI code for a
		/// Java boolean.
		/// </summary>
		static Delegate cb_depthMask_Z;
#pragma warning disable 0169
		static Delegate GetDepthMask_ZHandler ()
		{
			if (cb_depthMask_Z == null)
				cb_depthMask_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_DepthMask_Z);
			return cb_depthMask_Z;
		}

		/// <summary>
		/// Here the Java boolean arrives already mapped to a C# bool, so it is forwarded without
		/// any conversion.
		/// </summary>
		static void n_DepthMask_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DepthMask (p0);
		}
#pragma warning restore 0169

		IntPtr id_depthMask_Z;
		/// <summary>
		/// The bool is packed into a JValue and sent as Java's boolean, as required by the
		/// descriptor "(Z)V".
		/// </summary>
		public unsafe void DepthMask (bool p0)
		{
			if (id_depthMask_Z == IntPtr.Zero)
				id_depthMask_Z = JNIEnv.GetMethodID (class_ref, "depthMask", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_depthMask_Z, __args);
		}

		/// <summary>
		/// Callback delegate for depthRangef. The FF suffix mirrors the descriptor's two float
		/// parameters.
		/// </summary>
		static Delegate cb_depthRangef_FF;
#pragma warning disable 0169
		static Delegate GetDepthRangef_FFHandler ()
		{
			if (cb_depthRangef_FF == null)
				cb_depthRangef_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_DepthRangef_FF);
			return cb_depthRangef_FF;
		}

		/// <summary>
		/// Both floats are passed straight through to DepthRangef in their original order.
		/// </summary>
		static void n_DepthRangef_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DepthRangef (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_depthRangef_FF;
		/// <summary>
		/// The descriptor "(FF)V" requires two float slots. Slot 0 holds p0 and slot 1 holds p1,
		/// and swapping them would swap the values Java receives.
		/// </summary>
		public unsafe void DepthRangef (float p0, float p1)
		{
			if (id_depthRangef_FF == IntPtr.Zero)
				id_depthRangef_FF = JNIEnv.GetMethodID (class_ref, "depthRangef", "(FF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_depthRangef_FF, __args);
		}

		/// <summary>
		/// Callback delegate for detachShader, which takes two int arguments.
		/// </summary>
		static Delegate cb_detachShader_II;
#pragma warning disable 0169
		static Delegate GetDetachShader_IIHandler ()
		{
			if (cb_detachShader_II == null)
				cb_detachShader_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_DetachShader_II);
			return cb_detachShader_II;
		}

		/// <summary>
		/// Forwards both ints to DetachShader in the order Java supplied them.
		/// </summary>
		static void n_DetachShader_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DetachShader (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_detachShader_II;
		/// <summary>
		/// Two int slots, matching the descriptor "(II)V".
		/// </summary>
		public unsafe void DetachShader (int p0, int p1)
		{
			if (id_detachShader_II == IntPtr.Zero)
				id_detachShader_II = JNIEnv.GetMethodID (class_ref, "detachShader", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_detachShader_II, __args);
		}

		/// <summary>
		/// Static callback delegate for disable, reused after it is first created.
		/// </summary>
		static Delegate cb_disable_I;
#pragma warning disable 0169
		static Delegate GetDisable_IHandler ()
		{
			if (cb_disable_I == null)
				cb_disable_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Disable_I);
			return cb_disable_I;
		}

		/// <summary>
		/// Forwards Java's disable(int) to the managed object.
		/// </summary>
		static void n_Disable_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disable (p0);
		}
#pragma warning restore 0169

		IntPtr id_disable_I;
		/// <summary>
		/// Single-int call to Java's disable, using the descriptor "(I)V".
		/// </summary>
		public unsafe void Disable (int p0)
		{
			if (id_disable_I == IntPtr.Zero)
				id_disable_I = JNIEnv.GetMethodID (class_ref, "disable", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_disable_I, __args);
		}

		/// <summary>
		/// Callback delegate for disableVertexAttribArray. It has the same one-int Action shape as
		/// the enable and disable callbacks.
		/// </summary>
		static Delegate cb_disableVertexAttribArray_I;
#pragma warning disable 0169
		static Delegate GetDisableVertexAttribArray_IHandler ()
		{
			if (cb_disableVertexAttribArray_I == null)
				cb_disableVertexAttribArray_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DisableVertexAttribArray_I);
			return cb_disableVertexAttribArray_I;
		}

		/// <summary>
		/// Forwards the single int from Java to DisableVertexAttribArray.
		/// </summary>
		static void n_DisableVertexAttribArray_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableVertexAttribArray (p0);
		}
#pragma warning restore 0169

		IntPtr id_disableVertexAttribArray_I;
		/// <summary>
		/// Looks up the "disableVertexAttribArray" ID on first use, then sends the one int.
		/// </summary>
		public unsafe void DisableVertexAttribArray (int p0)
		{
			if (id_disableVertexAttribArray_I == IntPtr.Zero)
				id_disableVertexAttribArray_I = JNIEnv.GetMethodID (class_ref, "disableVertexAttribArray", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_disableVertexAttribArray_I, __args);
		}

		/// <summary>
		/// Callback delegate for drawArrays. It uses an Action with three int parameters after the
		/// env and receiver pointers.
		/// </summary>
		static Delegate cb_drawArrays_III;
#pragma warning disable 0169
		static Delegate GetDrawArrays_IIIHandler ()
		{
			if (cb_drawArrays_III == null)
				cb_drawArrays_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_DrawArrays_III);
			return cb_drawArrays_III;
		}

		/// <summary>
		/// Forwards all three ints to DrawArrays in the order Java supplied them.
		/// </summary>
		static void n_DrawArrays_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawArrays (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_drawArrays_III;
		/// <summary>
		/// The descriptor "(III)V" calls for three int slots. For example, DrawArrays(a, b, c)
		/// places a, b and c at indices 0, 1 and 2.
		/// </summary>
		public unsafe void DrawArrays (int p0, int p1, int p2)
		{
			if (id_drawArrays_III == IntPtr.Zero)
				id_drawArrays_III = JNIEnv.GetMethodID (class_ref, "drawArrays", "(III)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_drawArrays_III, __args);
		}

		/// <summary>
		/// Callback delegate for the all-int overload of drawElements. It is kept separate from the
		/// Buffer overload's delegate because the two have different native shapes.
		/// </summary>
		static Delegate cb_drawElements_IIII;
#pragma warning disable 0169
		static Delegate GetDrawElements_IIIIHandler ()
		{
			if (cb_drawElements_IIII == null)
				cb_drawElements_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_DrawElements_IIII);
			return cb_drawElements_IIII;
		}

		/// <summary>
		/// Java-to-managed path for drawElements(int, int, int, int). C# overload resolution
		/// selects the four-int DrawElements.
		/// </summary>
		static void n_DrawElements_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawElements (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_drawElements_IIII;
		/// <summary>
		/// Four int slots, matching "(IIII)V". This ID is distinct from the one used by the Buffer
		/// overload, because GetMethodID resolves each descriptor separately.
		/// </summary>
		public unsafe void DrawElements (int p0, int p1, int p2, int p3)
		{
			if (id_drawElements_IIII == IntPtr.Zero)
				id_drawElements_IIII = JNIEnv.GetMethodID (class_ref, "drawElements", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_drawElements_IIII, __args);
		}

		/// <summary>
		/// Callback delegate for the overload whose fourth argument is a java.nio.Buffer. That
		/// argument reaches the callback as an IntPtr.
		/// </summary>
		static Delegate cb_drawElements_IIILjava_nio_Buffer_;
#pragma warning disable 0169
		static Delegate GetDrawElements_IIILjava_nio_Buffer_Handler ()
		{
			if (cb_drawElements_IIILjava_nio_Buffer_ == null)
				cb_drawElements_IIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_DrawElements_IIILjava_nio_Buffer_);
			return cb_drawElements_IIILjava_nio_Buffer_;
		}

		/// <summary>
		/// Forwards three ints and a buffer to the managed DrawElements overload that takes a
		/// Buffer.
		/// </summary>
		static void n_DrawElements_IIILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The fourth argument is wrapped as a general Java.Nio.Buffer rather than an
			// IntBuffer, following the descriptor's Ljava/nio/Buffer;.
			global::Java.Nio.Buffer p3 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DrawElements (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_drawElements_IIILjava_nio_Buffer_;
		/// <summary>
		/// The descriptor "(IIILjava/nio/Buffer;)V" means three ints then a Buffer, so the array
		/// has four slots with the object in slot 3.
		/// </summary>
		public unsafe void DrawElements (int p0, int p1, int p2, global::Java.Nio.Buffer p3)
		{
			if (id_drawElements_IIILjava_nio_Buffer_ == IntPtr.Zero)
				id_drawElements_IIILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "drawElements", "(IIILjava/nio/Buffer;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Wraps the Buffer object as the final JValue, in the position the descriptor expects.
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_drawElements_IIILjava_nio_Buffer_, __args);
		}

		/// <summary>
		/// Static callback delegate for enable.
		/// </summary>
		static Delegate cb_enable_I;
#pragma warning disable 0169
		static Delegate GetEnable_IHandler ()
		{
			if (cb_enable_I == null)
				cb_enable_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Enable_I);
			return cb_enable_I;
		}

		/// <summary>
		/// Forwards Java's enable(int) to the managed object.
		/// </summary>
		static void n_Enable_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Enable (p0);
		}
#pragma warning restore 0169

		IntPtr id_enable_I;
		/// <summary>
		/// Single-int call to Java's enable, using the descriptor "(I)V".
		/// </summary>
		public unsafe void Enable (int p0)
		{
			if (id_enable_I == IntPtr.Zero)
				id_enable_I = JNIEnv.GetMethodID (class_ref, "enable", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_enable_I, __args);
		}

		/// <summary>
		/// Callback delegate for enableVertexAttribArray. It is created lazily and kept in a static
		/// field.
		/// </summary>
		static Delegate cb_enableVertexAttribArray_I;
#pragma warning disable 0169
		static Delegate GetEnableVertexAttribArray_IHandler ()
		{
			if (cb_enableVertexAttribArray_I == null)
				cb_enableVertexAttribArray_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_EnableVertexAttribArray_I);
			return cb_enableVertexAttribArray_I;
		}

		/// <summary>
		/// Forwards the single int to EnableVertexAttribArray.
		/// </summary>
		static void n_EnableVertexAttribArray_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableVertexAttribArray (p0);
		}
#pragma warning restore 0169

		IntPtr id_enableVertexAttribArray_I;
		/// <summary>
		/// One JValue slot for the int, matching "(I)V".
		/// </summary>
		public unsafe void EnableVertexAttribArray (int p0)
		{
			if (id_enableVertexAttribArray_I == IntPtr.Zero)
				id_enableVertexAttribArray_I = JNIEnv.GetMethodID (class_ref, "enableVertexAttribArray", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_enableVertexAttribArray_I, __args);
		}

		/// <summary>
		/// Callback delegate for finish. The Action carries only the env and receiver pointers,
		/// because the Java method takes no arguments.
		/// </summary>
		static Delegate cb_finish;
#pragma warning disable 0169
		static Delegate GetFinishHandler ()
		{
			if (cb_finish == null)
				cb_finish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Finish);
			return cb_finish;
		}

		/// <summary>
		/// Only the receiver needs converting, since finish has no arguments.
		/// </summary>
		static void n_Finish (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finish ();
		}
#pragma warning restore 0169

		IntPtr id_finish;
		/// <summary>
		/// Not marked unsafe, because there is no argument array to allocate. The descriptor "()V"
		/// takes nothing and returns void.
		/// </summary>
		public void Finish ()
		{
			if (id_finish == IntPtr.Zero)
				id_finish = JNIEnv.GetMethodID (class_ref, "finish", "()V");
			// Uses the CallVoidMethod overload without an argument array, which fits the empty
			// parameter list.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_finish);
		}

		/// <summary>
		/// Callback delegate for flush. It has the same argument-free shape as finish.
		/// </summary>
		static Delegate cb_flush;
#pragma warning disable 0169
		static Delegate GetFlushHandler ()
		{
			if (cb_flush == null)
				cb_flush = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Flush);
			return cb_flush;
		}

		/// <summary>
		/// Forwards Java's flush() to the managed object.
		/// </summary>
		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flush ();
		}
#pragma warning restore 0169

		IntPtr id_flush;
		/// <summary>
		/// Calls Java's flush with no arguments, using the descriptor "()V".
		/// </summary>
		public void Flush ()
		{
			if (id_flush == IntPtr.Zero)
				id_flush = JNIEnv.GetMethodID (class_ref, "flush", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_flush);
		}

		/// <summary>
		/// Callback delegate for framebufferRenderbuffer, which takes four int arguments.
		/// </summary>
		static Delegate cb_framebufferRenderbuffer_IIII;
#pragma warning disable 0169
		static Delegate GetFramebufferRenderbuffer_IIIIHandler ()
		{
			if (cb_framebufferRenderbuffer_IIII == null)
				cb_framebufferRenderbuffer_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_FramebufferRenderbuffer_IIII);
			return cb_framebufferRenderbuffer_IIII;
		}

		/// <summary>
		/// Forwards all four ints to FramebufferRenderbuffer in order.
		/// </summary>
		static void n_FramebufferRenderbuffer_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FramebufferRenderbuffer (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_framebufferRenderbuffer_IIII;
		/// <summary>
		/// Four int slots, matching "(IIII)V". The index of each slot must match the position of
		/// its parameter.
		/// </summary>
		public unsafe void FramebufferRenderbuffer (int p0, int p1, int p2, int p3)
		{
			if (id_framebufferRenderbuffer_IIII == IntPtr.Zero)
				id_framebufferRenderbuffer_IIII = JNIEnv.GetMethodID (class_ref, "framebufferRenderbuffer", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_framebufferRenderbuffer_IIII, __args);
		}

		/// <summary>
		/// Callback delegate for framebufferTexture2D, the widest signature here. Its Action has
		/// seven parameters: env, receiver and five ints.
		/// </summary>
		static Delegate cb_framebufferTexture2D_IIIII;
#pragma warning disable 0169
		static Delegate GetFramebufferTexture2D_IIIIIHandler ()
		{
			if (cb_framebufferTexture2D_IIIII == null)
				cb_framebufferTexture2D_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int>) n_FramebufferTexture2D_IIIII);
			return cb_framebufferTexture2D_IIIII;
		}

		/// <summary>
		/// Forwards the five ints p0 through p4 to FramebufferTexture2D unchanged.
		/// </summary>
		static void n_FramebufferTexture2D_IIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FramebufferTexture2D (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_framebufferTexture2D_IIIII;
		/// <summary>
		/// The descriptor "(IIIII)V" requires a five-slot array. Adding a parameter would mean
		/// changing the descriptor, the array size and the indices together.
		/// </summary>
		public unsafe void FramebufferTexture2D (int p0, int p1, int p2, int p3, int p4)
		{
			if (id_framebufferTexture2D_IIIII == IntPtr.Zero)
				id_framebufferTexture2D_IIIII = JNIEnv.GetMethodID (class_ref, "framebufferTexture2D", "(IIIII)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_framebufferTexture2D_IIIII, __args);
		}

		/// <summary>
		/// Static callback delegate for frontFace.
		/// </summary>
		static Delegate cb_frontFace_I;
#pragma warning disable 0169
		static Delegate GetFrontFace_IHandler ()
		{
			if (cb_frontFace_I == null)
				cb_frontFace_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_FrontFace_I);
			return cb_frontFace_I;
		}

		/// <summary>
		/// Forwards Java's frontFace(int) to the managed object.
		/// </summary>
		static void n_FrontFace_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FrontFace (p0);
		}
#pragma warning restore 0169

		IntPtr id_frontFace_I;
		/// <summary>
		/// Single-int call to Java's frontFace.
		/// </summary>
		public unsafe void FrontFace (int p0)
		{
			if (id_frontFace_I == IntPtr.Zero)
				id_frontFace_I = JNIEnv.GetMethodID (class_ref, "frontFace", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_frontFace_I, __args);
		}

		/// <summary>
		/// Callback delegate for genBuffers. It has the int-plus-IntBuffer shape shared with the
		/// delete and gen callbacks.
		/// </summary>
		static Delegate cb_genBuffers_ILjava_nio_IntBuffer_;
#pragma warning disable 0169
		static Delegate GetGenBuffers_ILjava_nio_IntBuffer_Handler ()
		{
			if (cb_genBuffers_ILjava_nio_IntBuffer_ == null)
				cb_genBuffers_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GenBuffers_ILjava_nio_IntBuffer_);
			return cb_genBuffers_ILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Wraps the IntBuffer handle before forwarding the count and buffer to GenBuffers.
		/// </summary>
		static void n_GenBuffers_ILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GenBuffers (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_genBuffers_ILjava_nio_IntBuffer_;
		/// <summary>
		/// Passes the count and the IntBuffer to Java's genBuffers. The buffer object itself is
		/// passed, not a copy of its contents.
		/// </summary>
		public unsafe void GenBuffers (int p0, global::Java.Nio.IntBuffer p1)
		{
			if (id_genBuffers_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_genBuffers_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "genBuffers", "(ILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_genBuffers_ILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// Callback delegate for genFramebuffers.
		/// </summary>
		static Delegate cb_genFramebuffers_ILjava_nio_IntBuffer_;
#pragma warning disable 0169
		static Delegate GetGenFramebuffers_ILjava_nio_IntBuffer_Handler ()
		{
			if (cb_genFramebuffers_ILjava_nio_IntBuffer_ == null)
				cb_genFramebuffers_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GenFramebuffers_ILjava_nio_IntBuffer_);
			return cb_genFramebuffers_ILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Converts the receiver and the buffer handle, then forwards them to GenFramebuffers.
		/// </summary>
		static void n_GenFramebuffers_ILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GenFramebuffers (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_genFramebuffers_ILjava_nio_IntBuffer_;
		/// <summary>
		/// Two-slot call that matches "(ILjava/nio/IntBuffer;)V". Its ID field is separate from the
		/// one used by genBuffers.
		/// </summary>
		public unsafe void GenFramebuffers (int p0, global::Java.Nio.IntBuffer p1)
		{
			if (id_genFramebuffers_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_genFramebuffers_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "genFramebuffers", "(ILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_genFramebuffers_ILjava_nio_IntBuffer_, __args);
		}

		/// <summary>
		/// Callback delegate for genRenderbuffers. Its Action shape matches the n_GenRenderbuffers
		/// method below.
		/// </summary>
		static Delegate cb_genRenderbuffers_ILjava_nio_IntBuffer_;
#pragma warning disable 0169
		static Delegate GetGenRenderbuffers_ILjava_nio_IntBuffer_Handler ()
		{
			if (cb_genRenderbuffers_ILjava_nio_IntBuffer_ == null)
				cb_genRenderbuffers_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GenRenderbuffers_ILjava_nio_IntBuffer_);
			return cb_genRenderbuffers_ILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Java-to-managed path for genRenderbuffers. It converts the receiver and the buffer in
		/// the same way as the other IntBuffer callbacks.
		/// </summary>
		static void n_GenRenderbuffers_ILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer again leaves ownership of the incoming buffer reference with the JNI
			// side.
			global::Java.Nio.IntBuffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GenRenderbuffers (p0, p1);
		}
#pragma warning restore 0169
	}
}
