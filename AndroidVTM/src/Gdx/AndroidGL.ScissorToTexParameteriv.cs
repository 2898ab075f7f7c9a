/*
 * Binds a group of Java-side AndroidGL calls so managed code can invoke them and Java can call
 * back into managed overrides: scissor, shader binary and source, stencil function, mask and
 * operation, and texture image and parameter calls. Each call has up to three parts. A
 * Get...Handler builds and caches a JNI callback delegate; a static n_ method run by that delegate
 * turns raw JNI handles back into managed objects and calls the virtual method; and the public
 * virtual method packs its arguments into a stack array of JValue and calls the Java method
 * through JNIEnv. Method IDs and callback delegates live in static fields that are filled on first
 * use and then reused. Every wrapper picks a virtual or a nonvirtual JNI call by comparing its
 * runtime type with ThresholdType, which keeps a managed override from looping back into itself.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Gdx
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']"
	public partial class AndroidGL : global::Java.Lang.Object, global::Org.Jalmerel.Backend.IGL {

#pragma warning disable 0169
		/// <summary>
		/// Java reaches this when a managed subclass overrides scissor. jnienv and native__this are
		/// raw JNI values and the four ints arrive as plain values, so only the receiver needs
		/// turning into a managed object.
		/// </summary>
		static void n_Scissor_IIII (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height)
		{
			// DoNotTransfer leaves the JNI reference owned by the caller, so nothing here releases
			// native__this. The call resolves it to the managed AndroidGL, or subclass, instance
			// paired with that Java object.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a subclass override of Scissor runs if there is one;
			// otherwise the base wrapper below forwards the call back to Java.
			__this.Scissor (x, y, width, height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='scissor' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("scissor", "(IIII)V", "GetScissor_IIIIHandler")]
		public virtual unsafe void Scissor (int x, int y, int width, int height) {
			// The method ID is looked up once against class_ref with the descriptor (IIII)V,
			// meaning four ints and a void return. It is then cached in a static field so later
			// calls skip the lookup. The name and descriptor must match the Java method exactly or
			// the lookup fails.
			if (id_scissor_IIII == IntPtr.Zero)
				id_scissor_IIII = JNIEnv.GetMethodID (class_ref, "scissor", "(IIII)V");
			// Arguments go into a stack-allocated JValue block sized to the parameter count, so
			// there is no heap allocation and the block is gone when the method returns. Slot
			// indexes must follow the Java parameter order.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			__args [2] = new JValue (width);
			__args [3] = new JValue (height);
			// When the runtime type is exactly the bound type, a normal virtual JNI call lets Java
			// dispatch as usual. For a managed subclass, the Java object is the subclass's own
			// Java peer, whose scissor calls back into managed code. A base call made from a
			// managed override would then come back here and recurse, so the nonvirtual call
			// through ThresholdClass runs the Java base implementation instead. That branch looks
			// up its method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scissor_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scissor", "(IIII)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java registers for the native shaderBinary callback; the
		/// Register attribute on ShaderBinary names this method so the runtime can find it.
		/// </summary>
		static Delegate GetShaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_IHandler ()
		{
			// The delegate is created only on the first request and then cached in a static field,
			// so later requests get the same delegate and the field keeps it reachable. The Action
			// signature must line up with n_ShaderBinary: two JNI pointers, then int, IntPtr, int,
			// IntPtr, int.
			if (cb_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I == null)
				cb_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, IntPtr, int>) n_ShaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I);
			return cb_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I;
		}

		/// <summary>
		/// Object arguments come in as raw JNI handles (native_shaders, native_binary) beside plain
		/// ints, so each handle is wrapped before the managed call.
		/// </summary>
		static void n_ShaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I (IntPtr jnienv, IntPtr native__this, int n, IntPtr native_shaders, int binaryformat, IntPtr native_binary, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the handle as a managed IntBuffer without taking over the JNI reference, which
			// stays owned by the Java caller.
			var shaders = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_shaders, JniHandleOwnership.DoNotTransfer);
			// Declared as the base Buffer type to match java.nio.Buffer in the Java signature.
			var binary = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_binary, JniHandleOwnership.DoNotTransfer);
			__this.ShaderBinary (n, shaders, binaryformat, binary, length);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='shaderBinary' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.nio.IntBuffer'] and parameter[3][@type='int'] and parameter[4][@type='java.nio.Buffer'] and parameter[5][@type='int']]"
		[Register ("shaderBinary", "(ILjava/nio/IntBuffer;ILjava/nio/Buffer;I)V", "GetShaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_IHandler")]
		public virtual unsafe void ShaderBinary (int n, global::Java.Nio.IntBuffer shaders, int binaryformat, global::Java.Nio.Buffer binary, int length) {
			// The descriptor (ILjava/nio/IntBuffer;ILjava/nio/Buffer;I)V means int, IntBuffer,
			// int, Buffer, int, with a void return; L...; marks an object type.
			if (id_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I == IntPtr.Zero)
				id_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I = JNIEnv.GetMethodID (class_ref, "shaderBinary", "(ILjava/nio/IntBuffer;ILjava/nio/Buffer;I)V");
			// Five slots, one per Java parameter; object arguments are stored as their JNI
			// handles.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (n);
			// Only the handle of shaders goes into the slot, which is why the managed wrapper has
			// to be kept alive after the call below.
			__args [1] = new JValue (shaders);
			__args [2] = new JValue (binaryformat);
			__args [3] = new JValue (binary);
			__args [4] = new JValue (length);
			// Same virtual or nonvirtual split as Scissor; both branches receive the same argument
			// block.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_shaderBinary_ILjava_nio_IntBuffer_ILjava_nio_Buffer_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shaderBinary", "(ILjava/nio/IntBuffer;ILjava/nio/Buffer;I)V"), __args);
			// Keeps the shaders and binary wrappers reachable until the Java call has returned.
			// Without this, the collector could reclaim a wrapper once its handle had been copied
			// into __args, and its finalizer could release the JNI reference while Java is still
			// using it.
			GC.KeepAlive (shaders);
			GC.KeepAlive (binary);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for shaderSource, whose second parameter is a Java String and so
		/// arrives as an IntPtr.
		/// </summary>
		static Delegate GetShaderSource_ILjava_lang_String_Handler ()
		{
			if (cb_shaderSource_ILjava_lang_String_ == null)
				cb_shaderSource_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ShaderSource_ILjava_lang_String_);
			return cb_shaderSource_ILjava_lang_String_;
		}

		/// <summary>
		/// A Java string reaches managed code as a JNI handle and must be copied into a .NET
		/// string, unlike the buffers, which are wrapped.
		/// </summary>
		static void n_ShaderSource_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int shader, IntPtr native__string)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java characters into a new managed string. With DoNotTransfer
			// the reference stays the caller's, so nothing here deletes it.
			var @string = JNIEnv.GetString (native__string, JniHandleOwnership.DoNotTransfer);
			__this.ShaderSource (shader, @string);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='shaderSource' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("shaderSource", "(ILjava/lang/String;)V", "GetShaderSource_ILjava_lang_String_Handler")]
		public virtual unsafe void ShaderSource (int shader, string @string) {
			// Cached ID for shaderSource, with descriptor (ILjava/lang/String;)V: an int and a
			// String, with a void return.
			if (id_shaderSource_ILjava_lang_String_ == IntPtr.Zero)
				id_shaderSource_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shaderSource", "(ILjava/lang/String;)V");
			// NewString creates a Java string from the managed one and returns a JNI local
			// reference that this method owns. It is made before the try, so the finally block
			// runs only once there is a reference to delete.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (shader);
				// The slot holds the local reference itself, not the managed string.
				__args [1] = new JValue (native_string);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_shaderSource_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shaderSource", "(ILjava/lang/String;)V"), __args);
			} finally {
				// Deletes the local reference in every case, including when the Java call throws.
				// Otherwise each call would leave one more entry in the JNI local reference table
				// until the current native frame ends.
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback factory for stencilFunc, with the same caching as the other handlers; its
		/// Action takes three ints after the two JNI pointers.
		/// </summary>
		static Delegate GetStencilFunc_IIIHandler ()
		{
			if (cb_stencilFunc_III == null)
				cb_stencilFunc_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_StencilFunc_III);
			return cb_stencilFunc_III;
		}

		static void n_StencilFunc_III (IntPtr jnienv, IntPtr native__this, int func, int @ref, int mask)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StencilFunc (func, @ref, mask);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='stencilFunc' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("stencilFunc", "(III)V", "GetStencilFunc_IIIHandler")]
		public virtual unsafe void StencilFunc (int func, int @ref, int mask) {
			// (III)V: three ints, void result.
			if (id_stencilFunc_III == IntPtr.Zero)
				id_stencilFunc_III = JNIEnv.GetMethodID (class_ref, "stencilFunc", "(III)V");
			// The slot order func, ref, mask must match the Java parameter order, because JNI maps
			// arguments by position only.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (func);
			__args [1] = new JValue (@ref);
			__args [2] = new JValue (mask);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stencilFunc_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stencilFunc", "(III)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for stencilFuncSeparate, which puts a face argument in front of the stencilFunc
		/// arguments, so its Action carries four ints.
		/// </summary>
		static Delegate GetStencilFuncSeparate_IIIIHandler ()
		{
			if (cb_stencilFuncSeparate_IIII == null)
				cb_stencilFuncSeparate_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_StencilFuncSeparate_IIII);
			return cb_stencilFuncSeparate_IIII;
		}

		static void n_StencilFuncSeparate_IIII (IntPtr jnienv, IntPtr native__this, int face, int func, int @ref, int mask)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StencilFuncSeparate (face, func, @ref, mask);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='stencilFuncSeparate' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("stencilFuncSeparate", "(IIII)V", "GetStencilFuncSeparate_IIIIHandler")]
		public virtual unsafe void StencilFuncSeparate (int face, int func, int @ref, int mask) {
			// The descriptor (IIII)V is the same as scissor's, but the IDs are different because
			// the names differ; each method keeps its own cached field.
			if (id_stencilFuncSeparate_IIII == IntPtr.Zero)
				id_stencilFuncSeparate_IIII = JNIEnv.GetMethodID (class_ref, "stencilFuncSeparate", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (face);
			__args [1] = new JValue (func);
			__args [2] = new JValue (@ref);
			__args [3] = new JValue (mask);
			// The nonvirtual branch keeps a managed override of StencilFuncSeparate that calls
			// base from re-entering itself through Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stencilFuncSeparate_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stencilFuncSeparate", "(IIII)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Single-int callback for stencilMask.
		/// </summary>
		static Delegate GetStencilMask_IHandler ()
		{
			if (cb_stencilMask_I == null)
				cb_stencilMask_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StencilMask_I);
			return cb_stencilMask_I;
		}

		static void n_StencilMask_I (IntPtr jnienv, IntPtr native__this, int mask)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StencilMask (mask);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='stencilMask' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("stencilMask", "(I)V", "GetStencilMask_IHandler")]
		public virtual unsafe void StencilMask (int mask) {
			// (I)V: one int, void return; cached after the first call.
			if (id_stencilMask_I == IntPtr.Zero)
				id_stencilMask_I = JNIEnv.GetMethodID (class_ref, "stencilMask", "(I)V");
			// A one-slot block; even a single argument goes through the JValue array form of the
			// JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mask);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stencilMask_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stencilMask", "(I)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetStencilMaskSeparate_IIHandler ()
		{
			if (cb_stencilMaskSeparate_II == null)
				cb_stencilMaskSeparate_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_StencilMaskSeparate_II);
			return cb_stencilMaskSeparate_II;
		}

		static void n_StencilMaskSeparate_II (IntPtr jnienv, IntPtr native__this, int face, int mask)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StencilMaskSeparate (face, mask);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='stencilMaskSeparate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("stencilMaskSeparate", "(II)V", "GetStencilMaskSeparate_IIHandler")]
		public virtual unsafe void StencilMaskSeparate (int face, int mask) {
			// (II)V: face, then mask.
			if (id_stencilMaskSeparate_II == IntPtr.Zero)
				id_stencilMaskSeparate_II = JNIEnv.GetMethodID (class_ref, "stencilMaskSeparate", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (face);
			__args [1] = new JValue (mask);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stencilMaskSeparate_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stencilMaskSeparate", "(II)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for stencilOp; fail, zfail and zpass travel as three ints.
		/// </summary>
		static Delegate GetStencilOp_IIIHandler ()
		{
			if (cb_stencilOp_III == null)
				cb_stencilOp_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_StencilOp_III);
			return cb_stencilOp_III;
		}

		static void n_StencilOp_III (IntPtr jnienv, IntPtr native__this, int fail, int zfail, int zpass)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StencilOp (fail, zfail, zpass);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='stencilOp' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("stencilOp", "(III)V", "GetStencilOp_IIIHandler")]
		public virtual unsafe void StencilOp (int fail, int zfail, int zpass) {
			// (III)V again, told apart from stencilFunc only by the method name.
			if (id_stencilOp_III == IntPtr.Zero)
				id_stencilOp_III = JNIEnv.GetMethodID (class_ref, "stencilOp", "(III)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (fail);
			__args [1] = new JValue (zfail);
			__args [2] = new JValue (zpass);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stencilOp_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stencilOp", "(III)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Four-int handler for stencilOpSeparate: face first, then the same three values that
		/// stencilOp takes.
		/// </summary>
		static Delegate GetStencilOpSeparate_IIIIHandler ()
		{
			if (cb_stencilOpSeparate_IIII == null)
				cb_stencilOpSeparate_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_StencilOpSeparate_IIII);
			return cb_stencilOpSeparate_IIII;
		}

		static void n_StencilOpSeparate_IIII (IntPtr jnienv, IntPtr native__this, int face, int fail, int zfail, int zpass)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StencilOpSeparate (face, fail, zfail, zpass);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='stencilOpSeparate' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("stencilOpSeparate", "(IIII)V", "GetStencilOpSeparate_IIIIHandler")]
		public virtual unsafe void StencilOpSeparate (int face, int fail, int zfail, int zpass) {
			if (id_stencilOpSeparate_IIII == IntPtr.Zero)
				id_stencilOpSeparate_IIII = JNIEnv.GetMethodID (class_ref, "stencilOpSeparate", "(IIII)V");
			// Slot 0 is face; fail, zfail and zpass shift to slots 1 to 3 compared with StencilOp.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (face);
			__args [1] = new JValue (fail);
			__args [2] = new JValue (zfail);
			__args [3] = new JValue (zpass);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stencilOpSeparate_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stencilOpSeparate", "(IIII)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for texImage2D, the widest call here. Its Action has eight ints and one buffer
		/// handle after the JNI pointers, eleven type arguments in all.
		/// </summary>
		static Delegate GetTexImage2D_IIIIIIIILjava_nio_Buffer_Handler ()
		{
			if (cb_texImage2D_IIIIIIIILjava_nio_Buffer_ == null)
				cb_texImage2D_IIIIIIIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int, IntPtr>) n_TexImage2D_IIIIIIIILjava_nio_Buffer_);
			return cb_texImage2D_IIIIIIIILjava_nio_Buffer_;
		}

		/// <summary>
		/// Only pixels needs wrapping; the eight int arguments are forwarded as they came.
		/// </summary>
		static void n_TexImage2D_IIIIIIIILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int target, int level, int internalformat, int width, int height, int border, int format, int type, IntPtr native_pixels)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped as the general Buffer type, matching java.nio.Buffer in the Java signature.
			var pixels = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_pixels, JniHandleOwnership.DoNotTransfer);
			__this.TexImage2D (target, level, internalformat, width, height, border, format, type, pixels);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='texImage2D' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='java.nio.Buffer']]"
		[Register ("texImage2D", "(IIIIIIIILjava/nio/Buffer;)V", "GetTexImage2D_IIIIIIIILjava_nio_Buffer_Handler")]
		public virtual unsafe void TexImage2D (int target, int level, int internalformat, int width, int height, int border, int format, int type, global::Java.Nio.Buffer pixels) {
			// (IIIIIIIILjava/nio/Buffer;)V: eight ints, then a Buffer, with a void return.
			if (id_texImage2D_IIIIIIIILjava_nio_Buffer_ == IntPtr.Zero)
				id_texImage2D_IIIIIIIILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "texImage2D", "(IIIIIIIILjava/nio/Buffer;)V");
			// Nine slots, indexes 0 to 8. For example, width sits in slot 3 and pixels in slot 8,
			// matching the ninth descriptor entry.
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (target);
			__args [1] = new JValue (level);
			__args [2] = new JValue (internalformat);
			__args [3] = new JValue (width);
			__args [4] = new JValue (height);
			__args [5] = new JValue (border);
			__args [6] = new JValue (format);
			__args [7] = new JValue (type);
			__args [8] = new JValue (pixels);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_texImage2D_IIIIIIIILjava_nio_Buffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texImage2D", "(IIIIIIIILjava/nio/Buffer;)V"), __args);
			// pixels reached Java only as a handle in slot 8, so the wrapper is held until the
			// call has finished.
			GC.KeepAlive (pixels);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for texParameterf, the one callback here with a float argument; the Action's
		/// last type must be float to match the F in its descriptor.
		/// </summary>
		static Delegate GetTexParameterf_IIFHandler ()
		{
			if (cb_texParameterf_IIF == null)
				cb_texParameterf_IIF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, float>) n_TexParameterf_IIF);
			return cb_texParameterf_IIF;
		}

		static void n_TexParameterf_IIF (IntPtr jnienv, IntPtr native__this, int target, int pname, float param)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TexParameterf (target, pname, param);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='texParameterf' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register ("texParameterf", "(IIF)V", "GetTexParameterf_IIFHandler")]
		public virtual unsafe void TexParameterf (int target, int pname, float param) {
			// (IIF)V: two ints, then a float.
			if (id_texParameterf_IIF == IntPtr.Zero)
				id_texParameterf_IIF = JNIEnv.GetMethodID (class_ref, "texParameterf", "(IIF)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (target);
			__args [1] = new JValue (pname);
			// The float overload of JValue is used here, matching the F slot in the descriptor.
			__args [2] = new JValue (param);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_texParameterf_IIF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texParameterf", "(IIF)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for texParameterfv; the FloatBuffer arrives as a handle.
		/// </summary>
		static Delegate GetTexParameterfv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_texParameterfv_IILjava_nio_FloatBuffer_ == null)
				cb_texParameterfv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_TexParameterfv_IILjava_nio_FloatBuffer_);
			return cb_texParameterfv_IILjava_nio_FloatBuffer_;
		}

		static void n_TexParameterfv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int target, int pname, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped as a FloatBuffer without taking over the Java reference.
			var @params = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native__params, JniHandleOwnership.DoNotTransfer);
			__this.TexParameterfv (target, pname, @params);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='texParameterfv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.FloatBuffer']]"
		[Register ("texParameterfv", "(IILjava/nio/FloatBuffer;)V", "GetTexParameterfv_IILjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void TexParameterfv (int target, int pname, global::Java.Nio.FloatBuffer @params) {
			// (IILjava/nio/FloatBuffer;)V: two ints and a FloatBuffer.
			if (id_texParameterfv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_texParameterfv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "texParameterfv", "(IILjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (target);
			__args [1] = new JValue (pname);
			__args [2] = new JValue (@params);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_texParameterfv_IILjava_nio_FloatBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texParameterfv", "(IILjava/nio/FloatBuffer;)V"), __args);
			// Holds the params wrapper until after the call, as with the other buffer arguments.
			GC.KeepAlive (@params);
		}

#pragma warning disable 0169
		/// <summary>
		/// Three-int handler for texParameteri, the int counterpart of texParameterf.
		/// </summary>
		static Delegate GetTexParameteri_IIIHandler ()
		{
			if (cb_texParameteri_III == null)
				cb_texParameteri_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_TexParameteri_III);
			return cb_texParameteri_III;
		}

		static void n_TexParameteri_III (IntPtr jnienv, IntPtr native__this, int target, int pname, int param)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TexParameteri (target, pname, param);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='texParameteri' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("texParameteri", "(III)V", "GetTexParameteri_IIIHandler")]
		public virtual unsafe void TexParameteri (int target, int pname, int param) {
			// (III)V, the same descriptor as stencilFunc and stencilOp; only the name tells these
			// methods apart.
			if (id_texParameteri_III == IntPtr.Zero)
				id_texParameteri_III = JNIEnv.GetMethodID (class_ref, "texParameteri", "(III)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (target);
			__args [1] = new JValue (pname);
			__args [2] = new JValue (param);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_texParameteri_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texParameteri", "(III)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for texParameteriv, which takes an IntBuffer where texParameterfv takes a
		/// FloatBuffer.
		/// </summary>
		static Delegate GetTexParameteriv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_texParameteriv_IILjava_nio_IntBuffer_ == null)
				cb_texParameteriv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_TexParameteriv_IILjava_nio_IntBuffer_);
			return cb_texParameteriv_IILjava_nio_IntBuffer_;
		}

		static void n_TexParameteriv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int target, int pname, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var @params = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native__params, JniHandleOwnership.DoNotTransfer);
			__this.TexParameteriv (target, pname, @params);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='texParameteriv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
		[Register ("texParameteriv", "(IILjava/nio/IntBuffer;)V", "GetTexParameteriv_IILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void TexParameteriv (int target, int pname, global::Java.Nio.IntBuffer @params) {
			// (IILjava/nio/IntBuffer;)V: two ints and an IntBuffer.
			if (id_texParameteriv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_texParameteriv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "texParameteriv", "(IILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (target);
			__args [1] = new JValue (pname);
			__args [2] = new JValue (@params);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_texParameteriv_IILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texParameteriv", "(IILjava/nio/IntBuffer;)V"), __args);
			// Keeps the IntBuffer wrapper alive until Java has returned, because only its handle
			// was placed in slot 2.
			GC.KeepAlive (@params);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback factory for texSubImage2D, with the same shape as texImage2D's: eight ints and
		/// a Buffer handle.
		/// </summary>
		static Delegate GetTexSubImage2D_IIIIIIIILjava_nio_Buffer_Handler ()
		{
			if (cb_texSubImage2D_IIIIIIIILjava_nio_Buffer_ == null)
				cb_texSubImage2D_IIIIIIIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int, IntPtr>) n_TexSubImage2D_IIIIIIIILjava_nio_Buffer_);
			return cb_texSubImage2D_IIIIIIIILjava_nio_Buffer_;
		}

		/// <summary>
		/// Compared with texImage2D, xoffset and yoffset take the places of internalformat and
		/// width, and width and height move to the fifth and sixth positions in place of height and
		/// border.
		/// </summary>
		static void n_TexSubImage2D_IIIIIIIILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int target, int level, int xoffset, int yoffset, int width, int height, int format, int type, IntPtr native_pixels)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pixels = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_pixels, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a managed override of TexSubImage2D receives it.
			__this.TexSubImage2D (target, level, xoffset, yoffset, width, height, format, type, pixels);
		}
#pragma warning restore 0169
	}
}
