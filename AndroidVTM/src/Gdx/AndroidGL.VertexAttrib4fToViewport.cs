/*
 * Forwards calls on the AndroidGL wrapper to the matching methods of a Java object through JNI,
 * for single vertex attribute values, vertex attribute pointers and the viewport. Each managed
 * method caches its Java method ID in a static field on first use. It packs its arguments into a
 * stack array in signature order, then calls Java either virtually or non-virtually on the base
 * class. The Get...Handler methods lazily build delegates for the n_ callbacks, which Java uses
 * when one of these methods is invoked on an object whose type derives in managed code. Each
 * callback turns raw handles back into managed objects and calls the virtual managed method, so
 * managed subclasses can override these methods.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Org.Jalmerel.Gdx {
	public partial class AndroidGL : global::Java.Lang.Object, global::Org.Jalmerel.Backend.IGL {

		/// <summary>
		/// Ties this method to the Java name and the JNI signature "(IFFFF)V", which is one int and
		/// four floats returning void, and names the handler Java uses for managed overrides.
		/// </summary>
		[Register ("vertexAttrib4f", "(IFFFF)V", "GetVertexAttrib4f_IFFFFHandler")]
		public unsafe virtual void VertexAttrib4f (int indx, float x, float y, float z, float w)
		{
			// The method ID is looked up once and kept in the static field; later calls skip
			// GetMethodID while the ID is non-zero.
			if (id_vertexAttrib4f_IFFFF == IntPtr.Zero)
				id_vertexAttrib4f_IFFFF = JNIEnv.GetMethodID (class_ref, "vertexAttrib4f", "(IFFFF)V");
			// Five slots, one per parameter in signature order: slot 0 holds the int index and
			// slots 1 to 4 hold x, y, z and w. A wrong count or order would hand Java the wrong
			// values.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (indx);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			__args [3] = new JValue (z);
			__args [4] = new JValue (w);
			// If the runtime type is exactly the bound type, a normal virtual call is made. For a
			// managed subclass, the Java base implementation is called non-virtually, because a
			// virtual call would reach the subclass's Java override and route straight back into
			// managed code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_vertexAttrib4f_IFFFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "vertexAttrib4f", "(IFFFF)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetVertexAttrib4fv_ILjava_nio_FloatBuffer_Handler ()
		{
			// The delegate is created once and then reused on every request.
			if (cb_vertexAttrib4fv_ILjava_nio_FloatBuffer_ == null)
				cb_vertexAttrib4fv_ILjava_nio_FloatBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_VertexAttrib4fv_ILjava_nio_FloatBuffer_);
			return cb_vertexAttrib4fv_ILjava_nio_FloatBuffer_;
		}

		/// <summary>
		/// Java calls this when vertexAttrib4fv is invoked on an object whose managed type
		/// overrides it.
		/// </summary>
		static void n_VertexAttrib4fv_ILjava_nio_FloatBuffer_ (IntPtr jnienv, IntPtr native__this, int indx, IntPtr native_values)
		{
			// DoNotTransfer leaves ownership of the incoming JNI references with the caller, so
			// looking up the wrappers does not release them.
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.FloatBuffer values = global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (native_values, JniHandleOwnership.DoNotTransfer);
			__this.VertexAttrib4fv (indx, values);
		}
#pragma warning restore 0169

		[Register ("vertexAttrib4fv", "(ILjava/nio/FloatBuffer;)V", "GetVertexAttrib4fv_ILjava_nio_FloatBuffer_Handler")]
		public unsafe virtual void VertexAttrib4fv (int indx, global::Java.Nio.FloatBuffer values)
		{
			if (id_vertexAttrib4fv_ILjava_nio_FloatBuffer_ == IntPtr.Zero)
				id_vertexAttrib4fv_ILjava_nio_FloatBuffer_ = JNIEnv.GetMethodID (class_ref, "vertexAttrib4fv", "(ILjava/nio/FloatBuffer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (indx);
			__args [1] = new JValue (values);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_vertexAttrib4fv_ILjava_nio_FloatBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "vertexAttrib4fv", "(ILjava/nio/FloatBuffer;)V"), __args);
			// Keeps the managed buffer wrapper reachable until the Java call returns, so
			// collection cannot release its handle mid-call.
			GC.KeepAlive (values);
		}

#pragma warning disable 0169
		static Delegate GetVertexAttribPointer_IIIZIIHandler ()
		{
			if (cb_vertexAttribPointer_IIIZII == null)
				cb_vertexAttribPointer_IIIZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, bool, int, int>) n_VertexAttribPointer_IIIZII);
			return cb_vertexAttribPointer_IIIZII;
		}

		/// <summary>
		/// Only the target object needs converting here, because every other argument is a
		/// primitive.
		/// </summary>
		static void n_VertexAttribPointer_IIIZII (IntPtr jnienv, IntPtr native__this, int indx, int size, int type, bool normalized, int stride, int offset)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VertexAttribPointer (indx, size, type, normalized, stride, offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature "(IIIZII)V" is index, size, type, boolean normalized, stride and an int
		/// offset; this overload takes the offset as a plain int rather than a buffer.
		/// </summary>
		[Register ("vertexAttribPointer", "(IIIZII)V", "GetVertexAttribPointer_IIIZIIHandler")]
		public unsafe virtual void VertexAttribPointer (int indx, int size, int type, bool normalized, int stride, int offset)
		{
			if (id_vertexAttribPointer_IIIZII == IntPtr.Zero)
				id_vertexAttribPointer_IIIZII = JNIEnv.GetMethodID (class_ref, "vertexAttribPointer", "(IIIZII)V");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (indx);
			__args [1] = new JValue (size);
			__args [2] = new JValue (type);
			// The bool is passed as a JNI boolean, matching the Z in the signature.
			__args [3] = new JValue (normalized);
			__args [4] = new JValue (stride);
			__args [5] = new JValue (offset);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_vertexAttribPointer_IIIZII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "vertexAttribPointer", "(IIIZII)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetVertexAttribPointer_IIIZILjava_nio_Buffer_Handler ()
		{
			if (cb_vertexAttribPointer_IIIZILjava_nio_Buffer_ == null)
				cb_vertexAttribPointer_IIIZILjava_nio_Buffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, bool, int, IntPtr>) n_VertexAttribPointer_IIIZILjava_nio_Buffer_);
			return cb_vertexAttribPointer_IIIZILjava_nio_Buffer_;
		}

		/// <summary>
		/// Converts both the target and the buffer handle to managed objects before calling the
		/// Buffer overload.
		/// </summary>
		static void n_VertexAttribPointer_IIIZILjava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, int indx, int size, int type, bool normalized, int stride, IntPtr native_ptr)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Buffer ptr = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_ptr, JniHandleOwnership.DoNotTransfer);
			__this.VertexAttribPointer (indx, size, type, normalized, stride, ptr);
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload differs from the int-offset one only in its last parameter, a
		/// java.nio.Buffer, so C# overload resolution picks it by that argument's type.
		/// </summary>
		[Register ("vertexAttribPointer", "(IIIZILjava/nio/Buffer;)V", "GetVertexAttribPointer_IIIZILjava_nio_Buffer_Handler")]
		public unsafe virtual void VertexAttribPointer (int indx, int size, int type, bool normalized, int stride, global::Java.Nio.Buffer ptr)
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
			// As in VertexAttrib4fv, the buffer wrapper is kept alive through the JNI call.
			GC.KeepAlive (ptr);
		}

#pragma warning disable 0169
		static Delegate GetViewport_IIIIHandler ()
		{
			if (cb_viewport_IIII == null)
				cb_viewport_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_Viewport_IIII);
			return cb_viewport_IIII;
		}

		/// <summary>
		/// The four ints pass through unchanged; for example (0, 0, 800, 600) reaches Viewport as x
		/// 0, y 0, width 800, height 600.
		/// </summary>
		static void n_Viewport_IIII (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height)
		{
			global::Org.Jalmerel.Gdx.AndroidGL __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Gdx.AndroidGL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Viewport (x, y, width, height);
		}
#pragma warning restore 0169

		[Register ("viewport", "(IIII)V", "GetViewport_IIIIHandler")]
		public unsafe virtual void Viewport (int x, int y, int width, int height)
		{
			if (id_viewport_IIII == IntPtr.Zero)
				id_viewport_IIII = JNIEnv.GetMethodID (class_ref, "viewport", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			__args [2] = new JValue (width);
			__args [3] = new JValue (height);
			// The non-virtual branch looks up the base class's method ID on every call instead of
			// using the cached field.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_viewport_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "viewport", "(IIII)V"), __args);
		}

	}
}
