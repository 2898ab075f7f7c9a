/*
 * Bridges a run of graphics-library calls, from the vertex-attribute queries through sample
 * coverage, between managed code and the Java runtime in both directions. A managed call to a
 * public method looks up its JNI method ID once and caches it. It then packs the arguments into a
 * stack-allocated JValue array and invokes the Java method: virtually when the object is exactly
 * the bound type, and nonvirtually against ThresholdClass otherwise. A call coming from Java
 * enters through the handler named in each Register attribute; that handler builds and caches a
 * delegate to the static n_ method, which wraps the raw handles and dispatches to the virtual
 * managed method. The static cb_ and id_ fields are those caches, filled lazily and shared by
 * every instance.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Org.Jalmerel.Gdx {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']"
	[global::Android.Runtime.Register ("org/jalmerel/gdx/AndroidGL", DoNotGenerateAcw=true)]
	public unsafe partial class AndroidGL : global::Java.Lang.Object, global::Org.Jalmerel.Backend.IGL {
		// adding the 'n_' prefix so the codegen marks these methods as preserved so they don't get stripped by the linker!
		static void n_GetVertexAttribfv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int index, int pname, IntPtr native__params)
		{
			// Entry point when Java calls getVertexAttribfv on an object with a managed peer.
			// DoNotTransfer leaves the JNI reference owned by the caller, and the wrapper returned
			// is the managed object behind native__this.
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The buffer arrives as a raw handle and is wrapped the same way; p2 is named for its
			// zero-based position among the Java method's parameters (index 0, pname 1, buffer 2).
			global::Java.Nio.FloatBuffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native__params, JniHandleOwnership.DoNotTransfer);
			// Dispatching through the virtual managed method is what lets a managed subclass
			// override GetVertexAttribfv and still be reached from Java.
			__this.GetVertexAttribfv (index, pname, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='getVertexAttribfv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.FloatBuffer']]"
		[Register ("getVertexAttribfv", "(IILjava/nio/FloatBuffer;)V", "GetGetVertexAttribfv_IILjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void GetVertexAttribfv (int index, int pname, global::Java.Nio.FloatBuffer @params)
		{
			// A method ID stays valid while its class is loaded, so the lookup runs on first use
			// only and later calls reuse the field; two threads arriving together both obtain the
			// same ID, so the second write changes nothing.
			if (id_getVertexAttribfv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_getVertexAttribfv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "getVertexAttribfv", "(IILjava/nio/FloatBuffer;)V");
			// The argument block lives on the stack until this method returns, which is after the
			// synchronous JNI call below has finished reading it.
			JValue* __args = stackalloc JValue [3];
			// Slots follow the JNI signature (IILjava/nio/FloatBuffer;)V in order: slot 0 index,
			// slot 1 pname, slot 2 the buffer.
			__args [0] = new JValue (index);
			__args [1] = new JValue (pname);
			// For a Java object the JValue holds its handle, so Java writes into the same
			// FloatBuffer the caller passed in.
			__args [2] = new JValue (@params);
			// A virtual JNI call on a managed subclass would land in that subclass's Java peer,
			// which routes back into the managed override, so a base call from the override would
			// loop. Calling nonvirtually on ThresholdClass reaches the bound Java implementation
			// instead. In that branch the ID is fetched on every call rather than taken from the
			// cached field.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getVertexAttribfv_IILjava_nio_FloatBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVertexAttribfv", "(IILjava/nio/FloatBuffer;)V"), __args);
			// Keeps the managed buffer wrapper reachable until the Java call has returned, so a
			// collection cannot release its handle while slot 2 still refers to it.
			GC.KeepAlive (@params);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate the runtime binds to Java's native getVertexAttribiv. Holding it
		/// in the static field keeps it from being collected while native code holds a pointer to
		/// it.
		/// </summary>
		static Delegate GetGetVertexAttribiv_IILjava_nio_IntBuffer_Handler ()
		{
			// The cast fixes the delegate's shape to n_GetVertexAttribiv's parameters: the JNI
			// environment, the object handle, two ints and the buffer handle, returning nothing.
			if (cb_getVertexAttribiv_IILjava_nio_IntBuffer_ == null)
				cb_getVertexAttribiv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetVertexAttribiv_IILjava_nio_IntBuffer_);
			// Every later request returns the same cached instance instead of building a new
			// wrapper.
			return cb_getVertexAttribiv_IILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Mirrors the float variant above, but wraps the handle as an IntBuffer so Java can
		/// deliver integer results.
		/// </summary>
		static void n_GetVertexAttribiv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int index, int pname, IntPtr native__params)
		{
			// The Java caller keeps ownership of native__this, so the wrapper must not delete that
			// reference.
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native__params, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so an override in a managed subclass runs in place of the
			// binding below.
			__this.GetVertexAttribiv (index, pname, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='getVertexAttribiv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
		[Register ("getVertexAttribiv", "(IILjava/nio/IntBuffer;)V", "GetGetVertexAttribiv_IILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void GetVertexAttribiv (int index, int pname, global::Java.Nio.IntBuffer @params)
		{
			// The ID is cached separately from the float variant because the signature differs
			// only in the buffer type, and JNI treats these as distinct methods.
			if (id_getVertexAttribiv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_getVertexAttribiv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getVertexAttribiv", "(IILjava/nio/IntBuffer;)V");
			// Three slots are needed: two ints and the IntBuffer handle, matching
			// (IILjava/nio/IntBuffer;)V.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (index);
			__args [1] = new JValue (pname);
			__args [2] = new JValue (@params);
			// Same threshold rule as GetVertexAttribfv: the bound type calls virtually, and any
			// subclass goes nonvirtually through ThresholdClass.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getVertexAttribiv_IILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVertexAttribiv", "(IILjava/nio/IntBuffer;)V"), __args);
			// The IntBuffer wrapper must outlive the JNI call that uses its handle, hence this
			// call after either branch.
			GC.KeepAlive (@params);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for hint takes two ints and no object handles, so n_Hint_II wraps only the
		/// receiver.
		/// </summary>
		static Delegate GetHint_IIHandler ()
		{
			// Built on first request and reused afterwards; the static field also keeps it alive
			// for native code.
			if (cb_hint_II == null)
				cb_hint_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Hint_II);
			return cb_hint_II;
		}

		static void n_Hint_II (IntPtr jnienv, IntPtr native__this, int target, int mode)
		{
			// Only the receiver needs wrapping; target and mode arrive as plain ints.
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes to the virtual Hint, so a managed override replaces the Java call.
			__this.Hint (target, mode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='hint' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("hint", "(II)V", "GetHint_IIHandler")]
		public virtual unsafe void Hint (int target, int mode)
		{
			// Cached on first call and valid for every instance afterwards.
			if (id_hint_II == IntPtr.Zero)
				id_hint_II = JNIEnv.GetMethodID (class_ref, "hint", "(II)V");
			// Two slots, target then mode, in the order of the (II)V signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (target);
			__args [1] = new JValue (mode);
			// No GC.KeepAlive follows, because both arguments are primitives copied by value into
			// the JValues.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_hint_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hint", "(II)V"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// A Func is used rather than an Action because isBuffer returns a boolean, the trailing Z
		/// in its signature.
		/// </summary>
		static Delegate GetIsBuffer_IHandler ()
		{
			// The delegate's last type argument, bool, is its return type and carries the answer
			// back to Java.
			if (cb_isBuffer_I == null)
				cb_isBuffer_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsBuffer_I);
			return cb_isBuffer_I;
		}

		/// <summary>
		/// Returns the managed result straight to the Java caller as the JNI boolean.
		/// </summary>
		static bool n_IsBuffer_I (IntPtr jnienv, IntPtr native__this, int buffer)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBuffer (buffer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='isBuffer' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isBuffer", "(I)Z", "GetIsBuffer_IHandler")]
		public virtual unsafe bool IsBuffer (int buffer)
		{
			// Looked up once against class_ref with signature (I)Z and reused on later calls.
			if (id_isBuffer_I == IntPtr.Zero)
				id_isBuffer_I = JNIEnv.GetMethodID (class_ref, "isBuffer", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (buffer);
			// Both branches return Java's answer directly; nothing is cached besides the method
			// ID.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isBuffer_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBuffer", "(I)Z"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Same shape as the isBuffer handler: one int in, a boolean out.
		/// </summary>
		static Delegate GetIsEnabled_IHandler ()
		{
			if (cb_isEnabled_I == null)
				cb_isEnabled_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsEnabled_I);
			return cb_isEnabled_I;
		}

		/// <summary>
		/// Wraps the receiver and forwards cap unchanged; the result goes back to Java as returned.
		/// </summary>
		static bool n_IsEnabled_I (IntPtr jnienv, IntPtr native__this, int cap)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled (cap);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='isEnabled' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isEnabled", "(I)Z", "GetIsEnabled_IHandler")]
		public virtual unsafe bool IsEnabled (int cap)
		{
			// The signature (I)Z must match the Java declaration exactly, or GetMethodID finds no
			// method.
			if (id_isEnabled_I == IntPtr.Zero)
				id_isEnabled_I = JNIEnv.GetMethodID (class_ref, "isEnabled", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cap);
			// The nonvirtual branch keeps a managed override that calls the base method from
			// looping back into itself.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isEnabled_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "(I)Z"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for isFramebuffer; the cached delegate is shared by all instances.
		/// </summary>
		static Delegate GetIsFramebuffer_IHandler ()
		{
			if (cb_isFramebuffer_I == null)
				cb_isFramebuffer_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsFramebuffer_I);
			return cb_isFramebuffer_I;
		}

		static bool n_IsFramebuffer_I (IntPtr jnienv, IntPtr native__this, int framebuffer)
		{
			// The framebuffer name passes through as an int; only the receiver handle is wrapped.
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFramebuffer (framebuffer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='isFramebuffer' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isFramebuffer", "(I)Z", "GetIsFramebuffer_IHandler")]
		public virtual unsafe bool IsFramebuffer (int framebuffer)
		{
			// Cached the first time any instance asks; later calls skip the lookup.
			if (id_isFramebuffer_I == IntPtr.Zero)
				id_isFramebuffer_I = JNIEnv.GetMethodID (class_ref, "isFramebuffer", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (framebuffer);
			// Exact bound type calls virtually; anything derived goes nonvirtually through
			// ThresholdClass.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isFramebuffer_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFramebuffer", "(I)Z"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for isProgram, with the same one-int, boolean-returning delegate shape as the
		/// other queries here.
		/// </summary>
		static Delegate GetIsProgram_IHandler ()
		{
			if (cb_isProgram_I == null)
				cb_isProgram_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsProgram_I);
			return cb_isProgram_I;
		}

		static bool n_IsProgram_I (IntPtr jnienv, IntPtr native__this, int program)
		{
			// Dispatches through the virtual IsProgram so overrides are honoured.
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsProgram (program);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='isProgram' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isProgram", "(I)Z", "GetIsProgram_IHandler")]
		public virtual unsafe bool IsProgram (int program)
		{
			// Signature (I)Z: one int parameter and a boolean return.
			if (id_isProgram_I == IntPtr.Zero)
				id_isProgram_I = JNIEnv.GetMethodID (class_ref, "isProgram", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (program);
			// The boolean produced by either JNI call is this method's result.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isProgram_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isProgram", "(I)Z"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for isRenderbuffer; creation is lazy and the result is cached.
		/// </summary>
		static Delegate GetIsRenderbuffer_IHandler ()
		{
			if (cb_isRenderbuffer_I == null)
				cb_isRenderbuffer_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsRenderbuffer_I);
			return cb_isRenderbuffer_I;
		}

		static bool n_IsRenderbuffer_I (IntPtr jnienv, IntPtr native__this, int renderbuffer)
		{
			// The wrapper is obtained without taking ownership of native__this.
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRenderbuffer (renderbuffer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='isRenderbuffer' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isRenderbuffer", "(I)Z", "GetIsRenderbuffer_IHandler")]
		public virtual unsafe bool IsRenderbuffer (int renderbuffer)
		{
			// First call resolves the ID; every later call reuses it.
			if (id_isRenderbuffer_I == IntPtr.Zero)
				id_isRenderbuffer_I = JNIEnv.GetMethodID (class_ref, "isRenderbuffer", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (renderbuffer);
			// The same threshold split as the other queries, returning the Java boolean unchanged.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isRenderbuffer_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRenderbuffer", "(I)Z"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for isShader, built once on request.
		/// </summary>
		static Delegate GetIsShader_IHandler ()
		{
			if (cb_isShader_I == null)
				cb_isShader_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsShader_I);
			return cb_isShader_I;
		}

		static bool n_IsShader_I (IntPtr jnienv, IntPtr native__this, int shader)
		{
			// Forwards the shader name unchanged to the virtual managed method.
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsShader (shader);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='isShader' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isShader", "(I)Z", "GetIsShader_IHandler")]
		public virtual unsafe bool IsShader (int shader)
		{
			// Resolved against class_ref once and then reused.
			if (id_isShader_I == IntPtr.Zero)
				id_isShader_I = JNIEnv.GetMethodID (class_ref, "isShader", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (shader);
			// Virtual call for the bound type; nonvirtual call through ThresholdClass for
			// subclasses.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isShader_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShader", "(I)Z"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for isTexture, shaped Func&lt;IntPtr, IntPtr, int, bool&gt;.
		/// </summary>
		static Delegate GetIsTexture_IHandler ()
		{
			if (cb_isTexture_I == null)
				cb_isTexture_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsTexture_I);
			return cb_isTexture_I;
		}

		static bool n_IsTexture_I (IntPtr jnienv, IntPtr native__this, int texture)
		{
			// Only the receiver is wrapped; texture is a plain int.
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTexture (texture);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='isTexture' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isTexture", "(I)Z", "GetIsTexture_IHandler")]
		public virtual unsafe bool IsTexture (int texture)
		{
			// Cached on first use.
			if (id_isTexture_I == IntPtr.Zero)
				id_isTexture_I = JNIEnv.GetMethodID (class_ref, "isTexture", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (texture);
			// The boolean comes straight from whichever JNI call runs.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isTexture_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTexture", "(I)Z"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// The delegate takes a float, matching the F in lineWidth's signature.
		/// </summary>
		static Delegate GetLineWidth_FHandler ()
		{
			if (cb_lineWidth_F == null)
				cb_lineWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_LineWidth_F);
			return cb_lineWidth_F;
		}

		/// <summary>
		/// width arrives as a float and is passed on unchanged.
		/// </summary>
		static void n_LineWidth_F (IntPtr jnienv, IntPtr native__this, float width)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LineWidth (width);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='lineWidth' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("lineWidth", "(F)V", "GetLineWidth_FHandler")]
		public virtual unsafe void LineWidth (float width)
		{
			// Signature (F)V: one float parameter and no result.
			if (id_lineWidth_F == IntPtr.Zero)
				id_lineWidth_F = JNIEnv.GetMethodID (class_ref, "lineWidth", "(F)V");
			JValue* __args = stackalloc JValue [1];
			// The float constructor keeps width as a Java float; a value built with the int
			// constructor would not match the declared parameter.
			__args [0] = new JValue (width);
			// No KeepAlive follows, since the only argument is a copied float.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_lineWidth_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lineWidth", "(F)V"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for linkProgram: one int in, nothing returned.
		/// </summary>
		static Delegate GetLinkProgram_IHandler ()
		{
			if (cb_linkProgram_I == null)
				cb_linkProgram_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_LinkProgram_I);
			return cb_linkProgram_I;
		}

		static void n_LinkProgram_I (IntPtr jnienv, IntPtr native__this, int program)
		{
			// The program name passes through as an int.
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LinkProgram (program);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='linkProgram' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("linkProgram", "(I)V", "GetLinkProgram_IHandler")]
		public virtual unsafe void LinkProgram (int program)
		{
			// Cached on first use, like every other ID in this class.
			if (id_linkProgram_I == IntPtr.Zero)
				id_linkProgram_I = JNIEnv.GetMethodID (class_ref, "linkProgram", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (program);
			// A subclass goes through ThresholdClass so its override is not re-entered.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_linkProgram_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "linkProgram", "(I)V"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for pixelStorei with two int parameters.
		/// </summary>
		static Delegate GetPixelStorei_IIHandler ()
		{
			if (cb_pixelStorei_II == null)
				cb_pixelStorei_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_PixelStorei_II);
			return cb_pixelStorei_II;
		}

		static void n_PixelStorei_II (IntPtr jnienv, IntPtr native__this, int pname, int param)
		{
			// pname and param keep their order from the Java call.
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PixelStorei (pname, param);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='pixelStorei' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("pixelStorei", "(II)V", "GetPixelStorei_IIHandler")]
		public virtual unsafe void PixelStorei (int pname, int param)
		{
			// Signature (II)V: two ints, no result.
			if (id_pixelStorei_II == IntPtr.Zero)
				id_pixelStorei_II = JNIEnv.GetMethodID (class_ref, "pixelStorei", "(II)V");
			// Slot 0 holds pname and slot 1 holds param; swapping them would still compile but
			// would pass the values in reverse.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pname);
			__args [1] = new JValue (param);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_pixelStorei_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pixelStorei", "(II)V"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for polygonOffset, taking two floats.
		/// </summary>
		static Delegate GetPolygonOffset_FFHandler ()
		{
			if (cb_polygonOffset_FF == null)
				cb_polygonOffset_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_PolygonOffset_FF);
			return cb_polygonOffset_FF;
		}

		static void n_PolygonOffset_FF (IntPtr jnienv, IntPtr native__this, float factor, float units)
		{
			// factor and units are forwarded in the order Java sent them.
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PolygonOffset (factor, units);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='polygonOffset' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("polygonOffset", "(FF)V", "GetPolygonOffset_FFHandler")]
		public virtual unsafe void PolygonOffset (float factor, float units)
		{
			// Signature (FF)V: two floats, no result.
			if (id_polygonOffset_FF == IntPtr.Zero)
				id_polygonOffset_FF = JNIEnv.GetMethodID (class_ref, "polygonOffset", "(FF)V");
			// Slot 0 is factor and slot 1 is units; both are floats, so a swap here would not be
			// caught by the compiler.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (factor);
			__args [1] = new JValue (units);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_polygonOffset_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "polygonOffset", "(FF)V"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// The seven-parameter delegate matches six ints followed by one buffer handle, in the
		/// order of readPixels.
		/// </summary>
		static Delegate GetReadPixels_IIIIIILjava_nio_Buffer_Handler ()
		{
			if (cb_readPixels_IIIIIILjava_nio_Buffer_ == null)
				cb_readPixels_IIIIIILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, IntPtr>) n_ReadPixels_IIIIIILjava_nio_Buffer_);
			return cb_readPixels_IIIIIILjava_nio_Buffer_;
		}

		/// <summary>
		/// The pixel buffer arrives as a raw handle; the six ints come through as plain values.
		/// </summary>
		static void n_ReadPixels_IIIIIILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height, int format, int type, IntPtr native_pixels)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped as the general Buffer type, so any buffer kind Java passes is accepted. p6
			// is named for its zero-based position, the seventh parameter.
			global::Java.Nio.Buffer p6 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_pixels, JniHandleOwnership.DoNotTransfer);
			__this.ReadPixels (x, y, width, height, format, type, p6);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='readPixels' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.nio.Buffer']]"
		[Register ("readPixels", "(IIIIIILjava/nio/Buffer;)V", "GetReadPixels_IIIIIILjava_nio_Buffer_Handler")]
		public virtual unsafe void ReadPixels (int x, int y, int width, int height, int format, int type, global::Java.Nio.Buffer pixels)
		{
			// Signature (IIIIIILjava/nio/Buffer;)V: six ints, then a Buffer.
			if (id_readPixels_IIIIIILjava_nio_Buffer_ == IntPtr.Zero)
				id_readPixels_IIIIIILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "readPixels", "(IIIIIILjava/nio/Buffer;)V");
			// Seven slots in signature order: for example x=0, y=0, width=4, height=2 fill slots 0
			// to 3, format and type fill slots 4 and 5, and the pixels handle fills slot 6.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			__args [2] = new JValue (width);
			__args [3] = new JValue (height);
			__args [4] = new JValue (format);
			__args [5] = new JValue (type);
			// Java receives the handle of the caller's buffer, so the pixels it reads land in that
			// same buffer.
			__args [6] = new JValue (pixels);
			// Same threshold split as the other methods; only the argument count differs.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_readPixels_IIIIIILjava_nio_Buffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readPixels", "(IIIIIILjava/nio/Buffer;)V"), __args);
			// Keeps the pixels wrapper alive until the read has returned, so its handle stays
			// valid for the whole call.
			GC.KeepAlive (pixels);
		}

		#pragma warning disable 0169
		/// <summary>
		/// The delegate carries only the environment and the object handle, because
		/// releaseShaderCompiler takes no arguments.
		/// </summary>
		static Delegate GetReleaseShaderCompilerHandler ()
		{
			if (cb_releaseShaderCompiler == null)
				cb_releaseShaderCompiler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseShaderCompiler);
			return cb_releaseShaderCompiler;
		}

		/// <summary>
		/// There is nothing to unwrap except the receiver.
		/// </summary>
		static void n_ReleaseShaderCompiler (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseShaderCompiler ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='releaseShaderCompiler' and count(parameter)=0]"
		[Register ("releaseShaderCompiler", "()V", "GetReleaseShaderCompilerHandler")]
		public virtual unsafe void ReleaseShaderCompiler ()
		{
			// Signature ()V: no parameters, no result.
			if (id_releaseShaderCompiler == IntPtr.Zero)
				id_releaseShaderCompiler = JNIEnv.GetMethodID (class_ref, "releaseShaderCompiler", "()V");
			// With no arguments there is no JValue block, so each branch uses the call overload
			// that takes only the handle and method ID.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_releaseShaderCompiler);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "releaseShaderCompiler", "()V"));
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for renderbufferStorage, which takes four ints.
		/// </summary>
		static Delegate GetRenderbufferStorage_IIIIHandler ()
		{
			if (cb_renderbufferStorage_IIII == null)
				cb_renderbufferStorage_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_RenderbufferStorage_IIII);
			return cb_renderbufferStorage_IIII;
		}

		static void n_RenderbufferStorage_IIII (IntPtr jnienv, IntPtr native__this, int target, int internalformat, int width, int height)
		{
			// All four ints are forwarded in their original order.
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RenderbufferStorage (target, internalformat, width, height);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='renderbufferStorage' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("renderbufferStorage", "(IIII)V", "GetRenderbufferStorage_IIIIHandler")]
		public virtual unsafe void RenderbufferStorage (int target, int internalformat, int width, int height)
		{
			// Signature (IIII)V, resolved once.
			if (id_renderbufferStorage_IIII == IntPtr.Zero)
				id_renderbufferStorage_IIII = JNIEnv.GetMethodID (class_ref, "renderbufferStorage", "(IIII)V");
			// Four slots: target, internalformat, width, height. For example, width=256 and
			// height=128 land in slots 2 and 3.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (target);
			__args [1] = new JValue (internalformat);
			__args [2] = new JValue (width);
			__args [3] = new JValue (height);
			// Primitives only, so no KeepAlive is needed after the call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_renderbufferStorage_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderbufferStorage", "(IIII)V"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// The delegate takes a float and a bool, matching (FZ)V.
		/// </summary>
		static Delegate GetSampleCoverage_FZHandler ()
		{
			if (cb_sampleCoverage_FZ == null)
				cb_sampleCoverage_FZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, bool>) n_SampleCoverage_FZ);
			return cb_sampleCoverage_FZ;
		}

		/// <summary>
		/// The JNI boolean arrives as a managed bool and is passed on unchanged.
		/// </summary>
		static void n_SampleCoverage_FZ (IntPtr jnienv, IntPtr native__this, float value, bool invert)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SampleCoverage (value, invert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.gdx']/class[@name='AndroidGL']/method[@name='sampleCoverage' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='boolean']]"
		[Register ("sampleCoverage", "(FZ)V", "GetSampleCoverage_FZHandler")]
		public virtual unsafe void SampleCoverage (float value, bool invert)
		{
			// The Z in the signature is Java's boolean type.
			if (id_sampleCoverage_FZ == IntPtr.Zero)
				id_sampleCoverage_FZ = JNIEnv.GetMethodID (class_ref, "sampleCoverage", "(FZ)V");
			// Two slots: value as a float in slot 0 and invert as a boolean in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (value);
			__args [1] = new JValue (invert);
			// The bound type calls virtually; a subclass goes nonvirtually through ThresholdClass.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_sampleCoverage_FZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sampleCoverage", "(FZ)V"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for scissor, which takes four ints and returns nothing; it follows the same
		/// lazy, cached pattern.
		/// </summary>
		static Delegate GetScissor_IIIIHandler ()
		{
			// The cast fixes the shape as environment, object handle and four ints.
			if (cb_scissor_IIII == null)
				cb_scissor_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_Scissor_IIII);
			// Repeated requests return the one cached delegate.
			return cb_scissor_IIII;
		}
	}
}
