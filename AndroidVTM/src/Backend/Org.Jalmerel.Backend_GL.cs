/*
 * Lets managed code use a Java object that implements org.jalmerel.backend.GL through the IGL
 * interface, and lets Java call back into managed IGL code. Outgoing calls go through the public
 * members: each resolves its JNI method ID against class_ref on first use, caches it in its id_
 * field, packs the arguments into a stack-allocated JValue array and calls the Java object through
 * JNIEnv. Incoming calls go the other way: a static Get...Handler method creates and caches a
 * delegate over the matching n_ method, and that method finds the managed IGL behind the Java
 * handle and forwards the call to it. The constructor must run first, because it validates the
 * handle and fills class_ref, which every ID lookup needs. Dispose releases class_ref. The cb_
 * delegates are static and shared by every instance; the id_ method IDs belong to each instance.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend {
	[global::Android.Runtime.Register ("org/jalmerel/backend/GL", DoNotGenerateAcw=true)]
	internal partial class IGLInvoker : global::Java.Lang.Object, global::Org.Jalmerel.Backend.IGL {
		/// <summary>
		/// Wraps a Java object that implements org.jalmerel.backend.GL so managed code can use it
		/// through IGL. This field holds a global reference to that object's concrete Java class.
		/// Every method ID below is resolved against it, so each call reaches whatever class
		/// actually implements GL. Zero means it was never set or Dispose has already released it.
		/// </summary>
		nint class_ref;

		static Delegate cb_getError;
		nint id_getError;
		static Delegate cb_activeTexture_I;
		nint id_activeTexture_I;
		static Delegate cb_attachShader_II;
		nint id_attachShader_II;
		static Delegate cb_bindAttribLocation_IILjava_lang_String_;
		nint id_bindAttribLocation_IILjava_lang_String_;
		static Delegate cb_bindBuffer_II;
		nint id_bindBuffer_II;
		static Delegate cb_bindFramebuffer_II;
		nint id_bindFramebuffer_II;
		static Delegate cb_bindRenderbuffer_II;
		nint id_bindRenderbuffer_II;
		static Delegate cb_bindTexture_II;
		nint id_bindTexture_II;
		static Delegate cb_blendColor_FFFF;
		nint id_blendColor_FFFF;
		static Delegate cb_blendEquation_I;
		nint id_blendEquation_I;
		static Delegate cb_blendEquationSeparate_II;
		nint id_blendEquationSeparate_II;
		static Delegate cb_blendFunc_II;
		nint id_blendFunc_II;
		static Delegate cb_blendFuncSeparate_IIII;
		nint id_blendFuncSeparate_IIII;
		static Delegate cb_bufferData_IILjava_nio_Buffer_I;
		nint id_bufferData_IILjava_nio_Buffer_I;
		static Delegate cb_bufferSubData_IIILjava_nio_Buffer_;
		nint id_bufferSubData_IIILjava_nio_Buffer_;
		static Delegate cb_checkFramebufferStatus_I;
		nint id_checkFramebufferStatus_I;
		static Delegate cb_clear_I;
		nint id_clear_I;
		static Delegate cb_clearColor_FFFF;
		nint id_clearColor_FFFF;
		static Delegate cb_clearDepthf_F;
		nint id_clearDepthf_F;
		static Delegate cb_clearStencil_I;
		nint id_clearStencil_I;
		static Delegate cb_colorMask_ZZZZ;
		nint id_colorMask_ZZZZ;
		static Delegate cb_compileShader_I;
		nint id_compileShader_I;
		static Delegate cb_compressedTexImage2D_IIIIIIILjava_nio_Buffer_;
		nint id_compressedTexImage2D_IIIIIIILjava_nio_Buffer_;
		static Delegate cb_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_;
		nint id_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_;
		static Delegate cb_copyTexImage2D_IIIIIIII;
		nint id_copyTexImage2D_IIIIIIII;
		static Delegate cb_copyTexSubImage2D_IIIIIIII;
		nint id_copyTexSubImage2D_IIIIIIII;
		static Delegate cb_createProgram;
		nint id_createProgram;
		static Delegate cb_createShader_I;
		nint id_createShader_I;
		static Delegate cb_cullFace_I;
		nint id_cullFace_I;
		static Delegate cb_deleteBuffers_ILjava_nio_IntBuffer_;
		nint id_deleteBuffers_ILjava_nio_IntBuffer_;
		static Delegate cb_deleteFramebuffers_ILjava_nio_IntBuffer_;
		nint id_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_;
		static Delegate cb_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_;
		nint id_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_;
		static Delegate cb_getShaderiv_IILjava_nio_IntBuffer_;
		nint id_getShaderiv_IILjava_nio_IntBuffer_;
		static Delegate cb_getString_I;
		nint id_getString_I;
		static Delegate cb_getTexParameterfv_IILjava_nio_FloatBuffer_;
		nint id_getTexParameterfv_IILjava_nio_FloatBuffer_;
		static Delegate cb_getTexParameteriv_IILjava_nio_IntBuffer_;
		nint id_getTexParameteriv_IILjava_nio_IntBuffer_;
		static Delegate cb_getUniformLocation_ILjava_lang_String_;
		nint id_getUniformLocation_ILjava_lang_String_;
		static Delegate cb_getUniformfv_IILjava_nio_FloatBuffer_;
		nint id_getUniformfv_IILjava_nio_FloatBuffer_;
		static Delegate cb_getUniformiv_IILjava_nio_IntBuffer_;
		nint id_getUniformiv_IILjava_nio_IntBuffer_;
		static Delegate cb_getVertexAttribPointerv_IILjava_nio_Buffer_;
		nint id_getVertexAttribPointerv_IILjava_nio_Buffer_;
		static Delegate cb_getVertexAttribfv_IILjava_nio_FloatBuffer_;
		nint id_getVertexAttribfv_IILjava_nio_FloatBuffer_;
		static Delegate cb_getVertexAttribiv_IILjava_nio_IntBuffer_;
		nint id_getVertexAttribiv_IILjava_nio_IntBuffer_;
		static Delegate cb_hint_II;
		nint id_hint_II;
		static Delegate cb_isBuffer_I;
		nint id_isBuffer_I;
		static Delegate cb_isEnabled_I;
		nint id_isEnabled_I;
		static Delegate cb_isFramebuffer_I;
		nint id_isFramebuffer_I;
		static Delegate cb_isProgram_I;
		nint id_isProgram_I;
		static Delegate cb_isRenderbuffer_I;
		nint id_isRenderbuffer_I;
		static Delegate cb_isShader_I;
		nint id_isShader_I;
		static Delegate cb_isTexture_I;
		nint id_isTexture_I;
		static Delegate cb_lineWidth_F;
		nint id_lineWidth_F;
		static Delegate cb_linkProgram_I;
		nint id_linkProgram_I;
		static Delegate cb_pixelStorei_II;
		nint id_pixelStorei_II;
		static Delegate cb_polygonOffset_FF;
		nint id_polygonOffset_FF;
		static Delegate cb_readPixels_IIIIIILjava_nio_Buffer_;
		nint id_readPixels_IIIIIILjava_nio_Buffer_;
		static Delegate cb_releaseShaderCompiler;
		nint id_releaseShaderCompiler;
		static Delegate cb_renderbufferStorage_IIII;
		nint id_renderbufferStorage_IIII;
		static Delegate cb_sampleCoverage_FZ;
		nint id_sampleCoverage_FZ;
		static Delegate cb_scissor_IIII;
		nint id_scissor_IIII;
		static Delegate cb_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I;
		nint id_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I;
		static Delegate cb_shaderSource_ILjava_lang_String_;
		nint id_shaderSource_ILjava_lang_String_;
		static Delegate cb_stencilFunc_III;
		nint id_stencilFunc_III;
		static Delegate cb_stencilFuncSeparate_IIII;
		nint id_stencilFuncSeparate_IIII;
		static Delegate cb_stencilMask_I;
		nint id_stencilMask_I;
		static Delegate cb_stencilMaskSeparate_II;
		nint id_stencilMaskSeparate_II;
		static Delegate cb_stencilOp_III;
		nint id_stencilOp_III;
		static Delegate cb_stencilOpSeparate_IIII;
		nint id_stencilOpSeparate_IIII;
		static Delegate cb_texImage2D_IIIIIIIILjava_nio_Buffer_;
		nint id_texImage2D_IIIIIIIILjava_nio_Buffer_;
		static Delegate cb_texParameterf_IIF;
		nint id_texParameterf_IIF;
		static Delegate cb_texParameterfv_IILjava_nio_FloatBuffer_;
		nint id_texParameterfv_IILjava_nio_FloatBuffer_;
		static Delegate cb_texParameteri_III;
		nint id_texParameteri_III;
		static Delegate cb_texParameteriv_IILjava_nio_IntBuffer_;
		nint id_texParameteriv_IILjava_nio_IntBuffer_;
		static Delegate cb_texSubImage2D_IIIIIIIILjava_nio_Buffer_;
		nint id_texSubImage2D_IIIIIIIILjava_nio_Buffer_;
		static Delegate cb_uniform1f_IF;
		nint id_uniform1f_IF;
		static Delegate cb_uniform1fv_IILjava_nio_FloatBuffer_;
		nint id_uniform1fv_IILjava_nio_FloatBuffer_;
		static Delegate cb_uniform1i_II;
		nint id_uniform1i_II;
		static Delegate cb_uniform1iv_IILjava_nio_IntBuffer_;
		nint id_uniform1iv_IILjava_nio_IntBuffer_;
		static Delegate cb_uniform2f_IFF;
		nint id_uniform2f_IFF;
		static Delegate cb_uniform2fv_IILjava_nio_FloatBuffer_;
		nint id_uniform2fv_IILjava_nio_FloatBuffer_;
		static Delegate cb_uniform2i_III;
		nint id_uniform2i_III;
		static Delegate cb_uniform2iv_IILjava_nio_IntBuffer_;
		nint id_uniform2iv_IILjava_nio_IntBuffer_;
		static Delegate cb_uniform3f_IFFF;
		nint id_uniform3f_IFFF;
		static Delegate cb_uniform3fv_IILjava_nio_FloatBuffer_;
		nint id_uniform3fv_IILjava_nio_FloatBuffer_;
		static Delegate cb_uniform3i_IIII;
		nint id_uniform3i_IIII;
		static Delegate cb_uniform3iv_IILjava_nio_IntBuffer_;
		nint id_uniform3iv_IILjava_nio_IntBuffer_;
		static Delegate cb_uniform4f_IFFFF;
		nint id_uniform4f_IFFFF;
		static Delegate cb_uniform4fv_IILjava_nio_FloatBuffer_;
		nint id_uniform4fv_IILjava_nio_FloatBuffer_;
		static Delegate cb_uniform4i_IIIII;
		nint id_uniform4i_IIIII;
		static Delegate cb_uniform4iv_IILjava_nio_IntBuffer_;
		nint id_uniform4iv_IILjava_nio_IntBuffer_;
		static Delegate cb_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_;
		nint id_uniformMatrix2fv_IIZLjava_nio_FloatBuffer_;
		static Delegate cb_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_;
		nint id_uniformMatrix3fv_IIZLjava_nio_FloatBuffer_;
		static Delegate cb_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_;
		nint id_uniformMatrix4fv_IIZLjava_nio_FloatBuffer_;
		static Delegate cb_useProgram_I;
		nint id_useProgram_I;
		static Delegate cb_validateProgram_I;
		nint id_validateProgram_I;
		static Delegate cb_vertexAttrib1f_IF;
		nint id_vertexAttrib1f_IF;
		static Delegate cb_vertexAttrib1fv_ILjava_nio_FloatBuffer_;
		nint id_vertexAttrib1fv_ILjava_nio_FloatBuffer_;
		static Delegate cb_vertexAttrib2f_IFF;
		nint id_vertexAttrib2f_IFF;
		static Delegate cb_vertexAttrib2fv_ILjava_nio_FloatBuffer_;
		nint id_vertexAttrib2fv_ILjava_nio_FloatBuffer_;
		static Delegate cb_vertexAttrib3f_IFFF;
		nint id_vertexAttrib3f_IFFF;
		static Delegate cb_vertexAttrib3fv_ILjava_nio_FloatBuffer_;
		nint id_vertexAttrib3fv_ILjava_nio_FloatBuffer_;
		static Delegate cb_vertexAttrib4f_IFFFF;
		nint id_vertexAttrib4f_IFFFF;
		static Delegate cb_vertexAttrib4fv_ILjava_nio_FloatBuffer_;
		nint id_vertexAttrib4fv_ILjava_nio_FloatBuffer_;
		static Delegate cb_vertexAttribPointer_IIIZII;
		nint id_vertexAttribPointer_IIIZII;
		static Delegate cb_vertexAttribPointer_IIIZILjava_nio_Buffer_;
		nint id_vertexAttribPointer_IIIZILjava_nio_Buffer_;
		static Delegate cb_viewport_IIII;
		nint id_viewport_IIII;

		/// <summary>
		/// Reports to the Java.Lang.Object base which Java class this wrapper stands for. It is the
		/// concrete runtime class captured in the constructor, not the interface, and reads zero
		/// after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass and gives the base the managed type that goes with that Java
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IGLInvoker); }
		}

		/// <summary>
		/// Returns the managed IGL for a raw JNI handle. The transfer flag decides whether that
		/// object takes over the handle's reference or leaves the caller's reference alone.
		/// </summary>
		public static global::Org.Jalmerel.Backend.IGL GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument. A handle of the wrong Java type
		/// therefore throws before the base constructor can take ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Checks the object against the class that java_class_ref names. The error message
			// quotes the object's actual Java class name beside org.jalmerel.backend.GL.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.backend.GL"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference this wrapper created, then lets the base release the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check makes a second Dispose a no-op instead of deleting the same global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			// Clearing the field after deletion also makes ThresholdClass report zero rather than
			// a dead reference.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Wraps an existing Java object. The class lookup below uses this.Handle, so it can only
		/// run after the validated handle has been handed to the base constructor.
		/// </summary>
		public IGLInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives the object's real runtime class, so method IDs resolve against
			// whatever class implements GL. The result is only a local reference, valid in the
			// current JNI frame.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promotes the class to a global reference so it stays valid for later calls on any
			// thread, until Dispose deletes it.
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Creates the callback delegate for getError once and returns the cached copy afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_GetError so Java can call it through JNI.
		/// </summary>
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetError);
			return cb_getError;
		}

		/// <summary>
		/// Entry point for Java calling getError on a managed implementation. DoNotTransfer means
		/// the lookup borrows the Java caller's reference and does not delete it. The result is
		/// read from the managed object's Error property.
		/// </summary>
		static Int32 n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Error;
		}

		/// <summary>
		/// Reads getError from the Java object, which has signature ()I: no arguments and an int
		/// result.
		/// </summary>
		public Int32 Error {
			get {
				// Resolves the method ID only on the first read and reuses the cached value on
				// every read after that.
				if (id_getError == IntPtr.Zero)
					id_getError = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getError", "()I");
				// No argument array is passed because getError takes none. The int that Java
				// returns comes back unchanged.
				return global::Android.Runtime.JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getError);
			}
		}

		static Delegate GetActiveTexture_IHandler ()
		{
			if (cb_activeTexture_I == null)
				cb_activeTexture_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32>) n_ActiveTexture_I);
			return cb_activeTexture_I;
		}

		static void n_ActiveTexture_I (IntPtr jnienv, IntPtr native__this, Int32 p0)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ActiveTexture (p0);
		}

		/// <summary>
		/// Each void call follows the same steps: resolve and cache the ID, fill one JValue per
		/// parameter in declaration order, and call CallVoidMethod. For example, "(I)V" means one
		/// int and no result, so the array here holds a single element.
		/// </summary>
		public unsafe void ActiveTexture (int p0)
		{
			if (id_activeTexture_I == IntPtr.Zero)
				id_activeTexture_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "activeTexture", "(I)V");
			// stackalloc keeps the arguments off the managed heap. The array lives only until this
			// method returns, which is long enough because the Java call is synchronous.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java object's handle is the receiver. The cached ID picks which method of
			// class_ref runs.
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_activeTexture_I, __args);
		}

		static Delegate GetAttachShader_IIHandler ()
		{
			if (cb_attachShader_II == null)
				cb_attachShader_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32, Int32>) n_AttachShader_II);
			return cb_attachShader_II;
		}

		/// <summary>
		/// Java passes its two ints straight through. Primitive values need no conversion or
		/// reference cleanup on either side.
		/// </summary>
		static void n_AttachShader_II (IntPtr jnienv, IntPtr native__this, Int32 p0, Int32 p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AttachShader (p0, p1);
		}

		public unsafe void AttachShader (int p0, int p1)
		{
			if (id_attachShader_II == IntPtr.Zero)
				id_attachShader_II = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "attachShader", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_attachShader_II, __args);
		}

		static Delegate GetBindAttribLocation_IILjava_lang_String_Handler ()
		{
			if (cb_bindAttribLocation_IILjava_lang_String_ == null)
				cb_bindAttribLocation_IILjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32, Int32, IntPtr>) n_BindAttribLocation_IILjava_lang_String_);
			return cb_bindAttribLocation_IILjava_lang_String_;
		}

		/// <summary>
		/// Here one argument is a Java object, so it arrives as a raw IntPtr and not as a managed
		/// string.
		/// </summary>
		static void n_BindAttribLocation_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, Int32 p0, Int32 p1, IntPtr native_p2)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the local
			// reference that Java passed for the JNI frame to free.
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.BindAttribLocation (p0, p1, p2);
		}

		/// <summary>
		/// Signature "(IILjava/lang/String;)V" means two ints, one java.lang.String and no result.
		/// The string has to be turned into a Java object before it can go into the JValue array.
		/// </summary>
		public unsafe void BindAttribLocation (int p0, int p1, string p2)
		{
			if (id_bindAttribLocation_IILjava_lang_String_ == IntPtr.Zero)
				id_bindAttribLocation_IILjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "bindAttribLocation", "(IILjava/lang/String;)V");
			// NewString creates a new local Java string reference that this method owns and must
			// release itself.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A JValue holding an IntPtr carries an object reference. The two ints before it are
			// passed by value.
			__args [2] = new JValue (native_p2);
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_bindAttribLocation_IILjava_lang_String_, __args);
			// Deleted right after the call, so repeated calls from a long-running native thread
			// don't pile up local references in the JNI frame. Java has finished with the string
			// by this point because the call is synchronous.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate GetBindBuffer_IIHandler ()
		{
			if (cb_bindBuffer_II == null)
				cb_bindBuffer_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32, Int32>) n_BindBuffer_II);
			return cb_bindBuffer_II;
		}

		static void n_BindBuffer_II (IntPtr jnienv, IntPtr native__this, Int32 p0, Int32 p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.BindBuffer (p0, p1);
		}

		public unsafe void BindBuffer (int p0, int p1)
		{
			if (id_bindBuffer_II == IntPtr.Zero)
				id_bindBuffer_II = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "bindBuffer", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_bindBuffer_II, __args);
		}

		static Delegate GetBindFramebuffer_IIHandler ()
		{
			if (cb_bindFramebuffer_II == null)
				cb_bindFramebuffer_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32, Int32>) n_BindFramebuffer_II);
			return cb_bindFramebuffer_II;
		}

		static void n_BindFramebuffer_II (IntPtr jnienv, IntPtr native__this, Int32 p0, Int32 p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.BindFramebuffer (p0, p1);
		}

		public unsafe void BindFramebuffer (int p0, int p1)
		{
			if (id_bindFramebuffer_II == IntPtr.Zero)
				id_bindFramebuffer_II = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "bindFramebuffer", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_bindFramebuffer_II, __args);
		}

		static Delegate GetBindRenderbuffer_IIHandler ()
		{
			if (cb_bindRenderbuffer_II == null)
				cb_bindRenderbuffer_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32, Int32>) n_BindRenderbuffer_II);
			return cb_bindRenderbuffer_II;
		}

		static void n_BindRenderbuffer_II (IntPtr jnienv, IntPtr native__this, Int32 p0, Int32 p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.BindRenderbuffer (p0, p1);
		}

		public unsafe void BindRenderbuffer (int p0, int p1)
		{
			if (id_bindRenderbuffer_II == IntPtr.Zero)
				id_bindRenderbuffer_II = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "bindRenderbuffer", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_bindRenderbuffer_II, __args);
		}

		static Delegate GetBindTexture_IIHandler ()
		{
			if (cb_bindTexture_II == null)
				cb_bindTexture_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32, Int32>) n_BindTexture_II);
			return cb_bindTexture_II;
		}

		static void n_BindTexture_II (IntPtr jnienv, IntPtr native__this, Int32 p0, Int32 p1)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.BindTexture (p0, p1);
		}

		public unsafe void BindTexture (int p0, int p1)
		{
			if (id_bindTexture_II == IntPtr.Zero)
				id_bindTexture_II = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "bindTexture", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_bindTexture_II, __args);
		}

		static Delegate GetBlendColor_FFFFHandler ()
		{
			if (cb_blendColor_FFFF == null)
				cb_blendColor_FFFF = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Single, Single, Single, Single>) n_BlendColor_FFFF);
			return cb_blendColor_FFFF;
		}

		/// <summary>
		/// JNI hands over Java floats as Single, and they are passed on to BlendColor in the same
		/// order.
		/// </summary>
		static void n_BlendColor_FFFF (IntPtr jnienv, IntPtr native__this, Single p0, Single p1, Single p2, Single p3)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.BlendColor (p0, p1, p2, p3);
		}

		/// <summary>
		/// Signature "(FFFF)V" takes four floats. Slots 0 to 3 must keep the p0 to p3 order,
		/// because JNI matches arguments by position only.
		/// </summary>
		public unsafe void BlendColor (float p0, float p1, float p2, float p3)
		{
			if (id_blendColor_FFFF == IntPtr.Zero)
				id_blendColor_FFFF = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "blendColor", "(FFFF)V");
			// The array length must equal the parameter count in the signature: four here, two for
			// the (II)V methods above.
			JValue* __args = stackalloc JValue [4];
			// The JValue float constructor keeps each value as a 32-bit float, matching the F
			// entries in the signature.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_blendColor_FFFF, __args);
		}

		static Delegate GetBlendEquation_IHandler ()
		{
			if (cb_blendEquation_I == null)
				cb_blendEquation_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32>) n_BlendEquation_I);
			return cb_blendEquation_I;
		}

		/// <summary>
		/// Same callback shape as n_ActiveTexture_I: one int from Java, forwarded after looking up
		/// the managed object.
		/// </summary>
		static void n_BlendEquation_I (IntPtr jnienv, IntPtr native__this, Int32 p0)
		{
			global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A call on a Java-backed IGL would go back out through this class's BlendEquation
			// member and its JNI call.
			__this.BlendEquation (p0);
		}
	}
}
