/*
 * Bridges the Java interface IGL and managed code in both directions for GL-style calls. Each
 * public method forwards a managed call to the Java object behind Handle. It looks up the Java
 * method ID once by name and JNI signature, caches it in an id_ field, copies any arguments into a
 * stack-allocated JValue array and invokes the method. For calls going the other way, each
 * Get...Handler builds on first use, and caches in a cb_ field, a delegate over the matching
 * static n_ method. That method turns the raw JNI handles back into managed objects and calls the
 * IGL member on the resolved instance. Every method-ID lookup goes through class_ref.
 */
using System;
using Android.Runtime;
using Java.Nio;
using Java.Interop;

namespace Org.Jalmerel.Backend {
	internal partial class IGLInvoker : global::Java.Lang.Object, global::Org.Jalmerel.Backend.IGL {
	/// <summary>
	/// Managed-to-Java path: the int is handed unchanged to the Java blendEquation method of the
	/// object this invoker wraps.
	/// </summary>
	public unsafe void BlendEquation (int p0)
	{
		// IntPtr.Zero marks "not yet resolved", so the JNI lookup runs only on the first call and
		// later calls reuse the stored ID. JNI returns the same ID for the same class, name and
		// signature, so two threads racing here only repeat the lookup. "(I)V" reads as one int
		// parameter and a void return.
		if (id_blendEquation_I == IntPtr.Zero)
			id_blendEquation_I = JNIEnv.GetMethodID (class_ref, "blendEquation", "(I)V");
		// stackalloc puts the argument block on this call's stack frame. It needs no freeing and
		// lives exactly as long as the JNI call below. The slot count must equal the number of
		// parameters in the signature.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// The call is made on Handle, the wrapped Java instance, so Java's normal virtual dispatch
		// picks the implementation.
		JNIEnv.CallVoidMethod (Handle,  id_blendEquation_I, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Java-to-managed path: returns the delegate registered for blendEquationSeparate. It creates
	/// the delegate on first request and caches it in cb_blendEquationSeparate_II, so every later
	/// request gets the same instance.
	/// </summary>
	static Delegate GetBlendEquationSeparate_IIHandler ()
	{
		if (cb_blendEquationSeparate_II == null)
			cb_blendEquationSeparate_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_BlendEquationSeparate_II);
		return cb_blendEquationSeparate_II;
	}

	/// <summary>
	/// Entry point for calls arriving from Java. native__this is a JNI reference to the Java
	/// object, not a managed object yet.
	/// </summary>
	static void n_BlendEquationSeparate_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
	{
		// GetObject maps the JNI reference to its managed IGL peer. DoNotTransfer leaves ownership
		// of that reference with the caller, so this method must not release it. The trailing !
		// only silences the nullability warning and adds no runtime check.
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.BlendEquationSeparate (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// Signature "(II)V": two ints, passed on in the same order.
	/// </summary>
	public unsafe void BlendEquationSeparate (int p0, int p1)
	{
		if (id_blendEquationSeparate_II == IntPtr.Zero)
			id_blendEquationSeparate_II = JNIEnv.GetMethodID (class_ref, "blendEquationSeparate", "(II)V");
		// Slot order must follow the signature left to right: p0 goes in slot 0 and p1 in slot 1.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		JNIEnv.CallVoidMethod (Handle,  id_blendEquationSeparate_II, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Same cached-delegate pattern as the other handlers, here for blendFunc with two int
	/// arguments.
	/// </summary>
	static Delegate GetBlendFunc_IIHandler ()
	{
		if (cb_blendFunc_II == null)
			cb_blendFunc_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_BlendFunc_II);
		return cb_blendFunc_II;
	}

	/// <summary>
	/// Resolves the Java receiver to its managed peer and forwards both ints to BlendFunc.
	/// </summary>
	static void n_BlendFunc_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.BlendFunc (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// Forwards to Java blendFunc with signature "(II)V".
	/// </summary>
	public unsafe void BlendFunc (int p0, int p1)
	{
		if (id_blendFunc_II == IntPtr.Zero)
			id_blendFunc_II = JNIEnv.GetMethodID (class_ref, "blendFunc", "(II)V");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		JNIEnv.CallVoidMethod (Handle,  id_blendFunc_II, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Handler for blendFuncSeparate: the Action carries the two JNI pointers plus four ints,
	/// matching "(IIII)V".
	/// </summary>
	static Delegate GetBlendFuncSeparate_IIIIHandler ()
	{
		if (cb_blendFuncSeparate_IIII == null)
			cb_blendFuncSeparate_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_BlendFuncSeparate_IIII);
		return cb_blendFuncSeparate_IIII;
	}

	/// <summary>
	/// The four ints arrive as plain values, so only the receiver needs converting before the call.
	/// </summary>
	static void n_BlendFuncSeparate_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.BlendFuncSeparate (p0, p1, p2, p3);
	}
#pragma warning restore 0169

	/// <summary>
	/// Four int slots, in signature order, are filled before the call.
	/// </summary>
	public unsafe void BlendFuncSeparate (int p0, int p1, int p2, int p3)
	{
		if (id_blendFuncSeparate_IIII == IntPtr.Zero)
			id_blendFuncSeparate_IIII = JNIEnv.GetMethodID (class_ref, "blendFuncSeparate", "(IIII)V");
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		JNIEnv.CallVoidMethod (Handle,  id_blendFuncSeparate_IIII, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// The Buffer argument appears as IntPtr in the delegate type. Object parameters cross JNI as
	/// references and are turned into managed wrappers only inside
	/// n_BufferData_IILjava_nio_Buffer_I.
	/// </summary>
	static Delegate GetBufferData_IILjava_nio_Buffer_IHandler ()
	{
		if (cb_bufferData_IILjava_nio_Buffer_I == null)
			cb_bufferData_IILjava_nio_Buffer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int>) n_BufferData_IILjava_nio_Buffer_I);
		return cb_bufferData_IILjava_nio_Buffer_I;
	}

	/// <summary>
	/// native_p2 is the JNI reference to the Java Buffer and is unwrapped separately from the
	/// receiver.
	/// </summary>
	static void n_BufferData_IILjava_nio_Buffer_I (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// This GetObject overload takes no jnienv. As with the receiver, DoNotTransfer leaves the
		// reference owned by the Java side.
		global::Java.Nio.Buffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_p2, JniHandleOwnership.DoNotTransfer)!;
		__this.BufferData (p0, p1, p2, p3);
	}
#pragma warning restore 0169

	/// <summary>
	/// Signature "(IILjava/nio/Buffer;I)V": int, int, a java.nio.Buffer object, int, returning
	/// void. That gives four JValue slots.
	/// </summary>
	public unsafe void BufferData (int p0, int p1, global::Java.Nio.Buffer p2, int p3)
	{
		if (id_bufferData_IILjava_nio_Buffer_I == IntPtr.Zero)
			id_bufferData_IILjava_nio_Buffer_I = JNIEnv.GetMethodID (class_ref, "bufferData", "(IILjava/nio/Buffer;I)V");
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		// The Buffer goes into its slot as an object reference, sitting between the integer slots
		// exactly where the signature places it.
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		JNIEnv.CallVoidMethod (Handle,  id_bufferData_IILjava_nio_Buffer_I, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Handler for bufferSubData; the object argument is last here, so the delegate's IntPtr comes
	/// after three ints.
	/// </summary>
	static Delegate GetBufferSubData_IIILjava_nio_Buffer_Handler ()
	{
		if (cb_bufferSubData_IIILjava_nio_Buffer_ == null)
			cb_bufferSubData_IIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_BufferSubData_IIILjava_nio_Buffer_);
		return cb_bufferSubData_IIILjava_nio_Buffer_;
	}

	/// <summary>
	/// Three ints pass through as they are; only native_p3 and the receiver need resolving.
	/// </summary>
	static void n_BufferSubData_IIILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Unwraps the trailing Buffer reference with the same non-owning rule as the receiver.
		global::Java.Nio.Buffer p3 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_p3, JniHandleOwnership.DoNotTransfer)!;
		__this.BufferSubData (p0, p1, p2, p3);
	}
#pragma warning restore 0169

	/// <summary>
	/// Signature "(IIILjava/nio/Buffer;)V": three ints then a Buffer.
	/// </summary>
	public unsafe void BufferSubData (int p0, int p1, int p2, global::Java.Nio.Buffer p3)
	{
		if (id_bufferSubData_IIILjava_nio_Buffer_ == IntPtr.Zero)
			id_bufferSubData_IIILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "bufferSubData", "(IIILjava/nio/Buffer;)V");
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		JNIEnv.CallVoidMethod (Handle,  id_bufferSubData_IIILjava_nio_Buffer_, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Func rather than Action because checkFramebufferStatus returns a value. The final int type
	/// argument is the result handed back to Java.
	/// </summary>
	static Delegate GetCheckFramebufferStatus_IHandler ()
	{
		if (cb_checkFramebufferStatus_I == null)
			cb_checkFramebufferStatus_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_CheckFramebufferStatus_I);
		return cb_checkFramebufferStatus_I;
	}

	/// <summary>
	/// The int returned here becomes the JNI return value of the Java call.
	/// </summary>
	static int n_CheckFramebufferStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CheckFramebufferStatus (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Signature "(I)I": one int in, one int out.
	/// </summary>
	public unsafe int CheckFramebufferStatus (int p0)
	{
		if (id_checkFramebufferStatus_I == IntPtr.Zero)
			id_checkFramebufferStatus_I = JNIEnv.GetMethodID (class_ref, "checkFramebufferStatus", "(I)I");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// CallIntMethod is used because the signature ends in I. A call variant that does not
		// match the return type would misread the result.
		int __ret = JNIEnv.CallIntMethod (Handle,  id_checkFramebufferStatus_I, __args);
		return __ret;
	}
#pragma warning disable 0169
	/// <summary>
	/// Handler for clear, taking a single int.
	/// </summary>
	static Delegate GetClear_IHandler ()
	{
		if (cb_clear_I == null)
			cb_clear_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Clear_I);
		return cb_clear_I;
	}

	/// <summary>
	/// Forwards the single int from Java to the managed Clear.
	/// </summary>
	static void n_Clear_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Clear (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// One-slot argument block for "(I)V".
	/// </summary>
	public unsafe void Clear (int p0)
	{
		if (id_clear_I == IntPtr.Zero)
			id_clear_I = JNIEnv.GetMethodID (class_ref, "clear", "(I)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (Handle,  id_clear_I, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Handler for clearColor; the delegate takes four floats, matching the F letters of the
	/// signature.
	/// </summary>
	static Delegate GetClearColor_FFFFHandler ()
	{
		if (cb_clearColor_FFFF == null)
			cb_clearColor_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_ClearColor_FFFF);
		return cb_clearColor_FFFF;
	}

	/// <summary>
	/// Floats arrive by value and are forwarded unchanged.
	/// </summary>
	static void n_ClearColor_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ClearColor (p0, p1, p2, p3);
	}
#pragma warning restore 0169

	/// <summary>
	/// "(FFFF)V": each JValue is built from a float, so it fills the float member of the slot.
	/// </summary>
	public unsafe void ClearColor (float p0, float p1, float p2, float p3)
	{
		if (id_clearColor_FFFF == IntPtr.Zero)
			id_clearColor_FFFF = JNIEnv.GetMethodID (class_ref, "clearColor", "(FFFF)V");
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		JNIEnv.CallVoidMethod (Handle,  id_clearColor_FFFF, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Handler for clearDepthf with one float parameter.
	/// </summary>
	static Delegate GetClearDepthf_FHandler ()
	{
		if (cb_clearDepthf_F == null)
			cb_clearDepthf_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ClearDepthf_F);
		return cb_clearDepthf_F;
	}

	/// <summary>
	/// Forwards the float from Java without conversion.
	/// </summary>
	static void n_ClearDepthf_F (IntPtr jnienv, IntPtr native__this, float p0)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ClearDepthf (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// "(F)V": one float, void return.
	/// </summary>
	public unsafe void ClearDepthf (float p0)
	{
		if (id_clearDepthf_F == IntPtr.Zero)
			id_clearDepthf_F = JNIEnv.GetMethodID (class_ref, "clearDepthf", "(F)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (Handle,  id_clearDepthf_F, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Handler for clearStencil with one int parameter.
	/// </summary>
	static Delegate GetClearStencil_IHandler ()
	{
		if (cb_clearStencil_I == null)
			cb_clearStencil_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ClearStencil_I);
		return cb_clearStencil_I;
	}

	/// <summary>
	/// Resolves the receiver and forwards the int to ClearStencil.
	/// </summary>
	static void n_ClearStencil_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ClearStencil (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// "(I)V": the value travels unchanged in a single int slot.
	/// </summary>
	public unsafe void ClearStencil (int p0)
	{
		if (id_clearStencil_I == IntPtr.Zero)
			id_clearStencil_I = JNIEnv.GetMethodID (class_ref, "clearStencil", "(I)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (Handle,  id_clearStencil_I, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Handler for colorMask; Z in a JNI signature denotes a Java boolean, so the delegate takes
	/// four bool values.
	/// </summary>
	static Delegate GetColorMask_ZZZZHandler ()
	{
		if (cb_colorMask_ZZZZ == null)
			cb_colorMask_ZZZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, bool, bool>) n_ColorMask_ZZZZ);
		return cb_colorMask_ZZZZ;
	}

	/// <summary>
	/// The four flags arrive already converted to bool and keep their order.
	/// </summary>
	static void n_ColorMask_ZZZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, bool p2, bool p3)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ColorMask (p0, p1, p2, p3);
	}
#pragma warning restore 0169

	/// <summary>
	/// "(ZZZZ)V": four boolean slots in signature order.
	/// </summary>
	public unsafe void ColorMask (bool p0, bool p1, bool p2, bool p3)
	{
		if (id_colorMask_ZZZZ == IntPtr.Zero)
			id_colorMask_ZZZZ = JNIEnv.GetMethodID (class_ref, "colorMask", "(ZZZZ)V");
		// JValue built from bool fills the boolean member, matching the Z slots the Java method
		// expects.
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		JNIEnv.CallVoidMethod (Handle,  id_colorMask_ZZZZ, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Handler for compileShader with a single int parameter.
	/// </summary>
	static Delegate GetCompileShader_IHandler ()
	{
		if (cb_compileShader_I == null)
			cb_compileShader_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CompileShader_I);
		return cb_compileShader_I;
	}

	/// <summary>
	/// Resolves the receiver and forwards the int to CompileShader.
	/// </summary>
	static void n_CompileShader_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CompileShader (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// "(I)V" call on the wrapped object.
	/// </summary>
	public unsafe void CompileShader (int p0)
	{
		if (id_compileShader_I == IntPtr.Zero)
			id_compileShader_I = JNIEnv.GetMethodID (class_ref, "compileShader", "(I)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (Handle,  id_compileShader_I, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// The Action lists two JNI pointers, seven ints and one IntPtr for the Buffer: ten type
	/// arguments in all.
	/// </summary>
	static Delegate GetCompressedTexImage2D_IIIIIIILjava_nio_Buffer_Handler ()
	{
		if (cb_compressedTexImage2D_IIIIIIILjava_nio_Buffer_ == null)
			cb_compressedTexImage2D_IIIIIIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, IntPtr>) n_CompressedTexImage2D_IIIIIIILjava_nio_Buffer_);
		return cb_compressedTexImage2D_IIIIIIILjava_nio_Buffer_;
	}

	/// <summary>
	/// Only native_p7 and native__this are references; the seven ints need no conversion.
	/// </summary>
	static void n_CompressedTexImage2D_IIIIIIILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5, int p6, IntPtr native_p7)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Unwraps the Buffer without taking ownership of the Java reference.
		global::Java.Nio.Buffer p7 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_p7, JniHandleOwnership.DoNotTransfer)!;
		__this.CompressedTexImage2D (p0, p1, p2, p3, p4, p5, p6, p7);
	}
#pragma warning restore 0169

	public unsafe void CompressedTexImage2D (int p0, int p1, int p2, int p3, int p4, int p5, int p6, global::Java.Nio.Buffer p7)
	{
		if (id_compressedTexImage2D_IIIIIIILjava_nio_Buffer_ == IntPtr.Zero)
			id_compressedTexImage2D_IIIIIIILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "compressedTexImage2D", "(IIIIIIILjava/nio/Buffer;)V");
		// Eight slots, one per parameter: seven int slots then the Buffer in slot 7.
		JValue* __args = stackalloc JValue [8];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		__args [4] = new JValue (p4);
		__args [5] = new JValue (p5);
		__args [6] = new JValue (p6);
		__args [7] = new JValue (p7);
		JNIEnv.CallVoidMethod (Handle,  id_compressedTexImage2D_IIIIIIILjava_nio_Buffer_, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Like the compressedTexImage2D handler but with eight ints before the Buffer.
	/// </summary>
	static Delegate GetCompressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_Handler ()
	{
		if (cb_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_ == null)
			cb_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int, IntPtr>) n_CompressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_);
		return cb_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_;
	}

	/// <summary>
	/// The Buffer is the ninth parameter here, so it arrives as native_p8.
	/// </summary>
	static void n_CompressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, IntPtr native_p8)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Same non-owning unwrap as the other Buffer arguments.
		global::Java.Nio.Buffer p8 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_p8, JniHandleOwnership.DoNotTransfer)!;
		__this.CompressedTexSubImage2D (p0, p1, p2, p3, p4, p5, p6, p7, p8);
	}
#pragma warning restore 0169

	public unsafe void CompressedTexSubImage2D (int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, global::Java.Nio.Buffer p8)
	{
		if (id_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_ == IntPtr.Zero)
			id_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "compressedTexSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V");
		// Nine slots: indices 0 to 7 hold the ints and index 8 holds the Buffer.
		JValue* __args = stackalloc JValue [9];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		__args [4] = new JValue (p4);
		__args [5] = new JValue (p5);
		__args [6] = new JValue (p6);
		__args [7] = new JValue (p7);
		__args [8] = new JValue (p8);
		JNIEnv.CallVoidMethod (Handle,  id_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Handler for copyTexImage2D: eight ints and no object argument.
	/// </summary>
	static Delegate GetCopyTexImage2D_IIIIIIIIHandler ()
	{
		if (cb_copyTexImage2D_IIIIIIII == null)
			cb_copyTexImage2D_IIIIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int>) n_CopyTexImage2D_IIIIIIII);
		return cb_copyTexImage2D_IIIIIIII;
	}

	/// <summary>
	/// With no object arguments, only the receiver needs resolving.
	/// </summary>
	static void n_CopyTexImage2D_IIIIIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CopyTexImage2D (p0, p1, p2, p3, p4, p5, p6, p7);
	}
#pragma warning restore 0169

	/// <summary>
	/// "(IIIIIIII)V": eight int parameters.
	/// </summary>
	public unsafe void CopyTexImage2D (int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7)
	{
		if (id_copyTexImage2D_IIIIIIII == IntPtr.Zero)
			id_copyTexImage2D_IIIIIIII = JNIEnv.GetMethodID (class_ref, "copyTexImage2D", "(IIIIIIII)V");
		JValue* __args = stackalloc JValue [8];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		__args [4] = new JValue (p4);
		__args [5] = new JValue (p5);
		__args [6] = new JValue (p6);
		__args [7] = new JValue (p7);
		JNIEnv.CallVoidMethod (Handle,  id_copyTexImage2D_IIIIIIII, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Handler for copyTexSubImage2D, also eight ints.
	/// </summary>
	static Delegate GetCopyTexSubImage2D_IIIIIIIIHandler ()
	{
		if (cb_copyTexSubImage2D_IIIIIIII == null)
			cb_copyTexSubImage2D_IIIIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int>) n_CopyTexSubImage2D_IIIIIIII);
		return cb_copyTexSubImage2D_IIIIIIII;
	}

	/// <summary>
	/// Forwards all eight ints in order after resolving the receiver.
	/// </summary>
	static void n_CopyTexSubImage2D_IIIIIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CopyTexSubImage2D (p0, p1, p2, p3, p4, p5, p6, p7);
	}
#pragma warning restore 0169

	/// <summary>
	/// Eight-int call on the Java copyTexSubImage2D.
	/// </summary>
	public unsafe void CopyTexSubImage2D (int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7)
	{
		if (id_copyTexSubImage2D_IIIIIIII == IntPtr.Zero)
			id_copyTexSubImage2D_IIIIIIII = JNIEnv.GetMethodID (class_ref, "copyTexSubImage2D", "(IIIIIIII)V");
		JValue* __args = stackalloc JValue [8];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		__args [4] = new JValue (p4);
		__args [5] = new JValue (p5);
		__args [6] = new JValue (p6);
		__args [7] = new JValue (p7);
		JNIEnv.CallVoidMethod (Handle,  id_copyTexSubImage2D_IIIIIIII, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Func with only the two JNI pointers and an int result, since createProgram takes no
	/// arguments.
	/// </summary>
	static Delegate GetCreateProgramHandler ()
	{
		if (cb_createProgram == null)
			cb_createProgram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CreateProgram);
		return cb_createProgram;
	}

	/// <summary>
	/// Returns the managed CreateProgram result straight to the Java caller.
	/// </summary>
	static int n_CreateProgram (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CreateProgram ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Not marked unsafe because no argument block is allocated.
	/// </summary>
	public int CreateProgram ()
	{
		if (id_createProgram == IntPtr.Zero)
			id_createProgram = JNIEnv.GetMethodID (class_ref, "createProgram", "()I");
		// CallIntMethod with no argument array suits the "()I" signature.
		int __ret = JNIEnv.CallIntMethod (Handle,  id_createProgram);
		return __ret;
	}
#pragma warning disable 0169
	/// <summary>
	/// Handler for createShader: one int in and one int out, hence Func&lt;IntPtr, IntPtr, int,
	/// int&gt;.
	/// </summary>
	static Delegate GetCreateShader_IHandler ()
	{
		if (cb_createShader_I == null)
			cb_createShader_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_CreateShader_I);
		return cb_createShader_I;
	}

	/// <summary>
	/// The returned int goes back to Java as the call's result.
	/// </summary>
	static int n_CreateShader_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CreateShader (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// "(I)I": the int argument goes in one slot and the int result comes back from CallIntMethod.
	/// </summary>
	public unsafe int CreateShader (int p0)
	{
		if (id_createShader_I == IntPtr.Zero)
			id_createShader_I = JNIEnv.GetMethodID (class_ref, "createShader", "(I)I");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		int __ret = JNIEnv.CallIntMethod (Handle,  id_createShader_I, __args);
		return __ret;
	}
#pragma warning disable 0169
	/// <summary>
	/// Handler for cullFace with a single int parameter.
	/// </summary>
	static Delegate GetCullFace_IHandler ()
	{
		if (cb_cullFace_I == null)
			cb_cullFace_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CullFace_I);
		return cb_cullFace_I;
	}

	/// <summary>
	/// Resolves the receiver and forwards the int to CullFace.
	/// </summary>
	static void n_CullFace_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CullFace (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// "(I)V" call on the wrapped object.
	/// </summary>
	public unsafe void CullFace (int p0)
	{
		if (id_cullFace_I == IntPtr.Zero)
			id_cullFace_I = JNIEnv.GetMethodID (class_ref, "cullFace", "(I)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (Handle,  id_cullFace_I, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Handler for deleteBuffers: an int followed by an IntBuffer reference, carried as IntPtr.
	/// </summary>
	static Delegate GetDeleteBuffers_ILjava_nio_IntBuffer_Handler ()
	{
		if (cb_deleteBuffers_ILjava_nio_IntBuffer_ == null)
			cb_deleteBuffers_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DeleteBuffers_ILjava_nio_IntBuffer_);
		return cb_deleteBuffers_ILjava_nio_IntBuffer_;
	}

	/// <summary>
	/// native_p1 refers to a java.nio.IntBuffer, so it is unwrapped as IntBuffer rather than
	/// Buffer.
	/// </summary>
	static void n_DeleteBuffers_ILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		global::Org.Jalmerel.Backend.IGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The requested wrapper type must match the Java parameter type IntBuffer in the
		// signature.
		global::Java.Nio.IntBuffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		__this.DeleteBuffers (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// "(ILjava/nio/IntBuffer;)V": an int, then an IntBuffer.
	/// </summary>
	public unsafe void DeleteBuffers (int p0, global::Java.Nio.IntBuffer p1)
	{
		if (id_deleteBuffers_ILjava_nio_IntBuffer_ == IntPtr.Zero)
			id_deleteBuffers_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "deleteBuffers", "(ILjava/nio/IntBuffer;)V");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		// The IntBuffer goes in slot 1 as an object reference, after the int count.
		__args [1] = new JValue (p1);
		JNIEnv.CallVoidMethod (Handle,  id_deleteBuffers_ILjava_nio_IntBuffer_, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Handler for deleteFramebuffers, with the same int-plus-IntBuffer shape as deleteBuffers,
	/// built on first request and cached.
	/// </summary>
	static Delegate GetDeleteFramebuffers_ILjava_nio_IntBuffer_Handler ()
	{
		if (cb_deleteFramebuffers_ILjava_nio_IntBuffer_ == null)
			cb_deleteFramebuffers_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DeleteFramebuffers_ILjava_nio_IntBuffer_);
		return cb_deleteFramebuffers_ILjava_nio_IntBuffer_;
	}
	
}
}
