/*
 * Connects a set of AndroidGL calls, from uploading a compressed texture sub-image through setting
 * the depth range, between managed code and the Java methods named in each Register attribute. A
 * managed call looks up a JNI method ID once and caches it, packs its arguments into a
 * stack-allocated JValue array in the order the JNI descriptor lists them, and invokes the Java
 * method virtually or non-virtually depending on whether the runtime type is exactly
 * ThresholdType. Each method also has a static handler getter that builds a delegate once and
 * caches it in a cb_ field, plus an n_ callback that Java invokes. The callback finds the managed
 * peer for the incoming handle and calls the virtual managed method, so managed overrides also run
 * for calls that begin in Java.
 */
using Android.OS;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using System;
namespace Org.Jalmerel.Gdx {
	public partial class AndroidGL : global::Java.Lang.Object, global::Org.Jalmerel.Backend.IGL {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='compressedTexSubImage2D' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='java.nio.Buffer']]"
		[global::Android.Runtime.Register ("compressedTexSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V", "GetCompressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_Handler")]
		public virtual unsafe void CompressedTexSubImage2D (int target, int level, int xoffset, int yoffset, int width, int height, int format, int imageSize, global::Java.Nio.Buffer data)
		{
			// The method ID is resolved only the first time, while the cached field is still
			// IntPtr.Zero, and every later call reuses it; the lookup is made against class_ref
			// with the same name and descriptor as in the Register attribute.
			if (id_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_ == IntPtr.Zero)
				id_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "compressedTexSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V");
			// Nine slots match the descriptor (IIIIIIIILjava/nio/Buffer;)V, which takes eight ints
			// followed by one Buffer. Slot order must follow the parameter order, because JNI
			// binds arguments by position and not by name.
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (target);
			__args [1] = new JValue (level);
			__args [2] = new JValue (xoffset);
			__args [3] = new JValue (yoffset);
			__args [4] = new JValue (width);
			__args [5] = new JValue (height);
			__args [6] = new JValue (format);
			__args [7] = new JValue (imageSize);
			// Unlike the int slots, this slot carries a reference to the Java object behind the
			// managed Buffer wrapper, not a copy of its contents.
			__args [8] = new JValue (data);
			// When the runtime type is exactly ThresholdType, a normal virtual Java call is made.
			// For any other type, such as a managed subclass, the call is pinned to
			// ThresholdClass's implementation. This stops a subclass override that calls base from
			// being routed through Java's virtual dispatch straight back into that override. The
			// method ID in the non-virtual branch is looked up on every call and is not cached.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compressedTexSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V"), __args);
			// Keeps the managed Buffer wrapper reachable until the Java call has returned, so the
			// collector cannot finalize it and release the reference stored in the argument array
			// while Java is still using it.
			GC.KeepAlive (data);
		}
#pragma warning disable 0169
		/// <summary>
		/// This is the connector the Register attribute names for compressedTexSubImage2D. It
		/// returns one delegate that wraps n_CompressedTexSubImage2D, so that Java-side calls can
		/// be routed into managed code.
		/// </summary>
		static Delegate GetCompressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_Handler ()
		{
			// The delegate is created on the first request and stored in cb_, so later requests
			// return the same instance. Its Action type lists JNIEnv, the object handle, eight
			// ints and the buffer handle, the same order the callback declares.
			if (cb_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_ == null)
				cb_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int, IntPtr>) n_CompressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_);
			return cb_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_;
		}

		/// <summary>
		/// Java invokes this for the instance whose handle is native__this. The int arguments
		/// arrive unchanged, while the buffer arrives as a raw handle that still has to be wrapped.
		/// </summary>
		static void n_CompressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int target, int level, int xoffset, int yoffset, int width, int height, int format, int imageSize, IntPtr native_data)
		{
			// DoNotTransfer leaves ownership of the incoming reference with JNI, which releases
			// local references when the native call returns. The ! asserts that a managed peer
			// exists for this handle.
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The buffer wrapper is nullable, and a null Java argument is passed through as null
			// without a check.
			global::Java.Nio.Buffer? data = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_data, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual managed method, so a managed override sees
			// Java-originated calls. The base version then goes back out through the dispatch
			// branch above.
			__this.CompressedTexSubImage2D (target, level, xoffset, yoffset, width, height, format, imageSize, data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='copyTexImage2D' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[global::Android.Runtime.Register ("copyTexImage2D", "(IIIIIIII)V", "GetCopyTexImage2D_IIIIIIIIHandler")]
		public virtual unsafe void CopyTexImage2D (int target, int level, int internalformat, int x, int y, int width, int height, int border)
		{
			// The method ID is cached on first use, the same way as for every other method here.
			if (id_copyTexImage2D_IIIIIIII == IntPtr.Zero)
				id_copyTexImage2D_IIIIIIII = JNIEnv.GetMethodID (class_ref, "copyTexImage2D", "(IIIIIIII)V");
			// Eight slots match (IIIIIIII)V. Slots four to seven hold the source rectangle x, y,
			// width and height, and the last slot holds border.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (target);
			__args [1] = new JValue (level);
			__args [2] = new JValue (internalformat);
			__args [3] = new JValue (x);
			__args [4] = new JValue (y);
			__args [5] = new JValue (width);
			__args [6] = new JValue (height);
			__args [7] = new JValue (border);
			// The branch rule is the same as for CompressedTexSubImage2D: the exact type makes a
			// virtual call, and a subclass makes a non-virtual call on ThresholdClass.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_copyTexImage2D_IIIIIIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copyTexImage2D", "(IIIIIIII)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector builds the delegate for n_CopyTexImage2D once and caches it. Its Action
		/// type lists JNIEnv, the handle and eight ints.
		/// </summary>
		static Delegate GetCopyTexImage2D_IIIIIIIIHandler ()
		{
			if (cb_copyTexImage2D_IIIIIIII == null)
				cb_copyTexImage2D_IIIIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int>) n_CopyTexImage2D_IIIIIIII);
			return cb_copyTexImage2D_IIIIIIII;
		}

		/// <summary>
		/// Forwards a Java call to the managed peer. Every argument is an int, so no buffer needs
		/// wrapping.
		/// </summary>
		static void n_CopyTexImage2D_IIIIIIII (IntPtr jnienv, IntPtr native__this, int target, int level, int internalformat, int x, int y, int width, int height, int border)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CopyTexImage2D (target, level, internalformat, x, y, width, height, border);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='copyTexSubImage2D' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[global::Android.Runtime.Register ("copyTexSubImage2D", "(IIIIIIII)V", "GetCopyTexSubImage2D_IIIIIIIIHandler")]
		public virtual unsafe void CopyTexSubImage2D (int target, int level, int xoffset, int yoffset, int x, int y, int width, int height)
		{
			// Caches the copyTexSubImage2D method ID after the first lookup.
			if (id_copyTexSubImage2D_IIIIIIII == IntPtr.Zero)
				id_copyTexSubImage2D_IIIIIIII = JNIEnv.GetMethodID (class_ref, "copyTexSubImage2D", "(IIIIIIII)V");
			// Eight int slots follow the descriptor order: target, level, the destination xoffset
			// and yoffset, then the source x, y, width and height. Swapping the offset pair with
			// the source pair would still match the descriptor but copy the wrong region.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (target);
			__args [1] = new JValue (level);
			__args [2] = new JValue (xoffset);
			__args [3] = new JValue (yoffset);
			__args [4] = new JValue (x);
			__args [5] = new JValue (y);
			__args [6] = new JValue (width);
			__args [7] = new JValue (height);
			// A virtual or non-virtual call is chosen by comparing the runtime type with
			// ThresholdType.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_copyTexSubImage2D_IIIIIIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copyTexSubImage2D", "(IIIIIIII)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_CopyTexSubImage2D lazily and returns the cached instance
		/// after that.
		/// </summary>
		static Delegate GetCopyTexSubImage2D_IIIIIIIIHandler ()
		{
			if (cb_copyTexSubImage2D_IIIIIIII == null)
				cb_copyTexSubImage2D_IIIIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int>) n_CopyTexSubImage2D_IIIIIIII);
			return cb_copyTexSubImage2D_IIIIIIII;
		}

		/// <summary>
		/// Recovers the peer without taking ownership of the handle, then calls the virtual managed
		/// method with the eight ints in the same order.
		/// </summary>
		static void n_CopyTexSubImage2D_IIIIIIII (IntPtr jnienv, IntPtr native__this, int target, int level, int xoffset, int yoffset, int x, int y, int width, int height)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CopyTexSubImage2D (target, level, xoffset, yoffset, x, y, width, height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='createProgram' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createProgram", "()I", "GetCreateProgramHandler")]
		public virtual int CreateProgram ()
		{
			// With no parameters there is no argument array; only the method ID is cached.
			if (id_createProgram == IntPtr.Zero)
				id_createProgram = JNIEnv.GetMethodID (class_ref, "createProgram", "()I");
			// The Java int result is returned unchanged on both paths, and no value is checked or
			// translated here.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_createProgram);
			else
				return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createProgram", "()I"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the Func delegate once; its last type argument is the int return that goes back
		/// to Java.
		/// </summary>
		static Delegate GetCreateProgramHandler ()
		{
			if (cb_createProgram == null)
				cb_createProgram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CreateProgram);
			return cb_createProgram;
		}

		/// <summary>
		/// Returns the managed result straight to Java, so a managed override's return value
		/// becomes the Java return value.
		/// </summary>
		static int n_CreateProgram (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CreateProgram ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='createShader' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("createShader", "(I)I", "GetCreateShader_IHandler")]
		public virtual unsafe int CreateShader (int type)
		{
			if (id_createShader_I == IntPtr.Zero)
				id_createShader_I = JNIEnv.GetMethodID (class_ref, "createShader", "(I)I");
			// One slot carries the shader type int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (type);
			// Both branches return the int from Java unchanged.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_createShader_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createShader", "(I)I"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate whose Func type takes JNIEnv, the handle and one int, and
		/// returns an int.
		/// </summary>
		static Delegate GetCreateShader_IHandler ()
		{
			if (cb_createShader_I == null)
				cb_createShader_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_CreateShader_I);
			return cb_createShader_I;
		}

		/// <summary>
		/// Passes type through to the managed method and returns its result to Java.
		/// </summary>
		static int n_CreateShader_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CreateShader (type);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='cullFace' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("cullFace", "(I)V", "GetCullFace_IHandler")]
		public virtual unsafe void CullFace (int mode)
		{
			// Caches the cullFace method ID on first use.
			if (id_cullFace_I == IntPtr.Zero)
				id_cullFace_I = JNIEnv.GetMethodID (class_ref, "cullFace", "(I)V");
			// A single int slot for mode.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mode);
			// Subclasses take the non-virtual path so that an override calling base does not loop
			// back into itself.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cullFace_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cullFace", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the n_CullFace_I delegate once and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetCullFace_IHandler ()
		{
			if (cb_cullFace_I == null)
				cb_cullFace_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CullFace_I);
			return cb_cullFace_I;
		}

		/// <summary>
		/// Forwards mode to the peer's virtual CullFace.
		/// </summary>
		static void n_CullFace_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CullFace (mode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='deleteBuffers' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.IntBuffer']]"
		[global::Android.Runtime.Register ("deleteBuffers", "(ILjava/nio/IntBuffer;)V", "GetDeleteBuffers_ILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void DeleteBuffers (int n, global::Java.Nio.IntBuffer buffers)
		{
			// Caches the method ID for the (ILjava/nio/IntBuffer;)V descriptor, which takes a
			// count and an IntBuffer.
			if (id_deleteBuffers_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_deleteBuffers_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "deleteBuffers", "(ILjava/nio/IntBuffer;)V");
			// Two slots: the count first, then the IntBuffer reference. The count is not compared
			// with the buffer's length here.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (n);
			// Stores a reference to the Java IntBuffer object in the argument slot.
			__args [1] = new JValue (buffers);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteBuffers_ILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteBuffers", "(ILjava/nio/IntBuffer;)V"), __args);
			// Keeps the IntBuffer wrapper alive until Java has finished reading the handle passed
			// to it.
			GC.KeepAlive (buffers);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate whose Action type ends in an IntPtr for the buffer handle.
		/// </summary>
		static Delegate GetDeleteBuffers_ILjava_nio_IntBuffer_Handler ()
		{
			if (cb_deleteBuffers_ILjava_nio_IntBuffer_ == null)
				cb_deleteBuffers_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DeleteBuffers_ILjava_nio_IntBuffer_);
			return cb_deleteBuffers_ILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// The count arrives as an int and the buffer as a raw handle.
		/// </summary>
		static void n_DeleteBuffers_ILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int n, IntPtr native_buffers)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the handle without taking ownership; a null Java buffer becomes null here.
			global::Java.Nio.IntBuffer? buffers = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_buffers, JniHandleOwnership.DoNotTransfer);
			__this.DeleteBuffers (n, buffers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='deleteFramebuffers' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.IntBuffer']]"
		[global::Android.Runtime.Register ("deleteFramebuffers", "(ILjava/nio/IntBuffer;)V", "GetDeleteFramebuffers_ILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void DeleteFramebuffers (int n, global::Java.Nio.IntBuffer framebuffers)
		{
			// Caches the deleteFramebuffers method ID after the first lookup.
			if (id_deleteFramebuffers_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_deleteFramebuffers_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "deleteFramebuffers", "(ILjava/nio/IntBuffer;)V");
			// Two slots in descriptor order: the count n, then the IntBuffer.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (n);
			__args [1] = new JValue (framebuffers);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteFramebuffers_ILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteFramebuffers", "(ILjava/nio/IntBuffer;)V"), __args);
			// Holds the IntBuffer wrapper alive across the JNI call.
			GC.KeepAlive (framebuffers);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate for deleteFramebuffers once.
		/// </summary>
		static Delegate GetDeleteFramebuffers_ILjava_nio_IntBuffer_Handler ()
		{
			if (cb_deleteFramebuffers_ILjava_nio_IntBuffer_ == null)
				cb_deleteFramebuffers_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DeleteFramebuffers_ILjava_nio_IntBuffer_);
			return cb_deleteFramebuffers_ILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Rebuilds the peer and the nullable IntBuffer from their handles, then calls the managed
		/// method.
		/// </summary>
		static void n_DeleteFramebuffers_ILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int n, IntPtr native_framebuffers)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No ownership is taken, so the incoming local reference is not deleted here.
			global::Java.Nio.IntBuffer? framebuffers = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_framebuffers, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFramebuffers (n, framebuffers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='deleteProgram' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("deleteProgram", "(I)V", "GetDeleteProgram_IHandler")]
		public virtual unsafe void DeleteProgram (int program)
		{
			// Caches the deleteProgram method ID.
			if (id_deleteProgram_I == IntPtr.Zero)
				id_deleteProgram_I = JNIEnv.GetMethodID (class_ref, "deleteProgram", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (program);
			// A virtual call is made when the type is exactly ThresholdType, and a non-virtual
			// call otherwise.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteProgram_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteProgram", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for n_DeleteProgram_I.
		/// </summary>
		static Delegate GetDeleteProgram_IHandler ()
		{
			if (cb_deleteProgram_I == null)
				cb_deleteProgram_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DeleteProgram_I);
			return cb_deleteProgram_I;
		}

		/// <summary>
		/// Passes the program int through to the managed DeleteProgram.
		/// </summary>
		static void n_DeleteProgram_I (IntPtr jnienv, IntPtr native__this, int program)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteProgram (program);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='deleteRenderbuffers' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.IntBuffer']]"
		[global::Android.Runtime.Register ("deleteRenderbuffers", "(ILjava/nio/IntBuffer;)V", "GetDeleteRenderbuffers_ILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void DeleteRenderbuffers (int n, global::Java.Nio.IntBuffer renderbuffers)
		{
			// Caches the deleteRenderbuffers method ID on first use.
			if (id_deleteRenderbuffers_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_deleteRenderbuffers_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "deleteRenderbuffers", "(ILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (n);
			__args [1] = new JValue (renderbuffers);
			// The dispatch choice is the same as above, and the renderbuffers argument travels as
			// a Java reference.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteRenderbuffers_ILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteRenderbuffers", "(ILjava/nio/IntBuffer;)V"), __args);
			// Keeps the renderbuffers wrapper alive until after the call.
			GC.KeepAlive (renderbuffers);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once; the IntPtr at the end of its type stands for the IntBuffer
		/// handle.
		/// </summary>
		static Delegate GetDeleteRenderbuffers_ILjava_nio_IntBuffer_Handler ()
		{
			if (cb_deleteRenderbuffers_ILjava_nio_IntBuffer_ == null)
				cb_deleteRenderbuffers_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DeleteRenderbuffers_ILjava_nio_IntBuffer_);
			return cb_deleteRenderbuffers_ILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Wraps both handles and forwards the count and the buffer unchanged.
		/// </summary>
		static void n_DeleteRenderbuffers_ILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int n, IntPtr native_renderbuffers)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Null stays null; there is no check before the managed call.
			global::Java.Nio.IntBuffer? renderbuffers = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_renderbuffers, JniHandleOwnership.DoNotTransfer);
			__this.DeleteRenderbuffers (n, renderbuffers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='deleteShader' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("deleteShader", "(I)V", "GetDeleteShader_IHandler")]
		public virtual unsafe void DeleteShader (int shader)
		{
			// Caches the deleteShader method ID.
			if (id_deleteShader_I == IntPtr.Zero)
				id_deleteShader_I = JNIEnv.GetMethodID (class_ref, "deleteShader", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (shader);
			// The exact type takes the virtual path, and a subclass is pinned to ThresholdClass.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteShader_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteShader", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for n_DeleteShader_I, creating it on the first request.
		/// </summary>
		static Delegate GetDeleteShader_IHandler ()
		{
			if (cb_deleteShader_I == null)
				cb_deleteShader_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DeleteShader_I);
			return cb_deleteShader_I;
		}

		/// <summary>
		/// Forwards the shader int to the virtual managed method.
		/// </summary>
		static void n_DeleteShader_I (IntPtr jnienv, IntPtr native__this, int shader)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteShader (shader);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='deleteTextures' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.IntBuffer']]"
		[global::Android.Runtime.Register ("deleteTextures", "(ILjava/nio/IntBuffer;)V", "GetDeleteTextures_ILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void DeleteTextures (int n, global::Java.Nio.IntBuffer textures)
		{
			// Caches the deleteTextures method ID for the count-plus-IntBuffer descriptor.
			if (id_deleteTextures_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_deleteTextures_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "deleteTextures", "(ILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (n);
			__args [1] = new JValue (textures);
			// The dispatch works the same way; the two-slot array holds the count, then the
			// IntBuffer reference.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteTextures_ILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteTextures", "(ILjava/nio/IntBuffer;)V"), __args);
			// Holds the textures wrapper alive while Java uses its handle.
			GC.KeepAlive (textures);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for n_DeleteTextures.
		/// </summary>
		static Delegate GetDeleteTextures_ILjava_nio_IntBuffer_Handler ()
		{
			if (cb_deleteTextures_ILjava_nio_IntBuffer_ == null)
				cb_deleteTextures_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DeleteTextures_ILjava_nio_IntBuffer_);
			return cb_deleteTextures_ILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Java passes the count and a raw IntBuffer handle, and both are forwarded to the managed
		/// method.
		/// </summary>
		static void n_DeleteTextures_ILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int n, IntPtr native_textures)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the handle without taking ownership, and may yield null.
			global::Java.Nio.IntBuffer? textures = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_textures, JniHandleOwnership.DoNotTransfer);
			__this.DeleteTextures (n, textures);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='depthFunc' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("depthFunc", "(I)V", "GetDepthFunc_IHandler")]
		public virtual unsafe void DepthFunc (int func)
		{
			// Caches the depthFunc method ID.
			if (id_depthFunc_I == IntPtr.Zero)
				id_depthFunc_I = JNIEnv.GetMethodID (class_ref, "depthFunc", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (func);
			// One int slot; a virtual or non-virtual call is chosen by exact type.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_depthFunc_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "depthFunc", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the n_DepthFunc_I delegate on first use.
		/// </summary>
		static Delegate GetDepthFunc_IHandler ()
		{
			if (cb_depthFunc_I == null)
				cb_depthFunc_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DepthFunc_I);
			return cb_depthFunc_I;
		}

		/// <summary>
		/// Forwards func unchanged to the peer.
		/// </summary>
		static void n_DepthFunc_I (IntPtr jnienv, IntPtr native__this, int func)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DepthFunc (func);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='depthMask' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("depthMask", "(Z)V", "GetDepthMask_ZHandler")]
		public virtual unsafe void DepthMask (bool flag)
		{
			// Caches the method ID for the (Z)V descriptor, which takes one Java boolean.
			if (id_depthMask_Z == IntPtr.Zero)
				id_depthMask_Z = JNIEnv.GetMethodID (class_ref, "depthMask", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is placed in the JValue as a JNI boolean, which matches the Z in the
			// descriptor.
			__args [0] = new JValue (flag);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_depthMask_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "depthMask", "(Z)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetDepthMask_ZHandler ()
		{
			// The delegate's Action type takes a bool, so the JNI boolean arrives as a managed
			// bool.
			if (cb_depthMask_Z == null)
				cb_depthMask_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_DepthMask_Z);
			return cb_depthMask_Z;
		}

		/// <summary>
		/// Forwards flag to the peer's virtual DepthMask.
		/// </summary>
		static void n_DepthMask_Z (IntPtr jnienv, IntPtr native__this, bool flag)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DepthMask (flag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='depthRangef' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("depthRangef", "(FF)V", "GetDepthRangef_FFHandler")]
		public virtual unsafe void DepthRangef (float zNear, float zFar)
		{
			// Caches the method ID for (FF)V, which takes two floats.
			if (id_depthRangef_FF == IntPtr.Zero)
				id_depthRangef_FF = JNIEnv.GetMethodID (class_ref, "depthRangef", "(FF)V");
			JValue* __args = stackalloc JValue [2];
			// The floats go in order, zNear then zFar; swapping them still matches the descriptor
			// but reverses the range passed to Java.
			__args [0] = new JValue (zNear);
			__args [1] = new JValue (zFar);
			// The dispatch choice is the same as in the other methods, with no return value.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_depthRangef_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "depthRangef", "(FF)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate whose Action type takes two floats after the handles.
		/// </summary>
		static Delegate GetDepthRangef_FFHandler ()
		{
			if (cb_depthRangef_FF == null)
				cb_depthRangef_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_DepthRangef_FF);
			return cb_depthRangef_FF;
		}

		/// <summary>
		/// Receives zNear and zFar as floats and passes them on in the same order.
		/// </summary>
		static void n_DepthRangef_FF (IntPtr jnienv, IntPtr native__this, float zNear, float zFar)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DepthRangef (zNear, zFar);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for n_DetachShader_II, whose Action type takes JNIEnv,
		/// the handle and two ints.
		/// </summary>
		static Delegate GetDetachShader_IIHandler ()
		{
			if (cb_detachShader_II == null)
				cb_detachShader_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_DetachShader_II);
			return cb_detachShader_II;
		}

		/// <summary>
		/// Java invokes this with the program and shader ints for the instance behind native__this.
		/// </summary>
		static void n_DetachShader_II (IntPtr jnienv, IntPtr native__this, int program, int shader)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed DetachShader on the recovered peer, program first, then shader.
			__this.DetachShader (program, shader);
		}
#pragma warning restore 0169
	}
}
