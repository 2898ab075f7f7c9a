/*
 * Connects managed code and a Java peer class for a run of GL calls, from compressed texture
 * sub-image upload through depth range and shader detach. Each call is built from three
 * cooperating pieces: a static handler getter that builds and caches a delegate, a static n_ entry
 * point that Java calls to reach the managed object, and a public virtual method that forwards
 * managed calls to Java over JNI. The Register attribute on each public method links the Java name
 * and JNI signature to its handler getter by name. Delegates and virtual-path method IDs live in
 * static fields shared by all instances, so each is resolved once and then reused.
 */
using System;
using Android.Runtime;
using Java.Nio;

namespace Org.Jalmerel.Android.GL
{
	public partial class AndroidGL : Java.Lang.Object, Org.Jalmerel.Backend.IGL
	{
		/// <summary>
		/// Named as the third argument of the Register attribute on CompressedTexSubImage2D, so the
		/// Android runtime can find it by name when it binds the Java native method to managed
		/// code.
		/// </summary>
		static Delegate GetCompressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_Handler()
		{
			// The delegate is built on first request and kept in a static field, which keeps it
			// reachable for as long as native code may call through it.
			if (cb_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_ == null)
				cb_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int, IntPtr>(n_CompressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_));
			return cb_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_;
		}

		/// <summary>
		/// Java enters managed code here; object arguments arrive as raw JNI handles and must be
		/// turned into managed wrappers before use.
		/// </summary>
		static void n_CompressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_(IntPtr jnienv, IntPtr native__this, int target, int level, int xoffset, int yoffset, int width, int height, int format, int imageSize, IntPtr native_data)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI call frame, so the
			// wrapper must not delete it; the ! asserts that a managed peer exists.
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No null-forgiving operator here, matching the nullable data parameter, so a null
			// Java buffer reaches CompressedTexSubImage2D as null.
			var data = GetObject<Java.Nio.Buffer>(native_data, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual method lets a managed subclass override run when Java
			// calls this method.
			__this.CompressedTexSubImage2D(target, level, xoffset, yoffset, width, height, format, imageSize, data);
		}

		/// <summary>
		/// The JNI signature reads as eight ints and a java.nio.Buffer returning void; it must
		/// match the Java method exactly or GetMethodID cannot find it.
		/// </summary>
		[Register("compressedTexSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V", "GetCompressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_Handler")]
		public virtual unsafe void CompressedTexSubImage2D(int target, int level, int xoffset, int yoffset, int width, int height, int format, int imageSize, Java.Nio.Buffer? data)
		{
			// IntPtr.Zero means not yet resolved; after the first call the ID looked up on
			// class_ref is reused by every instance.
			if (id_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_ == IntPtr.Zero)
				id_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_ = JNIEnv.GetMethodID(class_ref, "compressedTexSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V");
			// Nine slots, one per parameter in signature order; stackalloc keeps the array off the
			// heap and frees it when the method returns.
			JValue* __args = stackalloc JValue[9];
			__args[0] = new JValue(target);
			__args[1] = new JValue(level);
			__args[2] = new JValue(xoffset);
			__args[3] = new JValue(yoffset);
			__args[4] = new JValue(width);
			__args[5] = new JValue(height);
			__args[6] = new JValue(format);
			__args[7] = new JValue(imageSize);
			// The buffer is passed as its JNI handle; a null data becomes a null Java reference.
			__args[8] = new JValue(data);
			// An exact type match takes the normal virtual call. For a managed subclass the
			// virtual call would dispatch back into the managed override and recurse, so the base
			// Java implementation on ThresholdClass is called non-virtually instead; for example,
			// an override that calls base.CompressedTexSubImage2D lands in the else branch.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_compressedTexSubImage2D_IIIIIIIILjava_nio_Buffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "compressedTexSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V"), __args);
			// Keeps the data wrapper reachable until the JNI call has returned, so its handle
			// stored in __args cannot be released during the call.
			GC.KeepAlive(data);
		}

		/// <summary>
		/// Same lazy pattern as the compressed-upload handler, but the delegate carries only ints
		/// after the env and this handles.
		/// </summary>
		static Delegate GetCopyTexImage2D_IIIIIIIIHandler()
		{
			if (cb_copyTexImage2D_IIIIIIII == null)
				cb_copyTexImage2D_IIIIIIII = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int>(n_CopyTexImage2D_IIIIIIII));
			return cb_copyTexImage2D_IIIIIIII;
		}

		/// <summary>
		/// With no object arguments, only the receiver has to be resolved to its managed peer.
		/// </summary>
		static void n_CopyTexImage2D_IIIIIIII(IntPtr jnienv, IntPtr native__this, int target, int level, int internalformat, int x, int y, int width, int height, int border)
		{
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CopyTexImage2D(target, level, internalformat, x, y, width, height, border);
		}

		/// <summary>
		/// Eight ints: target, level, internalformat, x, y, width, height, border, in the order the
		/// JValue slots fill.
		/// </summary>
		[Register("copyTexImage2D", "(IIIIIIII)V", "GetCopyTexImage2D_IIIIIIIIHandler")]
		public virtual unsafe void CopyTexImage2D(int target, int level, int internalformat, int x, int y, int width, int height, int border)
		{
			if (id_copyTexImage2D_IIIIIIII == IntPtr.Zero)
				id_copyTexImage2D_IIIIIIII = JNIEnv.GetMethodID(class_ref, "copyTexImage2D", "(IIIIIIII)V");
			// Slot indices 0 to 7 must follow the parameter order above, since JNI matches
			// arguments by position alone.
			JValue* __args = stackalloc JValue[8];
			__args[0] = new JValue(target);
			__args[1] = new JValue(level);
			__args[2] = new JValue(internalformat);
			__args[3] = new JValue(x);
			__args[4] = new JValue(y);
			__args[5] = new JValue(width);
			__args[6] = new JValue(height);
			__args[7] = new JValue(border);
			// The non-virtual branch looks up the method ID on ThresholdClass on every call rather
			// than caching it.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_copyTexImage2D_IIIIIIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "copyTexImage2D", "(IIIIIIII)V"), __args);
		}

		/// <summary>
		/// Handler getter for copyTexSubImage2D, looked up by name through its Register attribute.
		/// </summary>
		static Delegate GetCopyTexSubImage2D_IIIIIIIIHandler()
		{
			if (cb_copyTexSubImage2D_IIIIIIII == null)
				cb_copyTexSubImage2D_IIIIIIII = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int>(n_CopyTexSubImage2D_IIIIIIII));
			return cb_copyTexSubImage2D_IIIIIIII;
		}

		/// <summary>
		/// Every argument is a plain int, so it passes straight through after the receiver lookup.
		/// </summary>
		static void n_CopyTexSubImage2D_IIIIIIII(IntPtr jnienv, IntPtr native__this, int target, int level, int xoffset, int yoffset, int x, int y, int width, int height)
		{
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CopyTexSubImage2D(target, level, xoffset, yoffset, x, y, width, height);
		}

		/// <summary>
		/// Unlike copyTexImage2D there is no internalformat or border; the offsets address the
		/// existing texture.
		/// </summary>
		[Register("copyTexSubImage2D", "(IIIIIIII)V", "GetCopyTexSubImage2D_IIIIIIIIHandler")]
		public virtual unsafe void CopyTexSubImage2D(int target, int level, int xoffset, int yoffset, int x, int y, int width, int height)
		{
			if (id_copyTexSubImage2D_IIIIIIII == IntPtr.Zero)
				id_copyTexSubImage2D_IIIIIIII = JNIEnv.GetMethodID(class_ref, "copyTexSubImage2D", "(IIIIIIII)V");
			// xoffset and yoffset place the copy in the texture while x and y pick the source
			// corner in the framebuffer; all are ints, so swapping the pairs would still compile.
			JValue* __args = stackalloc JValue[8];
			__args[0] = new JValue(target);
			__args[1] = new JValue(level);
			__args[2] = new JValue(xoffset);
			__args[3] = new JValue(yoffset);
			__args[4] = new JValue(x);
			__args[5] = new JValue(y);
			__args[6] = new JValue(width);
			__args[7] = new JValue(height);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_copyTexSubImage2D_IIIIIIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "copyTexSubImage2D", "(IIIIIIII)V"), __args);
		}

		/// <summary>
		/// Func rather than Action, because the Java method returns an int that must flow back
		/// through the delegate.
		/// </summary>
		static Delegate GetCreateProgramHandler()
		{
			if (cb_createProgram == null)
				cb_createProgram = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_CreateProgram));
			return cb_createProgram;
		}

		/// <summary>
		/// The managed result is handed back to Java as the native method's int return value.
		/// </summary>
		static int n_CreateProgram(IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CreateProgram();
		}

		/// <summary>
		/// Signature ()I: no arguments and an int result.
		/// </summary>
		[Register("createProgram", "()I", "GetCreateProgramHandler")]
		public virtual unsafe int CreateProgram()
		{
			if (id_createProgram == IntPtr.Zero)
				id_createProgram = JNIEnv.GetMethodID(class_ref, "createProgram", "()I");
			// With no parameters, no JValue array is built and the argument-less call overloads
			// are used; the int Java returns is returned unchanged.
			if (GetType() == ThresholdType)
				return JNIEnv.CallIntMethod(Handle, id_createProgram);
			else
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createProgram", "()I"));
		}

		/// <summary>
		/// The delegate takes one int, the shader type, and returns an int.
		/// </summary>
		static Delegate GetCreateShader_IHandler()
		{
			if (cb_createShader_I == null)
				cb_createShader_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int>(n_CreateShader_I));
			return cb_createShader_I;
		}

		/// <summary>
		/// Returns whatever the managed CreateShader produces, which may be an override in a
		/// subclass.
		/// </summary>
		static int n_CreateShader_I(IntPtr jnienv, IntPtr native__this, int type)
		{
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CreateShader(type);
		}

		[Register("createShader", "(I)I", "GetCreateShader_IHandler")]
		public virtual unsafe int CreateShader(int type)
		{
			if (id_createShader_I == IntPtr.Zero)
				id_createShader_I = JNIEnv.GetMethodID(class_ref, "createShader", "(I)I");
			// One slot holding the shader type.
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(type);
			if (GetType() == ThresholdType)
				return JNIEnv.CallIntMethod(Handle, id_createShader_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createShader", "(I)I"), __args);
		}

		/// <summary>
		/// Handler getter for cullFace, a single-int void call.
		/// </summary>
		static Delegate GetCullFace_IHandler()
		{
			if (cb_cullFace_I == null)
				cb_cullFace_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_CullFace_I));
			return cb_cullFace_I;
		}

		static void n_CullFace_I(IntPtr jnienv, IntPtr native__this, int mode)
		{
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CullFace(mode);
		}

		/// <summary>
		/// Signature (I)V: one int in, nothing returned.
		/// </summary>
		[Register("cullFace", "(I)V", "GetCullFace_IHandler")]
		public virtual unsafe void CullFace(int mode)
		{
			if (id_cullFace_I == IntPtr.Zero)
				id_cullFace_I = JNIEnv.GetMethodID(class_ref, "cullFace", "(I)V");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(mode);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_cullFace_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "cullFace", "(I)V"), __args);
		}

		/// <summary>
		/// The IntBuffer travels as an IntPtr handle inside the delegate and is wrapped only in
		/// n_DeleteBuffers_ILjava_nio_IntBuffer_.
		/// </summary>
		static Delegate GetDeleteBuffers_ILjava_nio_IntBuffer_Handler()
		{
			if (cb_deleteBuffers_ILjava_nio_IntBuffer_ == null)
				cb_deleteBuffers_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_DeleteBuffers_ILjava_nio_IntBuffer_));
			return cb_deleteBuffers_ILjava_nio_IntBuffer_;
		}

		static void n_DeleteBuffers_ILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int n, IntPtr native_buffers)
		{
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning; if Java passes null, buffers is still null
			// when DeleteBuffers receives it.
			var buffers = GetObject<Java.Nio.IntBuffer>(native_buffers, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteBuffers(n, buffers);
		}

		/// <summary>
		/// Signature: an int count followed by a java.nio.IntBuffer of names, returning void.
		/// </summary>
		[Register("deleteBuffers", "(ILjava/nio/IntBuffer;)V", "GetDeleteBuffers_ILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void DeleteBuffers(int n, Java.Nio.IntBuffer? buffers)
		{
			if (id_deleteBuffers_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_deleteBuffers_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "deleteBuffers", "(ILjava/nio/IntBuffer;)V");
			// Two slots: the count and the buffer handle.
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(n);
			__args[1] = new JValue(buffers);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_deleteBuffers_ILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "deleteBuffers", "(ILjava/nio/IntBuffer;)V"), __args);
			// Holds the buffers wrapper alive until the Java call returns so its handle stays
			// valid.
			GC.KeepAlive(buffers);
		}

		/// <summary>
		/// Same shape as the buffer delete handler: env, this, an int count and an IntBuffer
		/// handle.
		/// </summary>
		static Delegate GetDeleteFramebuffers_ILjava_nio_IntBuffer_Handler()
		{
			if (cb_deleteFramebuffers_ILjava_nio_IntBuffer_ == null)
				cb_deleteFramebuffers_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_DeleteFramebuffers_ILjava_nio_IntBuffer_));
			return cb_deleteFramebuffers_ILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Both the receiver and the framebuffer IntBuffer are resolved without taking ownership of
		/// their JNI references.
		/// </summary>
		static void n_DeleteFramebuffers_ILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int n, IntPtr native_framebuffers)
		{
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var framebuffers = GetObject<Java.Nio.IntBuffer>(native_framebuffers, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteFramebuffers(n, framebuffers);
		}

		[Register("deleteFramebuffers", "(ILjava/nio/IntBuffer;)V", "GetDeleteFramebuffers_ILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void DeleteFramebuffers(int n, Java.Nio.IntBuffer? framebuffers)
		{
			if (id_deleteFramebuffers_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_deleteFramebuffers_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "deleteFramebuffers", "(ILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(n);
			__args[1] = new JValue(framebuffers);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_deleteFramebuffers_ILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "deleteFramebuffers", "(ILjava/nio/IntBuffer;)V"), __args);
			// Keeps the framebuffers wrapper reachable across the JNI call.
			GC.KeepAlive(framebuffers);
		}

		/// <summary>
		/// Takes a single program int; nothing is returned.
		/// </summary>
		static Delegate GetDeleteProgram_IHandler()
		{
			if (cb_deleteProgram_I == null)
				cb_deleteProgram_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_DeleteProgram_I));
			return cb_deleteProgram_I;
		}

		static void n_DeleteProgram_I(IntPtr jnienv, IntPtr native__this, int program)
		{
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteProgram(program);
		}

		/// <summary>
		/// The program name is passed by value as an int.
		/// </summary>
		[Register("deleteProgram", "(I)V", "GetDeleteProgram_IHandler")]
		public virtual unsafe void DeleteProgram(int program)
		{
			if (id_deleteProgram_I == IntPtr.Zero)
				id_deleteProgram_I = JNIEnv.GetMethodID(class_ref, "deleteProgram", "(I)V");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(program);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_deleteProgram_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "deleteProgram", "(I)V"), __args);
		}

		/// <summary>
		/// Handler getter for deleteRenderbuffers, a count plus IntBuffer void call.
		/// </summary>
		static Delegate GetDeleteRenderbuffers_ILjava_nio_IntBuffer_Handler()
		{
			if (cb_deleteRenderbuffers_ILjava_nio_IntBuffer_ == null)
				cb_deleteRenderbuffers_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_DeleteRenderbuffers_ILjava_nio_IntBuffer_));
			return cb_deleteRenderbuffers_ILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// The receiver and the renderbuffer IntBuffer are wrapped with DoNotTransfer, leaving the
		/// references owned by the JNI frame.
		/// </summary>
		static void n_DeleteRenderbuffers_ILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int n, IntPtr native_renderbuffers)
		{
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var renderbuffers = GetObject<Java.Nio.IntBuffer>(native_renderbuffers, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteRenderbuffers(n, renderbuffers);
		}

		[Register("deleteRenderbuffers", "(ILjava/nio/IntBuffer;)V", "GetDeleteRenderbuffers_ILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void DeleteRenderbuffers(int n, Java.Nio.IntBuffer? renderbuffers)
		{
			if (id_deleteRenderbuffers_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_deleteRenderbuffers_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "deleteRenderbuffers", "(ILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(n);
			__args[1] = new JValue(renderbuffers);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_deleteRenderbuffers_ILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "deleteRenderbuffers", "(ILjava/nio/IntBuffer;)V"), __args);
			// Keeps the renderbuffers wrapper alive until after the Java call completes.
			GC.KeepAlive(renderbuffers);
		}

		/// <summary>
		/// Delegate for a one-int void call carrying a shader name.
		/// </summary>
		static Delegate GetDeleteShader_IHandler()
		{
			if (cb_deleteShader_I == null)
				cb_deleteShader_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_DeleteShader_I));
			return cb_deleteShader_I;
		}

		static void n_DeleteShader_I(IntPtr jnienv, IntPtr native__this, int shader)
		{
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteShader(shader);
		}

		/// <summary>
		/// Signature (I)V with the shader name as its only argument.
		/// </summary>
		[Register("deleteShader", "(I)V", "GetDeleteShader_IHandler")]
		public virtual unsafe void DeleteShader(int shader)
		{
			if (id_deleteShader_I == IntPtr.Zero)
				id_deleteShader_I = JNIEnv.GetMethodID(class_ref, "deleteShader", "(I)V");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(shader);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_deleteShader_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "deleteShader", "(I)V"), __args);
		}

		/// <summary>
		/// Handler getter for deleteTextures; same layout as the other IntBuffer delete handlers.
		/// </summary>
		static Delegate GetDeleteTextures_ILjava_nio_IntBuffer_Handler()
		{
			if (cb_deleteTextures_ILjava_nio_IntBuffer_ == null)
				cb_deleteTextures_ILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_DeleteTextures_ILjava_nio_IntBuffer_));
			return cb_deleteTextures_ILjava_nio_IntBuffer_;
		}

		static void n_DeleteTextures_ILjava_nio_IntBuffer_(IntPtr jnienv, IntPtr native__this, int n, IntPtr native_textures)
		{
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var textures = GetObject<Java.Nio.IntBuffer>(native_textures, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteTextures(n, textures);
		}

		/// <summary>
		/// The count comes first and the IntBuffer second, matching the JValue slot order below.
		/// </summary>
		[Register("deleteTextures", "(ILjava/nio/IntBuffer;)V", "GetDeleteTextures_ILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void DeleteTextures(int n, Java.Nio.IntBuffer? textures)
		{
			if (id_deleteTextures_ILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_deleteTextures_ILjava_nio_IntBuffer_ = JNIEnv.GetMethodID(class_ref, "deleteTextures", "(ILjava/nio/IntBuffer;)V");
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(n);
			__args[1] = new JValue(textures);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_deleteTextures_ILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "deleteTextures", "(ILjava/nio/IntBuffer;)V"), __args);
			// Keeps the textures wrapper alive until the JNI call has returned.
			GC.KeepAlive(textures);
		}

		/// <summary>
		/// Handler getter for depthFunc, one int argument.
		/// </summary>
		static Delegate GetDepthFunc_IHandler()
		{
			if (cb_depthFunc_I == null)
				cb_depthFunc_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_DepthFunc_I));
			return cb_depthFunc_I;
		}

		static void n_DepthFunc_I(IntPtr jnienv, IntPtr native__this, int func)
		{
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DepthFunc(func);
		}

		/// <summary>
		/// The comparison function is passed as a single int.
		/// </summary>
		[Register("depthFunc", "(I)V", "GetDepthFunc_IHandler")]
		public virtual unsafe void DepthFunc(int func)
		{
			if (id_depthFunc_I == IntPtr.Zero)
				id_depthFunc_I = JNIEnv.GetMethodID(class_ref, "depthFunc", "(I)V");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(func);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_depthFunc_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "depthFunc", "(I)V"), __args);
		}

		/// <summary>
		/// The delegate carries a bool, matching the Z type code in the JNI signature.
		/// </summary>
		static Delegate GetDepthMask_ZHandler()
		{
			if (cb_depthMask_Z == null)
				cb_depthMask_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_DepthMask_Z));
			return cb_depthMask_Z;
		}

		/// <summary>
		/// The bool arrives already converted from the Java boolean.
		/// </summary>
		static void n_DepthMask_Z(IntPtr jnienv, IntPtr native__this, bool flag)
		{
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DepthMask(flag);
		}

		/// <summary>
		/// Z in the signature is the JNI code for a Java boolean.
		/// </summary>
		[Register("depthMask", "(Z)V", "GetDepthMask_ZHandler")]
		public virtual unsafe void DepthMask(bool flag)
		{
			if (id_depthMask_Z == IntPtr.Zero)
				id_depthMask_Z = JNIEnv.GetMethodID(class_ref, "depthMask", "(Z)V");
			JValue* __args = stackalloc JValue[1];
			// The JValue bool constructor fills the boolean field of the JNI union.
			__args[0] = new JValue(flag);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_depthMask_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "depthMask", "(Z)V"), __args);
		}

		/// <summary>
		/// Two floats, matching the FF signature, passed after the env and this handles.
		/// </summary>
		static Delegate GetDepthRangef_FFHandler()
		{
			if (cb_depthRangef_FF == null)
				cb_depthRangef_FF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float, float>(n_DepthRangef_FF));
			return cb_depthRangef_FF;
		}

		static void n_DepthRangef_FF(IntPtr jnienv, IntPtr native__this, float zNear, float zFar)
		{
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DepthRangef(zNear, zFar);
		}

		/// <summary>
		/// Signature (FF)V: two floats, near then far, returning void.
		/// </summary>
		[Register("depthRangef", "(FF)V", "GetDepthRangef_FFHandler")]
		public virtual unsafe void DepthRangef(float zNear, float zFar)
		{
			if (id_depthRangef_FF == IntPtr.Zero)
				id_depthRangef_FF = JNIEnv.GetMethodID(class_ref, "depthRangef", "(FF)V");
			JValue* __args = stackalloc JValue[2];
			// zNear goes in slot 0 and zFar in slot 1; swapping them would still compile because
			// both are floats.
			__args[0] = new JValue(zNear);
			__args[1] = new JValue(zFar);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_depthRangef_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "depthRangef", "(FF)V"), __args);
		}

		/// <summary>
		/// Caches the detachShader delegate; it stays null until GetDetachShader_IIHandler is first
		/// called.
		/// </summary>
		static Delegate cb_detachShader_II;

		/// <summary>
		/// Builds the delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetDetachShader_IIHandler()
		{
			if (cb_detachShader_II == null)
				cb_detachShader_II = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int>(n_DetachShader_II));
			return cb_detachShader_II;
		}

		/// <summary>
		/// Takes the program and shader names as two ints and forwards them to the virtual
		/// DetachShader, so a subclass override runs when Java calls this method.
		/// </summary>
		static void n_DetachShader_II(IntPtr jnienv, IntPtr native__this, int program, int shader)
		{
			var __this = GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DetachShader(program, shader);
		}
	}
}
