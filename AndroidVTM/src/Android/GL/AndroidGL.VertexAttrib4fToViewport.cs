/*
 * Exposes a Java GL object's vertex-attribute and viewport calls to C# and carries calls both ways
 * through JNI. Each managed method finds and caches a Java method ID, packs its arguments into a
 * stack array of JValue, and invokes the Java method on Handle. Each static n_ method is the entry
 * point Java calls back into: it wraps the raw JNI handles as managed objects and forwards to the
 * virtual method, so a C# subclass override runs. The Get…Handler methods build that entry
 * delegate once and cache it, and the Register attribute ties each method to its Java name, JNI
 * signature and handler name.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Android.GL {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']"
	public partial class AndroidGL : global::Java.Lang.Object, global::Org.Jalmerel.Backend.IGL {


		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='vertexAttrib4f' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("vertexAttrib4f", "(IFFFF)V", "GetVertexAttrib4f_IFFFFHandler")]
		public virtual unsafe void VertexAttrib4f (int indx, float x, float y, float z, float w)
		{
			// The method ID is looked up from class_ref only while the cached field is still
			// IntPtr.Zero, so only the first call pays for the lookup.
			if (id_vertexAttrib4f_IFFFF == IntPtr.Zero)
				id_vertexAttrib4f_IFFFF = JNIEnv.GetMethodID (class_ref, "vertexAttrib4f", "(IFFFF)V");
			// The argument array lives on the stack, which is why the method is unsafe. The slot
			// order must match "(IFFFF)V": one int, then four floats, returning void.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (indx);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			__args [3] = new JValue (z);
			__args [4] = new JValue (w);
			// If the runtime type is exactly ThresholdType, a normal virtual call is made. For a
			// C# subclass, the call is made nonvirtually on ThresholdClass so the Java
			// implementation runs and control does not loop back into the managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_vertexAttrib4f_IFFFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "vertexAttrib4f", "(IFFFF)V"), __args);
		}


#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java uses to reach n_VertexAttrib4fv_ILjava_nio_FloatBuffer_. It is
		/// created on the first request, and the same cached instance is returned after that.
		/// </summary>
		static Delegate GetVertexAttrib4fv_ILjava_nio_FloatBuffer_Handler ()
		{
			if (cb_vertexAttrib4fv_ILjava_nio_FloatBuffer_ == null)
				cb_vertexAttrib4fv_ILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_VertexAttrib4fv_ILjava_nio_FloatBuffer_);
			return cb_vertexAttrib4fv_ILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Receives the JNI environment, the Java this reference and the raw arguments. The
		/// FloatBuffer arrives as a JNI handle, not as a managed object.
		/// </summary>
		static void n_VertexAttrib4fv_ILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int indx, IntPtr native_values)
		{
			// DoNotTransfer leaves the incoming JNI reference owned by the caller. The ! marks the
			// wrapper as non-null without a check.
			global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The buffer handle is wrapped the same way, and the nullable result is passed on
			// unchecked.
			global::Java.Nio.FloatBuffer? values = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_values, JniHandleOwnership.DoNotTransfer);
			__this.VertexAttrib4fv (indx, values);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='vertexAttrib4fv' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.FloatBuffer']]"
		[Register ("vertexAttrib4fv", "(ILjava/nio/FloatBuffer;)V", "GetVertexAttrib4fv_ILjava_nio_FloatBuffer_Handler")]
		public virtual unsafe void VertexAttrib4fv (int indx, global::Java.Nio.FloatBuffer values)
		{
			if (id_vertexAttrib4fv_ILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_vertexAttrib4fv_ILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "vertexAttrib4fv", "(ILjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (indx);
			// A JValue built from the buffer passes its Java reference as the second argument.
			__args [1] = new JValue (values);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_vertexAttrib4fv_ILjava_nio_FloatBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "vertexAttrib4fv", "(ILjava/nio/FloatBuffer;)V"), __args);
			// Keeps values reachable until the JNI call has returned, so its wrapper cannot be
			// collected while Java still uses the buffer.
			global::System.GC.KeepAlive (values);
		}


#pragma warning disable 0169
		/// <summary>
		/// Uses the same build-once caching as the other handlers, here for the offset form of
		/// vertexAttribPointer.
		/// </summary>
		static Delegate GetVertexAttribPointer_IIIZIIHandler ()
		{
			if (cb_vertexAttribPointer_IIIZII == null)
				cb_vertexAttribPointer_IIIZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, bool, int, int>) n_VertexAttribPointer_IIIZII);
			return cb_vertexAttribPointer_IIIZII;
		}

		/// <summary>
		/// The Z in "(IIIZII)V" is the boolean normalized, which arrives here already as a bool.
		/// </summary>
		static void n_VertexAttribPointer_IIIZII (IntPtr jnienv, IntPtr native__this, int indx, int size, int type, bool normalized, int stride, int offset)
		{
			global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VertexAttribPointer (indx, size, type, normalized, stride, offset);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='vertexAttribPointer' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("vertexAttribPointer", "(IIIZII)V", "GetVertexAttribPointer_IIIZIIHandler")]
		public virtual unsafe void VertexAttribPointer (int indx, int size, int type, bool normalized, int stride, int offset)
		{
			if (id_vertexAttribPointer_IIIZII == IntPtr.Zero)
				id_vertexAttribPointer_IIIZII = JNIEnv.GetMethodID (class_ref, "vertexAttribPointer", "(IIIZII)V");
			// Six slots in signature order. For example, VertexAttribPointer(0, 2, type, false, 8,
			// 0) fills indx 0, size 2, type, false, stride 8 and offset 0. The last int is a plain
			// offset, unlike the overload that takes a Buffer.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (indx);
			__args [1] = new JValue (size);
			__args [2] = new JValue (type);
			__args [3] = new JValue (normalized);
			__args [4] = new JValue (stride);
			__args [5] = new JValue (offset);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_vertexAttribPointer_IIIZII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "vertexAttribPointer", "(IIIZII)V"), __args);
		}


#pragma warning disable 0169
		/// <summary>
		/// Handler for the Buffer overload. Its delegate ends in IntPtr because the buffer crosses
		/// JNI as a reference.
		/// </summary>
		static Delegate GetVertexAttribPointer_IIIZILjava_nio_Buffer_Handler ()
		{
			if (cb_vertexAttribPointer_IIIZILjava_nio_Buffer_ == null)
				cb_vertexAttribPointer_IIIZILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, bool, int, IntPtr>) n_VertexAttribPointer_IIIZILjava_nio_Buffer_);
			return cb_vertexAttribPointer_IIIZILjava_nio_Buffer_;
		}

		static void n_VertexAttribPointer_IIIZILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int indx, int size, int type, bool normalized, int stride, IntPtr native_ptr)
		{
			global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the buffer handle as a nullable Java.Nio.Buffer with DoNotTransfer ownership
			// before forwarding it.
			global::Java.Nio.Buffer? ptr = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_ptr, JniHandleOwnership.DoNotTransfer);
			__this.VertexAttribPointer (indx, size, type, normalized, stride, ptr);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='vertexAttribPointer' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='java.nio.Buffer']]"
		[Register ("vertexAttribPointer", "(IIIZILjava/nio/Buffer;)V", "GetVertexAttribPointer_IIIZILjava_nio_Buffer_Handler")]
		public virtual unsafe void VertexAttribPointer (int indx, int size, int type, bool normalized, int stride, global::Java.Nio.Buffer ptr)
		{
			if (id_vertexAttribPointer_IIIZILjava_nio_Buffer_ == IntPtr.Zero)
				id_vertexAttribPointer_IIIZILjava_nio_Buffer_ = JNIEnv.GetMethodID (class_ref, "vertexAttribPointer", "(IIIZILjava/nio/Buffer;)V");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (indx);
			__args [1] = new JValue (size);
			__args [2] = new JValue (type);
			__args [3] = new JValue (normalized);
			__args [4] = new JValue (stride);
			__args [5] = new JValue (ptr);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_vertexAttribPointer_IIIZILjava_nio_Buffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "vertexAttribPointer", "(IIIZILjava/nio/Buffer;)V"), __args);
			// As in VertexAttrib4fv, ptr must stay reachable until Java has returned.
			global::System.GC.KeepAlive (ptr);
		}


#pragma warning disable 0169
		/// <summary>
		/// Handler for viewport. The delegate takes the JNI environment, the this reference and
		/// four ints, matching "(IIII)V".
		/// </summary>
		static Delegate GetViewport_IIIIHandler ()
		{
			if (cb_viewport_IIII == null)
				cb_viewport_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_Viewport_IIII);
			return cb_viewport_IIII;
		}

		/// <summary>
		/// Forwards the rectangle to the virtual Viewport unchanged, so a managed override receives
		/// exactly what Java passed.
		/// </summary>
		static void n_Viewport_IIII (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height)
		{
			global::Org.Jalmerel.Android.GL.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Android.GL.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Viewport (x, y, width, height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.android.gl']/class[@name='AndroidGL']/method[@name='viewport' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("viewport", "(IIII)V", "GetViewport_IIIIHandler")]
		public virtual unsafe void Viewport (int x, int y, int width, int height)
		{
			if (id_viewport_IIII == IntPtr.Zero)
				id_viewport_IIII = JNIEnv.GetMethodID (class_ref, "viewport", "(IIII)V");
			// Viewport(0, 0, 800, 600) fills the slots with x 0, y 0, width 800 and height 600 in
			// that order. Reordering the slots would swap these values on the Java side.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			__args [2] = new JValue (width);
			__args [3] = new JValue (height);
			// This is the same threshold check as the other calls. The nonvirtual branch looks up
			// the method ID on ThresholdClass on every call instead of using the cached
			// id_viewport_IIII.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_viewport_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "viewport", "(IIII)V"), __args);
		}
	}
}
