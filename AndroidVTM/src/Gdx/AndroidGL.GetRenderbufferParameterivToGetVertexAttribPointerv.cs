/*
 * Connects a set of OpenGL-style query calls on AndroidGL to the Java object behind it through
 * JNI, in both directions. For each Java method there is a cached Java method ID, which the public
 * managed method uses to call into Java. There is also a cached delegate and a static n_ callback,
 * which Java uses to call back into managed code; the callback rewraps the raw JNI handles and
 * invokes the public virtual method. The Register attribute on each public method ties the Java
 * name and signature to that method and to its handler. Method IDs and delegates are static and
 * filled on first use, so every AndroidGL instance shares them.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Jalmerel.Gdx {
	public partial class AndroidGL : global::Java.Lang.Object, global::Org.Jalmerel.Backend.IGL {
		/// <summary>
		/// Cached delegate for the Java-to-managed callback of getRenderbufferParameteriv; it stays
		/// null until the handler below first builds it, and is reused after that.
		/// </summary>
		static Delegate cb_getRenderbufferParameteriv_IILjava_nio_IntBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the third argument of the Register attribute, which the runtime asks
		/// for the delegate it binds to the Java method. JNINativeWrapper.CreateDelegate wraps the
		/// static n_ method so it can be called across JNI.
		/// </summary>
		static Delegate GetGetRenderbufferParameteriv_IILjava_nio_IntBuffer_Handler ()
		{
			// Lazy initialisation without a lock: two threads may each build a delegate, and
			// either one works because both wrap the same static method.
			if (cb_getRenderbufferParameteriv_IILjava_nio_IntBuffer_ == null)
				cb_getRenderbufferParameteriv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetRenderbufferParameteriv_IILjava_nio_IntBuffer_);
			return cb_getRenderbufferParameteriv_IILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Runs when Java calls getRenderbufferParameteriv on an object backed by a managed
		/// AndroidGL; jnienv and native__this come from JNI, and the remaining parameters are the
		/// Java arguments in signature order.
		/// </summary>
		static void n_GetRenderbufferParameteriv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int target, int pname, IntPtr native__params)
		{
			// DoNotTransfer because the incoming references belong to the JNI call frame, so the
			// wrapper must not delete them.
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer __params = global::Java.Lang.Object.GetObject<Java.Nio.IntBuffer> (native__params, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override of GetRenderbufferParameteriv handles the
			// callback.
			__this.GetRenderbufferParameteriv (target, pname, __params);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java method ID for getRenderbufferParameteriv, looked up once against class_ref and
		/// shared by all instances; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getRenderbufferParameteriv_IILjava_nio_IntBuffer_;
		/// <summary>
		/// Binds this method to the Java getRenderbufferParameteriv, which takes (int, int, IntPtr
		/// buffer) and returns void, as the JNI signature (IILjava/nio/IntBuffer;)V spells out.
		/// </summary>
		[Register ("getRenderbufferParameteriv", "(IILjava/nio/IntBuffer;)V", "GetGetRenderbufferParameteriv_IILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void GetRenderbufferParameteriv (int target, int pname, Java.Nio.IntBuffer @params)
		{
			if (id_getRenderbufferParameteriv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_getRenderbufferParameteriv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getRenderbufferParameteriv", "(IILjava/nio/IntBuffer;)V");
			// Three JValue slots on the stack, one per Java parameter; they must follow the
			// signature order, or Java receives arguments in the wrong positions.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (target);
			__args [1] = new JValue (pname);
			// The buffer's JValue carries its Java handle rather than its contents, so Java writes
			// results straight into the caller's buffer.
			__args [2] = new JValue (@params);
			// On an exact AndroidGL the cached ID gives a normal virtual call. A managed subclass
			// instead gets a nonvirtual call bound to ThresholdClass, so Java runs its own
			// implementation rather than dispatching back into the managed override and looping;
			// that method ID is looked up again on every such call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getRenderbufferParameteriv_IILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRenderbufferParameteriv", "(IILjava/nio/IntBuffer;)V"), __args);
			// Keeps the buffer wrapper reachable until the Java call has returned, so its handle
			// in __args is not released by a collection during the call.
			GC.KeepAlive (@params);
		}

		/// <summary>
		/// Cached callback delegate for getShaderInfoLog, built on first request.
		/// </summary>
		static Delegate cb_getShaderInfoLog_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for the Java-to-managed direction of getShaderInfoLog; the Func
		/// type returns IntPtr because the Java result is a string reference.
		/// </summary>
		static Delegate GetGetShaderInfoLog_IHandler ()
		{
			if (cb_getShaderInfoLog_I == null)
				cb_getShaderInfoLog_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetShaderInfoLog_I);
			return cb_getShaderInfoLog_I;
		}

		/// <summary>
		/// Turns the managed string result into a new Java String reference, which JNI returns to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetShaderInfoLog_I (IntPtr jnienv, IntPtr native__this, int shader)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetShaderInfoLog (shader));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getShaderInfoLog, resolved on first call.
		/// </summary>
		static IntPtr id_getShaderInfoLog_I;
		/// <summary>
		/// Signature (I)Ljava/lang/String;: one int shader argument, with a Java String as the
		/// result.
		/// </summary>
		[Register ("getShaderInfoLog", "(I)Ljava/lang/String;", "GetGetShaderInfoLog_IHandler")]
		public virtual unsafe string GetShaderInfoLog (int shader)
		{
			if (id_getShaderInfoLog_I == IntPtr.Zero)
				id_getShaderInfoLog_I = JNIEnv.GetMethodID (class_ref, "getShaderInfoLog", "(I)Ljava/lang/String;");
			// One slot for the single int argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (shader);
			// TransferLocalRef lets GetString copy the returned Java string into a managed string
			// and then delete the local reference. This matters in long loops, where leftover
			// local references would accumulate. Subclasses again take the nonvirtual path.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getShaderInfoLog_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShaderInfoLog", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for getShaderPrecisionFormat, which has two buffer arguments.
		/// </summary>
		static Delegate cb_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// The Action type lists both IntPtr buffer handles after the two ints, matching the Java
		/// signature.
		/// </summary>
		static Delegate GetGetShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_Handler ()
		{
			if (cb_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_ == null)
				cb_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_GetShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_);
			return cb_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_;
		}

		/// <summary>
		/// Both output buffers arrive as raw handles and are wrapped separately before the managed
		/// method is called.
		/// </summary>
		static void n_GetShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int shadertype, int precisiontype, IntPtr native_range, IntPtr native_precision)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer range = global::Java.Lang.Object.GetObject<Java.Nio.IntBuffer> (native_range, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer precision = global::Java.Lang.Object.GetObject<Java.Nio.IntBuffer> (native_precision, JniHandleOwnership.DoNotTransfer);
			__this.GetShaderPrecisionFormat (shadertype, precisiontype, range, precision);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getShaderPrecisionFormat, resolved once.
		/// </summary>
		static IntPtr id_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_;
		/// <summary>
		/// Signature (IILjava/nio/IntBuffer;Ljava/nio/IntBuffer;)V: two ints, then the range
		/// buffer, then the precision buffer.
		/// </summary>
		[Register ("getShaderPrecisionFormat", "(IILjava/nio/IntBuffer;Ljava/nio/IntBuffer;)V", "GetGetShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_Handler")]
		public virtual unsafe void GetShaderPrecisionFormat (int shadertype, int precisiontype, Java.Nio.IntBuffer range, Java.Nio.IntBuffer precision)
		{
			if (id_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_ == IntPtr.Zero)
				id_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getShaderPrecisionFormat", "(IILjava/nio/IntBuffer;Ljava/nio/IntBuffer;)V");
			// Four slots: shadertype, precisiontype, range and precision, in that order.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (shadertype);
			__args [1] = new JValue (precisiontype);
			__args [2] = new JValue (range);
			__args [3] = new JValue (precision);
			// Same dispatch split as the other methods: virtual for an exact AndroidGL, nonvirtual
			// on ThresholdClass for a subclass.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShaderPrecisionFormat", "(IILjava/nio/IntBuffer;Ljava/nio/IntBuffer;)V"), __args);
			// Each buffer gets its own KeepAlive, since both handles sit in __args during the
			// call.
			GC.KeepAlive (range);
			GC.KeepAlive (precision);
		}

		/// <summary>
		/// Cached callback delegate for getShaderSource.
		/// </summary>
		static Delegate cb_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that Java's getShaderSource uses to reach managed code.
		/// </summary>
		static Delegate GetGetShaderSource_IILjava_nio_Buffer_Ljava_lang_String_Handler ()
		{
			if (cb_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_ == null)
				cb_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_GetShaderSource_IILjava_nio_Buffer_Ljava_lang_String_);
			return cb_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_;
		}

		/// <summary>
		/// The Buffer argument stays a wrapper around the Java object, while the Java String is
		/// copied into a managed string.
		/// </summary>
		static void n_GetShaderSource_IILjava_nio_Buffer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int shader, int bufsize, IntPtr native_length, IntPtr native_source)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Buffer length = global::Java.Lang.Object.GetObject<Java.Nio.Buffer> (native_length, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the String reference belongs to this callback's JNI frame and
			// must not be deleted here.
			string source = JNIEnv.GetString (native_source, JniHandleOwnership.DoNotTransfer);
			__this.GetShaderSource (shader, bufsize, length, source);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getShaderSource, resolved once.
		/// </summary>
		static IntPtr id_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_;
		/// <summary>
		/// Signature (IILjava/nio/Buffer;Ljava/lang/String;)V: two ints, a generic Buffer, then a
		/// String.
		/// </summary>
		[Register ("getShaderSource", "(IILjava/nio/Buffer;Ljava/lang/String;)V", "GetGetShaderSource_IILjava_nio_Buffer_Ljava_lang_String_Handler")]
		public virtual unsafe void GetShaderSource (int shader, int bufsize, Java.Nio.Buffer length, string source)
		{
			if (id_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_ == IntPtr.Zero)
				id_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getShaderSource", "(IILjava/nio/Buffer;Ljava/lang/String;)V");
			// Creates a local Java String reference from source before the call; the try/finally
			// makes sure it is freed.
			IntPtr native_source = JNIEnv.NewString (source);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (shader);
				__args [1] = new JValue (bufsize);
				__args [2] = new JValue (length);
				// The Java call takes the raw String handle, not the managed string.
				__args [3] = new JValue (native_source);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShaderSource", "(IILjava/nio/Buffer;Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the local String reference even when the Java call throws, so repeated
				// calls do not build up local references.
				JNIEnv.DeleteLocalRef (native_source);
				// Keeping the buffer alive inside finally covers both a normal return and an
				// exception.
				GC.KeepAlive (length);
			}
		}

		/// <summary>
		/// Cached callback delegate for getShaderiv.
		/// </summary>
		static Delegate cb_getShaderiv_IILjava_nio_IntBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for Java calls to getShaderiv; its shape matches the other
		/// two-int, one-buffer queries.
		/// </summary>
		static Delegate GetGetShaderiv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_getShaderiv_IILjava_nio_IntBuffer_ == null)
				cb_getShaderiv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetShaderiv_IILjava_nio_IntBuffer_);
			return cb_getShaderiv_IILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Wraps the IntBuffer handle and forwards shader, pname and the buffer to the managed
		/// method.
		/// </summary>
		static void n_GetShaderiv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int shader, int pname, IntPtr native__params)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer __params = global::Java.Lang.Object.GetObject<Java.Nio.IntBuffer> (native__params, JniHandleOwnership.DoNotTransfer);
			__this.GetShaderiv (shader, pname, __params);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getShaderiv, resolved on first call.
		/// </summary>
		static IntPtr id_getShaderiv_IILjava_nio_IntBuffer_;
		/// <summary>
		/// Signature (IILjava/nio/IntBuffer;)V: shader, pname and an IntBuffer that receives the
		/// results.
		/// </summary>
		[Register ("getShaderiv", "(IILjava/nio/IntBuffer;)V", "GetGetShaderiv_IILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void GetShaderiv (int shader, int pname, Java.Nio.IntBuffer @params)
		{
			if (id_getShaderiv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_getShaderiv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getShaderiv", "(IILjava/nio/IntBuffer;)V");
			// Three slots: shader, pname and the buffer's handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (shader);
			__args [1] = new JValue (pname);
			__args [2] = new JValue (@params);
			// Virtual for an exact AndroidGL, nonvirtual on ThresholdClass for a subclass, to
			// avoid looping back into a managed override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getShaderiv_IILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShaderiv", "(IILjava/nio/IntBuffer;)V"), __args);
			// Holds the buffer wrapper until Java is done with its handle.
			GC.KeepAlive (@params);
		}

		/// <summary>
		/// Cached callback delegate for getString.
		/// </summary>
		static Delegate cb_getString_I;
#pragma warning disable 0169
		/// <summary>
		/// The Func type returns IntPtr, the Java String reference handed back to Java.
		/// </summary>
		static Delegate GetGetString_IHandler ()
		{
			if (cb_getString_I == null)
				cb_getString_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetString_I);
			return cb_getString_I;
		}

		/// <summary>
		/// Converts the managed string result into a new Java String for the Java caller.
		/// </summary>
		static IntPtr n_GetString_I (IntPtr jnienv, IntPtr native__this, int name)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetString (name));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getString, resolved once.
		/// </summary>
		static IntPtr id_getString_I;
		/// <summary>
		/// Signature (I)Ljava/lang/String;: an int name in, a Java String out.
		/// </summary>
		[Register ("getString", "(I)Ljava/lang/String;", "GetGetString_IHandler")]
		public virtual unsafe string GetString (int name)
		{
			if (id_getString_I == IntPtr.Zero)
				id_getString_I = JNIEnv.GetMethodID (class_ref, "getString", "(I)Ljava/lang/String;");
			// One slot for name.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (name);
			// GetString with TransferLocalRef copies the returned Java string and releases its
			// local reference.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getString_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getString", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for getTexParameterfv, the float-buffer form.
		/// </summary>
		static Delegate cb_getTexParameterfv_IILjava_nio_FloatBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that Java's getTexParameterfv uses to reach managed code.
		/// </summary>
		static Delegate GetGetTexParameterfv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_getTexParameterfv_IILjava_nio_FloatBuffer_ == null)
				cb_getTexParameterfv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetTexParameterfv_IILjava_nio_FloatBuffer_);
			return cb_getTexParameterfv_IILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Same as the integer form, but the buffer is wrapped as a FloatBuffer.
		/// </summary>
		static void n_GetTexParameterfv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int target, int pname, IntPtr native__params)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.FloatBuffer __params = global::Java.Lang.Object.GetObject<Java.Nio.FloatBuffer> (native__params, JniHandleOwnership.DoNotTransfer);
			__this.GetTexParameterfv (target, pname, __params);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTexParameterfv, resolved once.
		/// </summary>
		static IntPtr id_getTexParameterfv_IILjava_nio_FloatBuffer_;
		/// <summary>
		/// Signature (IILjava/nio/FloatBuffer;)V: target, pname and a FloatBuffer.
		/// </summary>
		[Register ("getTexParameterfv", "(IILjava/nio/FloatBuffer;)V", "GetGetTexParameterfv_IILjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void GetTexParameterfv (int target, int pname, Java.Nio.FloatBuffer @params)
		{
			if (id_getTexParameterfv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_getTexParameterfv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "getTexParameterfv", "(IILjava/nio/FloatBuffer;)V");
			// Three slots in signature order: target, pname and the buffer's handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (target);
			__args [1] = new JValue (pname);
			__args [2] = new JValue (@params);
			// Dispatch split between an exact AndroidGL and a managed subclass, as above.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getTexParameterfv_IILjava_nio_FloatBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTexParameterfv", "(IILjava/nio/FloatBuffer;)V"), __args);
			// Keeps the FloatBuffer wrapper alive through the Java call.
			GC.KeepAlive (@params);
		}

		/// <summary>
		/// Cached callback delegate for getTexParameteriv.
		/// </summary>
		static Delegate cb_getTexParameteriv_IILjava_nio_IntBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that Java's getTexParameteriv uses to reach managed code.
		/// </summary>
		static Delegate GetGetTexParameteriv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_getTexParameteriv_IILjava_nio_IntBuffer_ == null)
				cb_getTexParameteriv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetTexParameteriv_IILjava_nio_IntBuffer_);
			return cb_getTexParameteriv_IILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Wraps the IntBuffer handle and forwards target, pname and the buffer.
		/// </summary>
		static void n_GetTexParameteriv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int target, int pname, IntPtr native__params)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer __params = global::Java.Lang.Object.GetObject<Java.Nio.IntBuffer> (native__params, JniHandleOwnership.DoNotTransfer);
			__this.GetTexParameteriv (target, pname, __params);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTexParameteriv, resolved once.
		/// </summary>
		static IntPtr id_getTexParameteriv_IILjava_nio_IntBuffer_;
		/// <summary>
		/// Signature (IILjava/nio/IntBuffer;)V: target, pname and an IntBuffer.
		/// </summary>
		[Register ("getTexParameteriv", "(IILjava/nio/IntBuffer;)V", "GetGetTexParameteriv_IILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void GetTexParameteriv (int target, int pname, Java.Nio.IntBuffer @params)
		{
			if (id_getTexParameteriv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_getTexParameteriv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getTexParameteriv", "(IILjava/nio/IntBuffer;)V");
			// Three slots: target, pname and the buffer's handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (target);
			__args [1] = new JValue (pname);
			__args [2] = new JValue (@params);
			// Same virtual and nonvirtual split as the other query methods.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getTexParameteriv_IILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTexParameteriv", "(IILjava/nio/IntBuffer;)V"), __args);
			// Keeps the IntBuffer alive until the Java call returns.
			GC.KeepAlive (@params);
		}

		/// <summary>
		/// Cached callback delegate for getUniformLocation, which returns an int.
		/// </summary>
		static Delegate cb_getUniformLocation_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Func type ends in int, so the managed result goes back to Java as a primitive with
		/// no reference to manage.
		/// </summary>
		static Delegate GetGetUniformLocation_ILjava_lang_String_Handler ()
		{
			if (cb_getUniformLocation_ILjava_lang_String_ == null)
				cb_getUniformLocation_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_GetUniformLocation_ILjava_lang_String_);
			return cb_getUniformLocation_ILjava_lang_String_;
		}

		/// <summary>
		/// Copies the Java String name into a managed string and returns the managed method's int
		/// directly.
		/// </summary>
		static int n_GetUniformLocation_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int program, IntPtr native_name)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return __this.GetUniformLocation (program, name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getUniformLocation, resolved once.
		/// </summary>
		static IntPtr id_getUniformLocation_ILjava_lang_String_;
		/// <summary>
		/// Signature (ILjava/lang/String;)I: program and name in, an int location out.
		/// </summary>
		[Register ("getUniformLocation", "(ILjava/lang/String;)I", "GetGetUniformLocation_ILjava_lang_String_Handler")]
		public virtual unsafe int GetUniformLocation (int program, string name)
		{
			if (id_getUniformLocation_ILjava_lang_String_ == IntPtr.Zero)
				id_getUniformLocation_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUniformLocation", "(ILjava/lang/String;)I");
			// Creates a local Java String for name; the finally block releases it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Two slots: program and the String handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (program);
				__args [1] = new JValue (native_name);
				// __ret is set by whichever dispatch branch runs and is returned after it.
				int __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getUniformLocation_ILjava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUniformLocation", "(ILjava/lang/String;)I"), __args);
				// Returning from inside try still runs finally, so the String reference is freed
				// once the Java call has finished.
				return __ret;
			} finally {
				// Always deletes the local String reference, including when the Java call throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached callback delegate for getUniformfv.
		/// </summary>
		static Delegate cb_getUniformfv_IILjava_nio_FloatBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that Java's getUniformfv uses to reach managed code.
		/// </summary>
		static Delegate GetGetUniformfv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_getUniformfv_IILjava_nio_FloatBuffer_ == null)
				cb_getUniformfv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetUniformfv_IILjava_nio_FloatBuffer_);
			return cb_getUniformfv_IILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Wraps the FloatBuffer handle and forwards program, location and the buffer.
		/// </summary>
		static void n_GetUniformfv_IILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int program, int location, IntPtr native__params)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.FloatBuffer __params = global::Java.Lang.Object.GetObject<Java.Nio.FloatBuffer> (native__params, JniHandleOwnership.DoNotTransfer);
			__this.GetUniformfv (program, location, __params);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getUniformfv, resolved once.
		/// </summary>
		static IntPtr id_getUniformfv_IILjava_nio_FloatBuffer_;
		/// <summary>
		/// Signature (IILjava/nio/FloatBuffer;)V: program, location and a FloatBuffer.
		/// </summary>
		[Register ("getUniformfv", "(IILjava/nio/FloatBuffer;)V", "GetGetUniformfv_IILjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void GetUniformfv (int program, int location, Java.Nio.FloatBuffer @params)
		{
			if (id_getUniformfv_IILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_getUniformfv_IILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "getUniformfv", "(IILjava/nio/FloatBuffer;)V");
			// Three slots: program, location and the buffer's handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (program);
			__args [1] = new JValue (location);
			__args [2] = new JValue (@params);
			// Virtual for an exact AndroidGL, nonvirtual on ThresholdClass otherwise.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getUniformfv_IILjava_nio_FloatBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUniformfv", "(IILjava/nio/FloatBuffer;)V"), __args);
			// Keeps the FloatBuffer reachable through the call.
			GC.KeepAlive (@params);
		}

		/// <summary>
		/// Cached callback delegate for getUniformiv.
		/// </summary>
		static Delegate cb_getUniformiv_IILjava_nio_IntBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that Java's getUniformiv uses to reach managed code.
		/// </summary>
		static Delegate GetGetUniformiv_IILjava_nio_IntBuffer_Handler ()
		{
			if (cb_getUniformiv_IILjava_nio_IntBuffer_ == null)
				cb_getUniformiv_IILjava_nio_IntBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetUniformiv_IILjava_nio_IntBuffer_);
			return cb_getUniformiv_IILjava_nio_IntBuffer_;
		}

		/// <summary>
		/// Wraps the IntBuffer handle and forwards program, location and the buffer.
		/// </summary>
		static void n_GetUniformiv_IILjava_nio_IntBuffer_ (IntPtr jnienv, IntPtr native__this, int program, int location, IntPtr native__params)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.IntBuffer __params = global::Java.Lang.Object.GetObject<Java.Nio.IntBuffer> (native__params, JniHandleOwnership.DoNotTransfer);
			__this.GetUniformiv (program, location, __params);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getUniformiv, resolved once.
		/// </summary>
		static IntPtr id_getUniformiv_IILjava_nio_IntBuffer_;
		/// <summary>
		/// Signature (IILjava/nio/IntBuffer;)V: program, location and an IntBuffer.
		/// </summary>
		[Register ("getUniformiv", "(IILjava/nio/IntBuffer;)V", "GetGetUniformiv_IILjava_nio_IntBuffer_Handler")]
		public virtual unsafe void GetUniformiv (int program, int location, Java.Nio.IntBuffer @params)
		{
			if (id_getUniformiv_IILjava_nio_IntBuffer_ == IntPtr.Zero)
				id_getUniformiv_IILjava_nio_IntBuffer_ = JNIEnv.GetMethodID (class_ref, "getUniformiv", "(IILjava/nio/IntBuffer;)V");
			// Three slots: program, location and the buffer's handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (program);
			__args [1] = new JValue (location);
			__args [2] = new JValue (@params);
			// Same dispatch split as the float form above.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getUniformiv_IILjava_nio_IntBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUniformiv", "(IILjava/nio/IntBuffer;)V"), __args);
			// Keeps the IntBuffer reachable through the call.
			GC.KeepAlive (@params);
		}

		/// <summary>
		/// Cached callback delegate for getVertexAttribPointerv.
		/// </summary>
		static Delegate cb_getVertexAttribPointerv_IILjava_nio_Buffer_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that Java's getVertexAttribPointerv uses to reach managed code.
		/// </summary>
		static Delegate GetGetVertexAttribPointerv_IILjava_nio_Buffer_Handler ()
		{
			if (cb_getVertexAttribPointerv_IILjava_nio_Buffer_ == null)
				cb_getVertexAttribPointerv_IILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetVertexAttribPointerv_IILjava_nio_Buffer_);
			return cb_getVertexAttribPointerv_IILjava_nio_Buffer_;
		}

		/// <summary>
		/// The pointer argument is wrapped as the base Buffer type rather than a typed buffer,
		/// matching the Java signature.
		/// </summary>
		static void n_GetVertexAttribPointerv_IILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int index, int pname, IntPtr native_pointer)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Buffer pointer = global::Java.Lang.Object.GetObject<Java.Nio.Buffer> (native_pointer, JniHandleOwnership.DoNotTransfer);
			__this.GetVertexAttribPointerv (index, pname, pointer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getVertexAttribPointerv, resolved once.
		/// </summary>
		static IntPtr id_getVertexAttribPointerv_IILjava_nio_Buffer_;
		/// <summary>
		/// Signature (IILjava/nio/Buffer;)V: index, pname and a generic Buffer.
		/// </summary>
		[Register ("getVertexAttribPointerv", "(IILjava/nio/Buffer;)V", "GetGetVertexAttribPointerv_IILjava_nio_Buffer_Handler")]
		public virtual unsafe void GetVertexAttribPointerv (int index, int pname, Java.Nio.Buffer pointer)
		{
			if (id_getVertexAttribPointerv_IILjava_nio_Buffer_ == IntPtr.Zero)
				id_getVertexAttribPointerv_IILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "getVertexAttribPointerv", "(IILjava/nio/Buffer;)V");
			// Three slots: index, pname and the Buffer's handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (index);
			__args [1] = new JValue (pname);
			__args [2] = new JValue (pointer);
			// Virtual for an exact AndroidGL, nonvirtual on ThresholdClass for a managed subclass.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getVertexAttribPointerv_IILjava_nio_Buffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVertexAttribPointerv", "(IILjava/nio/Buffer;)V"), __args);
			// Keeps the Buffer wrapper alive until Java has used its handle.
			GC.KeepAlive (pointer);
		}

		/// <summary>
		/// Cached callback delegate for getVertexAttribfv, filled on first request.
		/// </summary>
		static Delegate cb_getVertexAttribfv_IILjava_nio_FloatBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for getVertexAttribfv with the usual two-int, one-buffer Action
		/// shape, where the IntPtr is the FloatBuffer's handle.
		/// </summary>
		static Delegate GetGetVertexAttribfv_IILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_getVertexAttribfv_IILjava_nio_FloatBuffer_ == null)
				cb_getVertexAttribfv_IILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_GetVertexAttribfv_IILjava_nio_FloatBuffer_);
			return cb_getVertexAttribfv_IILjava_nio_FloatBuffer_;
		}
#pragma warning restore 0169
	}
}
