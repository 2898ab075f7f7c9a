/*
 * Connects managed code and a Java GL wrapper object for a texture sub-image upload and for
 * uniform setters that take one to four float or int values or a float or int buffer. Each public
 * method looks up a JNI method ID on its first call and caches it. It then packs its arguments
 * into a stack-allocated JValue array in signature order and calls into Java, using a virtual or
 * non-virtual call depending on whether the instance is exactly the bound type. In the other
 * direction, each static handler getter builds a delegate to an n_ method once and then reuses it.
 * Java calls that delegate, and the n_ method recovers the managed instance, and any buffer
 * wrapper, from their JNI handles before calling the virtual managed method.
 */
using System;

using Android.Runtime;

namespace Org.Jalmerel.Android.GL {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']"
	public partial class AndroidGL : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='texSubImage2D' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='java.nio.Buffer']]"
		[Register ("texSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V", "GetTexSubImage2D_IIIIIIIILjava_nio_Buffer_Handler")]
		public virtual unsafe void TexSubImage2D (int target, int level, int xoffset, int yoffset, int width, int height, int format, int type, global::Java.Nio.Buffer? pixels)
		{
			if (id_texSubImage2D_IIIIIIIILjava_nio_Buffer_ == IntPtr.Zero)
				id_texSubImage2D_IIIIIIIILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "texSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V");
			// The try/finally keeps the buffer wrapper alive until the Java call ends, including
			// when that call throws.
			try {
				// The nine slots live on the stack, so no array is allocated per call. The count
				// must equal the number of parameters in the JNI signature.
				JValue* __args = stackalloc JValue [9];
				// Slots are filled in signature order. The first eight are all ints, so swapping
				// two of them would still compile and run, but Java would receive the wrong
				// values.
				__args [0] = new JValue (target);
				__args [1] = new JValue (level);
				__args [2] = new JValue (xoffset);
				__args [3] = new JValue (yoffset);
				__args [4] = new JValue (width);
				__args [5] = new JValue (height);
				__args [6] = new JValue (format);
				__args [7] = new JValue (type);
				// A null buffer becomes IntPtr.Zero, which Java receives as null. Otherwise the
				// wrapper's JNI handle is passed, so Java works on the same buffer object rather
				// than on its contents.
				__args [8] = new JValue ((pixels == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pixels).Handle);
				// If the runtime type is exactly ThresholdType, a normal virtual call is made. For
				// a managed subclass, a non-virtual call runs ThresholdClass's own Java method. A
				// virtual call there would dispatch back into the managed override and could call
				// itself again. This branch calls GetMethodID on every call instead of caching the
				// result.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_texSubImage2D_IIIIIIIILjava_nio_Buffer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texSubImage2D", "(IIIIIIIILjava/nio/Buffer;)V"), __args);
			} finally {
				// KeepAlive keeps the pixels wrapper reachable until the JNI call has returned, so
				// a collection cannot release its handle while Java is still using it.
				GC.KeepAlive (pixels);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the Register attribute on Uniform1f names, which lets Java
		/// call into a managed override of uniform1f. The warning about unused fields is disabled
		/// around this group because the runtime, not managed code, reaches these members.
		/// </summary>
		static Delegate GetUniform1f_IFHandler ()
		{
			// The delegate is created only on the first request and stored in cb_uniform1f_IF, so
			// every later request returns that same instance. Its Action type lists the JNI
			// environment pointer, the Java this handle, then location and x.
			if (cb_uniform1f_IF == null)
				cb_uniform1f_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_Uniform1f_IF);
			return cb_uniform1f_IF;
		}

		/// <summary>
		/// Java enters managed code here: jnienv and native__this come first, followed by the Java
		/// arguments already converted to int and float.
		/// </summary>
		static void n_Uniform1f_IF (IntPtr jnienv, IntPtr native__this, int location, float x)
		{
			// Looks up or creates the managed wrapper for the Java object. DoNotTransfer leaves
			// ownership of the incoming reference with the caller. The ! only silences the
			// nullable warning and adds no runtime check.
			global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, so it reaches the managed override, which is the reason Java
			// routed the call through this method.
			__this.Uniform1f (location, x);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='uniform1f' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("uniform1f", "(IF)V", "GetUniform1f_IFHandler")]
		public virtual unsafe void Uniform1f (int location, float x)
		{
			// Uses the same one-time ID cache as texSubImage2D, with signature (IF)V: an int
			// location followed by one float.
			if (id_uniform1f_IF == IntPtr.Zero)
				id_uniform1f_IF = JNIEnv.GetMethodID (class_ref, "uniform1f", "(IF)V");
			// The finally block is empty because neither argument is a reference that must be kept
			// alive.
			try {
				// Two slots, in the order location then x.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (location);
				// JValue(float) carries x as a Java float, which matches the F in the signature.
				__args [1] = new JValue (x);
				// Uses the same exact-type test: base instances make a virtual call, and
				// subclasses call ThresholdClass's uniform1f non-virtually to avoid looping back
				// into their own override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_uniform1f_IF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform1f", "(IF)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the connector for uniform1fv. Its Action type ends in IntPtr because
		/// the FloatBuffer arrives as a raw handle.
		/// </summary>
		static Delegate GetUniform1fv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_uniform1fv_IILjava_nio_FloatBuffer_ == null)
				cb_uniform1fv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform1fv_IILjava_nio_FloatBuffer_);
			return cb_uniform1fv_IILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// native_v is the JNI handle of the Java FloatBuffer, not a managed object, and becomes
		/// one only in the step below.
		/// </summary>
		static void n_Uniform1fv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
		{
			Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns the managed wrapper for native_v, or null when Java passed null.
			// That is why v is declared FloatBuffer?.
			global::Java.Nio.FloatBuffer? v = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_v, JniHandleOwnership.DoNotTransfer);
			// location and count are forwarded unchanged. v may be null here and is passed on as
			// it is.
			__this.Uniform1fv (location, count, v);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='uniform1fv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.FloatBuffer']]"
		[Register ("uniform1fv", "(IILjava/nio/FloatBuffer;)V", "GetUniform1fv_IILjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void Uniform1fv (int location, int count, global::Java.Nio.FloatBuffer? v)
		{
			// The signature names FloatBuffer rather than Buffer. GetMethodID matches the exact
			// parameter type, so the string must say FloatBuffer to find the method.
			if (id_uniform1fv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniform1fv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform1fv", "(IILjava/nio/FloatBuffer;)V");
			try {
				// Three slots: location, count, then the buffer handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (location);
				__args [1] = new JValue (count);
				// A null v becomes a Java null. Otherwise the wrapper's handle is passed, so Java
				// reads from the same buffer object.
				__args [2] = new JValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				// Subclass instances take the non-virtual branch, which looks up ThresholdClass's
				// method ID again on each call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_uniform1fv_IILjava_nio_FloatBuffer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform1fv", "(IILjava/nio/FloatBuffer;)V"), __args);
			} finally {
				// Keeps v reachable until Java has finished with its handle.
				GC.KeepAlive (v);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the connector for uniform1i, which both Register and Java call
		/// through. The Action type has two ints after the two handles.
		/// </summary>
		static Delegate GetUniform1i_IIHandler ()
		{
			// Creates the delegate once. A null cb_uniform1i_II is the only signal that it has not
			// been built yet.
			if (cb_uniform1i_II == null)
				cb_uniform1i_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Uniform1i_II);
			return cb_uniform1i_II;
		}

		/// <summary>
		/// location and x arrive as plain ints, so no handle lookup is needed apart from the one
		/// for this.
		/// </summary>
		static void n_Uniform1i_II (IntPtr jnienv, IntPtr native__this, int location, int x)
		{
			// Recovers the managed instance from native__this without taking ownership of the
			// reference.
			global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform1i (location, x);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='uniform1i' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("uniform1i", "(II)V", "GetUniform1i_IIHandler")]
		public virtual unsafe void Uniform1i (int location, int x)
		{
			// The signature (II)V has two int parameters. It differs from (IF)V only in its last
			// letter, so the ID for uniform1f cannot be reused here.
			if (id_uniform1i_II == IntPtr.Zero)
				id_uniform1i_II = JNIEnv.GetMethodID (class_ref, "uniform1i", "(II)V");
			// No reference arguments, so the finally block has nothing to keep alive.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (location);
				__args [1] = new JValue (x);
				// This dispatch choice is the same as in the other setters and protects managed
				// overrides from calling themselves again.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_uniform1i_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform1i", "(II)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the connector for uniform1iv. Its last Action parameter is the
		/// IntBuffer's raw handle.
		/// </summary>
		static Delegate GetUniform1iv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_uniform1iv_IILjava_nio_IntBuffer_ == null)
				cb_uniform1iv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform1iv_IILjava_nio_IntBuffer_);
			return cb_uniform1iv_IILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Java reaches the managed override of Uniform1iv through this method.
		/// </summary>
		static void n_Uniform1iv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
		{
			Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is null when native_v is null, so v is nullable.
			global::Java.Nio.IntBuffer? v = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Uniform1iv (location, count, v);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='uniform1iv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
		[Register ("uniform1iv", "(IILjava/nio/IntBuffer;)V", "GetUniform1iv_IILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void Uniform1iv (int location, int count, global::Java.Nio.IntBuffer? v)
		{
			// The signature ends in Ljava/nio/IntBuffer;)V, so only the IntBuffer overload on the
			// Java side matches.
			if (id_uniform1iv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_uniform1iv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform1iv", "(IILjava/nio/IntBuffer;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (location);
				__args [1] = new JValue (count);
				// Passes the IntBuffer's handle, or null to Java when v is null.
				__args [2] = new JValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_uniform1iv_IILjava_nio_IntBuffer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform1iv", "(IILjava/nio/IntBuffer;)V"), __args);
			} finally {
				// KeepAlive on v holds the buffer's handle valid until the call returns.
				GC.KeepAlive (v);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the connector for uniform2f: location plus two floats after the
		/// handles.
		/// </summary>
		static Delegate GetUniform2f_IFFHandler ()
		{
			if (cb_uniform2f_IFF == null)
				cb_uniform2f_IFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float>) n_Uniform2f_IFF);
			return cb_uniform2f_IFF;
		}

		/// <summary>
		/// Receives x and y already as floats, in the order Java passed them.
		/// </summary>
		static void n_Uniform2f_IFF (IntPtr jnienv, IntPtr native__this, int location, float x, float y)
		{
			global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform2f (location, x, y);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='uniform2f' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("uniform2f", "(IFF)V", "GetUniform2f_IFFHandler")]
		public virtual unsafe void Uniform2f (int location, float x, float y)
		{
			// The signature (IFF)V has an int followed by two floats, matching the three JValue
			// slots below.
			if (id_uniform2f_IFF == IntPtr.Zero)
				id_uniform2f_IFF = JNIEnv.GetMethodID (class_ref, "uniform2f", "(IFF)V");
			try {
				// Three slots: location, x, y. Swapping x and y would compile but exchange the two
				// components.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (location);
				__args [1] = new JValue (x);
				__args [2] = new JValue (y);
				// Exact-type instances make a virtual call; subclasses call the Java base method
				// directly.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_uniform2f_IFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform2f", "(IFF)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the connector for uniform2fv, which has the same Action shape as
		/// uniform1fv but wraps a different n_ method.
		/// </summary>
		static Delegate GetUniform2fv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_uniform2fv_IILjava_nio_FloatBuffer_ == null)
				cb_uniform2fv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform2fv_IILjava_nio_FloatBuffer_);
			return cb_uniform2fv_IILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Converts the incoming handles and forwards to the virtual Uniform2fv.
		/// </summary>
		static void n_Uniform2fv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
		{
			Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Produces a null v when Java passed null.
			global::Java.Nio.FloatBuffer? v = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Uniform2fv (location, count, v);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='uniform2fv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.FloatBuffer']]"
		[Register ("uniform2fv", "(IILjava/nio/FloatBuffer;)V", "GetUniform2fv_IILjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void Uniform2fv (int location, int count, global::Java.Nio.FloatBuffer? v)
		{
			// Caches its own ID, separate from uniform1fv, even though the two signatures are
			// identical, because the Java method names differ.
			if (id_uniform2fv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniform2fv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform2fv", "(IILjava/nio/FloatBuffer;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (location);
				__args [1] = new JValue (count);
				// A null v becomes IntPtr.Zero.
				__args [2] = new JValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_uniform2fv_IILjava_nio_FloatBuffer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform2fv", "(IILjava/nio/FloatBuffer;)V"), __args);
			} finally {
				// Holds the buffer wrapper until the Java call ends.
				GC.KeepAlive (v);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the connector for uniform2i: location plus two ints.
		/// </summary>
		static Delegate GetUniform2i_IIIHandler ()
		{
			if (cb_uniform2i_III == null)
				cb_uniform2i_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_Uniform2i_III);
			return cb_uniform2i_III;
		}

		/// <summary>
		/// Forwards three ints from Java to the managed override.
		/// </summary>
		static void n_Uniform2i_III (IntPtr jnienv, IntPtr native__this, int location, int x, int y)
		{
			global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform2i (location, x, y);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='uniform2i' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("uniform2i", "(III)V", "GetUniform2i_IIIHandler")]
		public virtual unsafe void Uniform2i (int location, int x, int y)
		{
			// The signature (III)V has three int parameters.
			if (id_uniform2i_III == IntPtr.Zero)
				id_uniform2i_III = JNIEnv.GetMethodID (class_ref, "uniform2i", "(III)V");
			try {
				// Slot order location, x, y must follow the signature, since a mismatch between
				// these same-typed ints would not be detected.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (location);
				__args [1] = new JValue (x);
				__args [2] = new JValue (y);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_uniform2i_III, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform2i", "(III)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the connector for uniform2iv, using the IntBuffer handle form.
		/// </summary>
		static Delegate GetUniform2iv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_uniform2iv_IILjava_nio_IntBuffer_ == null)
				cb_uniform2iv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform2iv_IILjava_nio_IntBuffer_);
			return cb_uniform2iv_IILjava_nio_IntBuffer_;
		}

		static void n_Uniform2iv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
		{
			Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the IntBuffer handle, which gives null when Java passed null.
			global::Java.Nio.IntBuffer? v = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Uniform2iv (location, count, v);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='uniform2iv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
		[Register ("uniform2iv", "(IILjava/nio/IntBuffer;)V", "GetUniform2iv_IILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void Uniform2iv (int location, int count, global::Java.Nio.IntBuffer? v)
		{
			// Uses the same IntBuffer signature as uniform1iv, but a separate cached ID because
			// the Java name differs.
			if (id_uniform2iv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_uniform2iv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform2iv", "(IILjava/nio/IntBuffer;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (location);
				__args [1] = new JValue (count);
				// Passes the handle so Java sees the caller's buffer rather than a copy of it.
				__args [2] = new JValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_uniform2iv_IILjava_nio_IntBuffer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform2iv", "(IILjava/nio/IntBuffer;)V"), __args);
			} finally {
				// Keeps v alive for the duration of the call.
				GC.KeepAlive (v);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the connector for uniform3f: location plus three floats.
		/// </summary>
		static Delegate GetUniform3f_IFFFHandler ()
		{
			if (cb_uniform3f_IFFF == null)
				cb_uniform3f_IFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float, float>) n_Uniform3f_IFFF);
			return cb_uniform3f_IFFF;
		}

		/// <summary>
		/// Receives x, y and z as floats and forwards them in the same order.
		/// </summary>
		static void n_Uniform3f_IFFF (IntPtr jnienv, IntPtr native__this, int location, float x, float y, float z)
		{
			global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform3f (location, x, y, z);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='uniform3f' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("uniform3f", "(IFFF)V", "GetUniform3f_IFFFHandler")]
		public virtual unsafe void Uniform3f (int location, float x, float y, float z)
		{
			// The signature (IFFF)V has one int and three floats, which is four parameters.
			if (id_uniform3f_IFFF == IntPtr.Zero)
				id_uniform3f_IFFF = JNIEnv.GetMethodID (class_ref, "uniform3f", "(IFFF)V");
			try {
				// Four slots, one per parameter in the signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (location);
				__args [1] = new JValue (x);
				__args [2] = new JValue (y);
				__args [3] = new JValue (z);
				// Uses the same virtual or non-virtual choice as the other setters.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_uniform3f_IFFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform3f", "(IFFF)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the connector for uniform3fv.
		/// </summary>
		static Delegate GetUniform3fv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_uniform3fv_IILjava_nio_FloatBuffer_ == null)
				cb_uniform3fv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform3fv_IILjava_nio_FloatBuffer_);
			return cb_uniform3fv_IILjava_nio_FloatBuffer_;
		}

		static void n_Uniform3fv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
		{
			// Recovers the managed instance before wrapping the buffer, since both are needed for
			// the call.
			Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.FloatBuffer? v = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Uniform3fv (location, count, v);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='uniform3fv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.FloatBuffer']]"
		[Register ("uniform3fv", "(IILjava/nio/FloatBuffer;)V", "GetUniform3fv_IILjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void Uniform3fv (int location, int count, global::Java.Nio.FloatBuffer? v)
		{
			// The cached ID is specific to uniform3fv with a FloatBuffer argument.
			if (id_uniform3fv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_uniform3fv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform3fv", "(IILjava/nio/FloatBuffer;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (location);
				__args [1] = new JValue (count);
				// A null v reaches Java as null.
				__args [2] = new JValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_uniform3fv_IILjava_nio_FloatBuffer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform3fv", "(IILjava/nio/FloatBuffer;)V"), __args);
			} finally {
				// The buffer wrapper stays reachable until the call has returned.
				GC.KeepAlive (v);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the connector for uniform3i: location plus three ints.
		/// </summary>
		static Delegate GetUniform3i_IIIIHandler ()
		{
			if (cb_uniform3i_IIII == null)
				cb_uniform3i_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_Uniform3i_IIII);
			return cb_uniform3i_IIII;
		}

		/// <summary>
		/// Forwards four ints from Java to the managed override.
		/// </summary>
		static void n_Uniform3i_IIII (IntPtr jnienv, IntPtr native__this, int location, int x, int y, int z)
		{
			global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform3i (location, x, y, z);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='uniform3i' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("uniform3i", "(IIII)V", "GetUniform3i_IIIIHandler")]
		public virtual unsafe void Uniform3i (int location, int x, int y, int z)
		{
			// The signature (IIII)V has four int parameters.
			if (id_uniform3i_IIII == IntPtr.Zero)
				id_uniform3i_IIII = JNIEnv.GetMethodID (class_ref, "uniform3i", "(IIII)V");
			try {
				// Four same-typed slots, so their order alone decides which value Java sees as x,
				// y or z.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (location);
				__args [1] = new JValue (x);
				__args [2] = new JValue (y);
				__args [3] = new JValue (z);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_uniform3i_IIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform3i", "(IIII)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the connector for uniform3iv.
		/// </summary>
		static Delegate GetUniform3iv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_uniform3iv_IILjava_nio_IntBuffer_ == null)
				cb_uniform3iv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform3iv_IILjava_nio_IntBuffer_);
			return cb_uniform3iv_IILjava_nio_IntBuffer_;
		}

		static void n_Uniform3iv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
		{
			Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// v is null when native_v is zero.
			global::Java.Nio.IntBuffer? v = global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Uniform3iv (location, count, v);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='uniform3iv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.IntBuffer']]"
		[Register ("uniform3iv", "(IILjava/nio/IntBuffer;)V", "GetUniform3iv_IILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void Uniform3iv (int location, int count, global::Java.Nio.IntBuffer? v)
		{
			// Uses the IntBuffer form of the signature, with its own cached ID.
			if (id_uniform3iv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_uniform3iv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "uniform3iv", "(IILjava/nio/IntBuffer;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (location);
				__args [1] = new JValue (count);
				// Passes the IntBuffer handle, or IntPtr.Zero for a null buffer.
				__args [2] = new JValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_uniform3iv_IILjava_nio_IntBuffer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform3iv", "(IILjava/nio/IntBuffer;)V"), __args);
			} finally {
				// Keeps v reachable until Java returns.
				GC.KeepAlive (v);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the connector for uniform4f. Its Action type lists seven parameters:
		/// two handles, location and four floats.
		/// </summary>
		static Delegate GetUniform4f_IFFFFHandler ()
		{
			if (cb_uniform4f_IFFFF == null)
				cb_uniform4f_IFFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float, float, float>) n_Uniform4f_IFFFF);
			return cb_uniform4f_IFFFF;
		}

		/// <summary>
		/// Receives x, y, z and w in Java's order.
		/// </summary>
		static void n_Uniform4f_IFFFF (IntPtr jnienv, IntPtr native__this, int location, float x, float y, float z, float w)
		{
			global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Uniform4f (location, x, y, z, w);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='uniform4f' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("uniform4f", "(IFFFF)V", "GetUniform4f_IFFFFHandler")]
		public virtual unsafe void Uniform4f (int location, float x, float y, float z, float w)
		{
			// The signature (IFFFF)V has one int and four floats, which is five parameters.
			if (id_uniform4f_IFFFF == IntPtr.Zero)
				id_uniform4f_IFFFF = JNIEnv.GetMethodID (class_ref, "uniform4f", "(IFFFF)V");
			try {
				// Five slots: location, then x, y, z, w.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (location);
				__args [1] = new JValue (x);
				__args [2] = new JValue (y);
				__args [3] = new JValue (z);
				__args [4] = new JValue (w);
				// Exact-type instances call virtually, and subclasses call the Java base method
				// directly.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_uniform4f_IFFFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uniform4f", "(IFFFF)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the connector for uniform4fv, caching its delegate after the first
		/// call.
		/// </summary>
		static Delegate GetUniform4fv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_uniform4fv_IILjava_nio_FloatBuffer_ == null)
				cb_uniform4fv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Uniform4fv_IILjava_nio_FloatBuffer_);
			return cb_uniform4fv_IILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Java's entry point for an overridden uniform4fv.
		/// </summary>
		static void n_Uniform4fv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int location, int count, IntPtr native_v)
		{
			Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the FloatBuffer handle, which gives null when Java passed null.
			global::Java.Nio.FloatBuffer? v = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_v, JniHandleOwnership.DoNotTransfer);
			// The virtual call reaches the managed override of Uniform4fv, with location and count
			// unchanged.
			__this.Uniform4fv (location, count, v);
		}
#pragma warning restore 0169
	}
}
