/*
 * Exposes a Java GL object's blending, buffer, clearing, shader and texture methods to C#, and
 * routes Java-side calls back into C# overrides. In each group, the public virtual method looks up
 * its JNI method ID once, packs its arguments into a stack-allocated JValue array and calls the
 * Java method on Handle. The static handler getter builds a delegate around the matching n_
 * callback once and caches it. That callback turns the incoming JNI handles back into managed
 * wrappers and calls the virtual C# method. Methods that take a java.nio.Buffer keep the buffer
 * wrapper alive until the Java call returns.
 */
using System;

using Android.Runtime;


namespace Org.Jalmerel.Gdx 
{
	public partial class AndroidGL 
	{
		/// <summary>
		/// The Register attribute binds this method to the Java method bindRenderbuffer with JNI
		/// signature (II)V, meaning two ints and a void return. It also names the static getter the
		/// runtime calls to obtain the callback delegate for this method.
		/// </summary>
		[Register ("bindRenderbuffer", "(II)V", "GetBindRenderbuffer_IIHandler")]public virtual unsafe void BindRenderbuffer (int target, int renderbuffer)
		{
			// The method ID is resolved against class_ref only while the static field is still
			// IntPtr.Zero. Later calls reuse the cached ID and skip the JNI lookup.
			if (id_bindRenderbuffer_II == IntPtr.Zero)
				id_bindRenderbuffer_II = JNIEnv.GetMethodID (class_ref, "bindRenderbuffer", "(II)V");
			// The array lives on the stack and is freed when the method returns, so no heap
			// allocation is made per call. Its length must equal the parameter count in the
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (target);
			__args [1] = new JValue (renderbuffer);
			// An exact ThresholdType instance gets a normal virtual call. For a managed subclass,
			// a virtual call could dispatch through the Java peer back into the C# override and
			// recurse. The else branch therefore calls the ThresholdClass implementation
			// non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_bindRenderbuffer_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bindRenderbuffer", "(II)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate only on the first call and then returns the cached
		/// cb_bindTexture_II. The Action type arguments are the JNIEnv pointer, the Java this
		/// handle, and the two ints of (II)V.
		/// </summary>
		static Delegate GetBindTexture_IIHandler ()
		{
			if (cb_bindTexture_II == null)
				cb_bindTexture_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_BindTexture_II);
			return cb_bindTexture_II;
		}

		/// <summary>
		/// This is the entry point when Java invokes bindTexture on the peer. jnienv and
		/// native__this are raw JNI pointers that are only valid for this call.
		/// </summary>
		static void n_BindTexture_II (IntPtr jnienv, IntPtr native__this, int target, int texture)
		{
			// DoNotTransfer leaves ownership of native__this with the JNI caller, so the managed
			// wrapper does not release that reference.
			Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual method, so a C# override of BindTexture runs
			// instead of the binding.
			__this.BindTexture (target, texture);
		}
#pragma warning restore 0169

		[Register ("bindTexture", "(II)V", "GetBindTexture_IIHandler")]public virtual unsafe void BindTexture (int target, int texture)
		{
			if (id_bindTexture_II == IntPtr.Zero)
				id_bindTexture_II = JNIEnv.GetMethodID (class_ref, "bindTexture", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (target);
			__args [1] = new JValue (texture);
			// The choice between a virtual and a non-virtual call is the same as in
			// BindRenderbuffer.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_bindTexture_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bindTexture", "(II)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Four float arguments mirror the (FFFF)V signature, so the delegate type carries four
		/// floats after the two handles.
		/// </summary>
		static Delegate GetBlendColor_FFFFHandler ()
		{
			if (cb_blendColor_FFFF == null)
				cb_blendColor_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_BlendColor_FFFF);
			return cb_blendColor_FFFF;
		}

		static void n_BlendColor_FFFF (IntPtr jnienv, IntPtr native__this, float red, float green, float blue, float alpha)
		{
			Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BlendColor (red, green, blue, alpha);
		}
#pragma warning restore 0169

		[Register ("blendColor", "(FFFF)V", "GetBlendColor_FFFFHandler")]public virtual unsafe void BlendColor (float red, float green, float blue, float alpha)
		{
			if (id_blendColor_FFFF == IntPtr.Zero)
				id_blendColor_FFFF = JNIEnv.GetMethodID (class_ref, "blendColor", "(FFFF)V");
			// One slot per float component, in red, green, blue, alpha order. JValue(float)
			// marshals each value as a jfloat.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (red);
			__args [1] = new JValue (green);
			__args [2] = new JValue (blue);
			__args [3] = new JValue (alpha);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_blendColor_FFFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blendColor", "(FFFF)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate for the single-int (I)V signature takes only mode after the two JNI
		/// handles.
		/// </summary>
		static Delegate GetBlendEquation_IHandler ()
		{
			if (cb_blendEquation_I == null)
				cb_blendEquation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_BlendEquation_I);
			return cb_blendEquation_I;
		}

		static void n_BlendEquation_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BlendEquation (mode);
		}
#pragma warning restore 0169

		[Register ("blendEquation", "(I)V", "GetBlendEquation_IHandler")]public virtual unsafe void BlendEquation (int mode)
		{
			if (id_blendEquation_I == IntPtr.Zero)
				id_blendEquation_I = JNIEnv.GetMethodID (class_ref, "blendEquation", "(I)V");
			// A single slot suffices because blendEquation takes only the mode argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mode);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_blendEquation_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blendEquation", "(I)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetBlendEquationSeparate_IIHandler ()
		{
			if (cb_blendEquationSeparate_II == null)
				cb_blendEquationSeparate_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_BlendEquationSeparate_II);
			return cb_blendEquationSeparate_II;
		}

		/// <summary>
		/// Both modes arrive as plain ints and are passed on unchanged: the RGB mode first, then
		/// the alpha mode.
		/// </summary>
		static void n_BlendEquationSeparate_II (IntPtr jnienv, IntPtr native__this, int modeRGB, int modeAlpha)
		{
			Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BlendEquationSeparate (modeRGB, modeAlpha);
		}
#pragma warning restore 0169

		[Register ("blendEquationSeparate", "(II)V", "GetBlendEquationSeparate_IIHandler")]public virtual unsafe void BlendEquationSeparate (int modeRGB, int modeAlpha)
		{
			if (id_blendEquationSeparate_II == IntPtr.Zero)
				id_blendEquationSeparate_II = JNIEnv.GetMethodID (class_ref, "blendEquationSeparate", "(II)V");
			JValue* __args = stackalloc JValue [2];
			// modeRGB is placed before modeAlpha, the same order as the Java parameters.
			__args [0] = new JValue (modeRGB);
			__args [1] = new JValue (modeAlpha);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_blendEquationSeparate_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blendEquationSeparate", "(II)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetBlendFunc_IIHandler ()
		{
			if (cb_blendFunc_II == null)
				cb_blendFunc_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_BlendFunc_II);
			return cb_blendFunc_II;
		}

		/// <summary>
		/// The source factor comes before the destination factor, matching the Java parameter
		/// order.
		/// </summary>
		static void n_BlendFunc_II (IntPtr jnienv, IntPtr native__this, int sfactor, int dfactor)
		{
			Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BlendFunc (sfactor, dfactor);
		}
#pragma warning restore 0169

		[Register ("blendFunc", "(II)V", "GetBlendFunc_IIHandler")]public virtual unsafe void BlendFunc (int sfactor, int dfactor)
		{
			if (id_blendFunc_II == IntPtr.Zero)
				id_blendFunc_II = JNIEnv.GetMethodID (class_ref, "blendFunc", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (sfactor);
			__args [1] = new JValue (dfactor);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_blendFunc_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blendFunc", "(II)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Four ints follow the two handles here, for the four factors of (IIII)V.
		/// </summary>
		static Delegate GetBlendFuncSeparate_IIIIHandler ()
		{
			if (cb_blendFuncSeparate_IIII == null)
				cb_blendFuncSeparate_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_BlendFuncSeparate_IIII);
			return cb_blendFuncSeparate_IIII;
		}

		static void n_BlendFuncSeparate_IIII (IntPtr jnienv, IntPtr native__this, int srcRGB, int dstRGB, int srcAlpha, int dstAlpha)
		{
			Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BlendFuncSeparate (srcRGB, dstRGB, srcAlpha, dstAlpha);
		}
#pragma warning restore 0169

		[Register ("blendFuncSeparate", "(IIII)V", "GetBlendFuncSeparate_IIIIHandler")]public virtual unsafe void BlendFuncSeparate (int srcRGB, int dstRGB, int srcAlpha, int dstAlpha)
		{
			if (id_blendFuncSeparate_IIII == IntPtr.Zero)
				id_blendFuncSeparate_IIII = JNIEnv.GetMethodID (class_ref, "blendFuncSeparate", "(IIII)V");
			// The slots are srcRGB, dstRGB, srcAlpha and dstAlpha at indices 0 to 3. Swapping any
			// two would pass a factor to the wrong channel without any error.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (srcRGB);
			__args [1] = new JValue (dstRGB);
			__args [2] = new JValue (srcAlpha);
			__args [3] = new JValue (dstAlpha);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_blendFuncSeparate_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blendFuncSeparate", "(IIII)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The Java Buffer argument reaches the callback as an IntPtr handle, so the delegate type
		/// has IntPtr in its fifth position, between the int size and the int usage.
		/// </summary>
		static Delegate GetBufferData_IILjava_nio_Buffer_IHandler ()
		{
			if (cb_bufferData_IILjava_nio_Buffer_I == null)
				cb_bufferData_IILjava_nio_Buffer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int>) n_BufferData_IILjava_nio_Buffer_I);
			return cb_bufferData_IILjava_nio_Buffer_I;
		}

		static void n_BufferData_IILjava_nio_Buffer_I (IntPtr jnienv, IntPtr native__this, int target, int size, IntPtr native_data, int usage)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The raw buffer handle is wrapped as a managed Java.Nio.Buffer without taking
			// ownership, because the reference belongs to the Java caller.
			global::Java.Nio.Buffer data = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.BufferData (target, size, data, usage);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature (IILjava/nio/Buffer;I)V mixes primitives and an object reference. The
		/// L...; entry must match the Java parameter type exactly, or GetMethodID will not resolve
		/// the method.
		/// </summary>
		[Register ("bufferData", "(IILjava/nio/Buffer;I)V", "GetBufferData_IILjava_nio_Buffer_IHandler")]public virtual unsafe void BufferData (int target, int size, Java.Nio.Buffer data, int usage)
		{
			if (id_bufferData_IILjava_nio_Buffer_I == IntPtr.Zero)
				id_bufferData_IILjava_nio_Buffer_I = JNIEnv.GetMethodID (class_ref, "bufferData", "(IILjava/nio/Buffer;I)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (target);
			__args [1] = new JValue (size);
			// For an object, JValue stores the wrapper's JNI reference rather than copying the
			// buffer contents.
			__args [2] = new JValue (data);
			__args [3] = new JValue (usage);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_bufferData_IILjava_nio_Buffer_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bufferData", "(IILjava/nio/Buffer;I)V"), __args);
			// Keeps the data wrapper reachable until after the JNI call. Otherwise the collector
			// could finalize it while Java still uses the reference placed in the argument slot.
			GC.KeepAlive (data);
		}

#pragma warning disable 0169
		static Delegate GetBufferSubData_IIILjava_nio_Buffer_Handler ()
		{
			if (cb_bufferSubData_IIILjava_nio_Buffer_ == null)
				cb_bufferSubData_IIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_BufferSubData_IIILjava_nio_Buffer_);
			return cb_bufferSubData_IIILjava_nio_Buffer_;
		}

		/// <summary>
		/// The parameters are the target, offset and size ints, followed by the buffer handle as
		/// the last argument.
		/// </summary>
		static void n_BufferSubData_IIILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int target, int offset, int size, IntPtr native_data)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Buffer data = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.BufferSubData (target, offset, size, data);
		}
#pragma warning restore 0169

		[Register ("bufferSubData", "(IIILjava/nio/Buffer;)V", "GetBufferSubData_IIILjava_nio_Buffer_Handler")]public virtual unsafe void BufferSubData (int target, int offset, int size, Java.Nio.Buffer data)
		{
			if (id_bufferSubData_IIILjava_nio_Buffer_ == IntPtr.Zero)
				id_bufferSubData_IIILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "bufferSubData", "(IIILjava/nio/Buffer;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (target);
			__args [1] = new JValue (offset);
			__args [2] = new JValue (size);
			// The buffer reference goes last at index 3, after target, offset and size, as in
			// (IIILjava/nio/Buffer;)V.
			__args [3] = new JValue (data);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_bufferSubData_IIILjava_nio_Buffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bufferSubData", "(IIILjava/nio/Buffer;)V"), __args);
			// As in BufferData, the wrapper is held alive across the Java call that reads the
			// reference stored in __args.
			GC.KeepAlive (data);
		}

#pragma warning disable 0169
		static Delegate GetCheckFramebufferStatus_IHandler ()
		{
			// A Func is used instead of an Action because checkFramebufferStatus returns a value.
			// The last type argument, int, is the return type sent back to Java.
			if (cb_checkFramebufferStatus_I == null)
				cb_checkFramebufferStatus_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_CheckFramebufferStatus_I);
			return cb_checkFramebufferStatus_I;
		}

		static int n_CheckFramebufferStatus_I (IntPtr jnienv, IntPtr native__this, int target)
		{
			Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned directly to the Java caller as its int return value.
			return __this.CheckFramebufferStatus (target);
		}
#pragma warning restore 0169

		[Register ("checkFramebufferStatus", "(I)I", "GetCheckFramebufferStatus_IHandler")]public virtual unsafe int CheckFramebufferStatus (int target)
		{
			if (id_checkFramebufferStatus_I == IntPtr.Zero)
				id_checkFramebufferStatus_I = JNIEnv.GetMethodID (class_ref, "checkFramebufferStatus", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (target);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_checkFramebufferStatus_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkFramebufferStatus", "(I)I"), __args);
		}

#pragma warning disable 0169
		static Delegate GetClear_IHandler ()
		{
			if (cb_clear_I == null)
				cb_clear_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Clear_I);
			return cb_clear_I;
		}

		/// <summary>
		/// mask is an int passed through unchanged.
		/// </summary>
		static void n_Clear_I (IntPtr jnienv, IntPtr native__this, int mask)
		{
			Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear (mask);
		}
#pragma warning restore 0169

		[Register ("clear", "(I)V", "GetClear_IHandler")]public virtual unsafe void Clear (int mask)
		{
			if (id_clear_I == IntPtr.Zero)
				id_clear_I = JNIEnv.GetMethodID (class_ref, "clear", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mask);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clear_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "(I)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetClearColor_FFFFHandler ()
		{
			if (cb_clearColor_FFFF == null)
				cb_clearColor_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_ClearColor_FFFF);
			return cb_clearColor_FFFF;
		}

		static void n_ClearColor_FFFF (IntPtr jnienv, IntPtr native__this, float red, float green, float blue, float alpha)
		{
			Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearColor (red, green, blue, alpha);
		}
#pragma warning restore 0169

		[Register ("clearColor", "(FFFF)V", "GetClearColor_FFFFHandler")]public virtual unsafe void ClearColor (float red, float green, float blue, float alpha)
		{
			if (id_clearColor_FFFF == IntPtr.Zero)
				id_clearColor_FFFF = JNIEnv.GetMethodID (class_ref, "clearColor", "(FFFF)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (red);
			__args [1] = new JValue (green);
			__args [2] = new JValue (blue);
			__args [3] = new JValue (alpha);
			// Same dispatch rule as the other wrappers. The four float slots are filled before the
			// branch, so both paths send identical arguments.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearColor_FFFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearColor", "(FFFF)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetClearDepthf_FHandler ()
		{
			if (cb_clearDepthf_F == null)
				cb_clearDepthf_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ClearDepthf_F);
			return cb_clearDepthf_F;
		}

		/// <summary>
		/// depth is the single float of (F)V.
		/// </summary>
		static void n_ClearDepthf_F (IntPtr jnienv, IntPtr native__this, float depth)
		{
			Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearDepthf (depth);
		}
#pragma warning restore 0169

		[Register ("clearDepthf", "(F)V", "GetClearDepthf_FHandler")]public virtual unsafe void ClearDepthf (float depth)
		{
			if (id_clearDepthf_F == IntPtr.Zero)
				id_clearDepthf_F = JNIEnv.GetMethodID (class_ref, "clearDepthf", "(F)V");
			JValue* __args = stackalloc JValue [1];
			// JValue(float) marshals the depth as a jfloat, matching the F in (F)V.
			__args [0] = new JValue (depth);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearDepthf_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearDepthf", "(F)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetClearStencil_IHandler ()
		{
			if (cb_clearStencil_I == null)
				cb_clearStencil_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ClearStencil_I);
			return cb_clearStencil_I;
		}

		/// <summary>
		/// The single int parameter s is forwarded unchanged to ClearStencil.
		/// </summary>
		static void n_ClearStencil_I (IntPtr jnienv, IntPtr native__this, int s)
		{
			Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearStencil (s);
		}
#pragma warning restore 0169

		[Register ("clearStencil", "(I)V", "GetClearStencil_IHandler")]public virtual unsafe void ClearStencil (int s)
		{
			if (id_clearStencil_I == IntPtr.Zero)
				id_clearStencil_I = JNIEnv.GetMethodID (class_ref, "clearStencil", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearStencil_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearStencil", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Z in (ZZZZ)V is a JNI boolean, so the delegate declares four bool parameters after the
		/// two handles.
		/// </summary>
		static Delegate GetColorMask_ZZZZHandler ()
		{
			if (cb_colorMask_ZZZZ == null)
				cb_colorMask_ZZZZ = JNINativeWrapper.CreateDelegate ((System.Action<IntPtr, IntPtr, bool, bool, bool, bool>) n_ColorMask_ZZZZ);
			return cb_colorMask_ZZZZ;
		}

		static void n_ColorMask_ZZZZ (IntPtr jnienv, IntPtr native__this, bool red, bool green, bool blue, bool alpha)
		{
			Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ColorMask (red, green, blue, alpha);
		}
#pragma warning restore 0169

		[Register ("colorMask", "(ZZZZ)V", "GetColorMask_ZZZZHandler")]public virtual unsafe void ColorMask (bool red, bool green, bool blue, bool alpha)
		{
			if (id_colorMask_ZZZZ == IntPtr.Zero)
				id_colorMask_ZZZZ = JNIEnv.GetMethodID (class_ref, "colorMask", "(ZZZZ)V");
			JValue* __args = stackalloc JValue [4];
			// Each JValue(bool) becomes a jboolean. The flags keep the red, green, blue, alpha
			// order of the Java signature.
			__args [0] = new JValue (red);
			__args [1] = new JValue (green);
			__args [2] = new JValue (blue);
			__args [3] = new JValue (alpha);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_colorMask_ZZZZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "colorMask", "(ZZZZ)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetCompileShader_IHandler ()
		{
			if (cb_compileShader_I == null)
				cb_compileShader_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CompileShader_I);
			return cb_compileShader_I;
		}

		/// <summary>
		/// shader is passed through unchanged as an int.
		/// </summary>
		static void n_CompileShader_I (IntPtr jnienv, IntPtr native__this, int shader)
		{
			Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CompileShader (shader);
		}
#pragma warning restore 0169

		[Register ("compileShader", "(I)V", "GetCompileShader_IHandler")]public virtual unsafe void CompileShader (int shader)
		{
			if (id_compileShader_I == IntPtr.Zero)
				id_compileShader_I = JNIEnv.GetMethodID (class_ref, "compileShader", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (shader);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_compileShader_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compileShader", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type has ten arguments: the two JNI handles, the seven ints, and the buffer
		/// handle last.
		/// </summary>
		static Delegate GetCompressedTexImage2D_IIIIIIILjava_nio_Buffer_Handler ()
		{
			if (cb_compressedTexImage2D_IIIIIIILjava_nio_Buffer_ == null)
				cb_compressedTexImage2D_IIIIIIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, IntPtr>) n_CompressedTexImage2D_IIIIIIILjava_nio_Buffer_);
			return cb_compressedTexImage2D_IIIIIIILjava_nio_Buffer_;
		}

		/// <summary>
		/// The seven ints arrive in signature order, from target through imageSize. Only
		/// native_data needs converting to a managed object.
		/// </summary>
		static void n_CompressedTexImage2D_IIIIIIILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int target, int level, int internalformat, int width, int height, int border, int imageSize, IntPtr native_data)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Buffer data = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.CompressedTexImage2D (target, level, internalformat, width, height, border, imageSize, data);
		}
#pragma warning restore 0169

		[Register ("compressedTexImage2D", "(IIIIIIILjava/nio/Buffer;)V", "GetCompressedTexImage2D_IIIIIIILjava_nio_Buffer_Handler")]public virtual unsafe void CompressedTexImage2D (int target, int level, int internalformat, int width, int height, int border, int imageSize, Java.Nio.Buffer data)
		{
			if (id_compressedTexImage2D_IIIIIIILjava_nio_Buffer_ == IntPtr.Zero)
				id_compressedTexImage2D_IIIIIIILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "compressedTexImage2D", "(IIIIIIILjava/nio/Buffer;)V");
			// Eight slots hold the seven int arguments followed by the buffer reference.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (target);
			__args [1] = new JValue (level);
			__args [2] = new JValue (internalformat);
			__args [3] = new JValue (width);
			__args [4] = new JValue (height);
			__args [5] = new JValue (border);
			__args [6] = new JValue (imageSize);
			__args [7] = new JValue (data);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_compressedTexImage2D_IIIIIIILjava_nio_Buffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compressedTexImage2D", "(IIIIIIILjava/nio/Buffer;)V"), __args);
			// The data wrapper stays reachable until the Java compressedTexImage2D call has
			// returned, as in the other buffer methods.
			GC.KeepAlive (data);
		}
	}
}
