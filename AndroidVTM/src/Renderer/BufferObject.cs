/*
 * Gives C# access to a Java buffer object class: static methods obtain, release and check buffers,
 * and instance methods bind, unbind and load one. The class is sealed, and its only constructor is
 * internal and wraps an existing handle, so C# code gets instances from calls such as Get. Each
 * call caches its JNI method ID on first use and then forwards straight to Java with a plain
 * instance or static call, because no managed subclass can need nonvirtual dispatch.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer
{
	[global::Android.Runtime.Register ("org/jalmerel/renderer/BufferObject", DoNotGenerateAcw=true)]
	public sealed partial class BufferObject : global::Org.Jalmerel.Utils.Pool.Inlist
	{

		static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref, so all lookups here target BufferObject's Java class and not
		/// Inlist's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/BufferObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BufferObject); }
		}

		internal BufferObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static IntPtr id_isMaxFill;
		public static unsafe bool IsMaxFill {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='BufferObject']/method[@name='isMaxFill' and count(parameter)=0]"
			[Register ("isMaxFill", "()Z", "GetIsMaxFillHandler")]
			get {
				if (id_isMaxFill == IntPtr.Zero)
					id_isMaxFill = JNIEnv.GetStaticMethodID (class_ref, "isMaxFill", "()Z");
				// The answer is not cached: each read calls the static Java method again and
				// reflects the Java state at that moment.
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isMaxFill);
				} finally {
				}
			}
		}

		static IntPtr id_bind;
		[Register ("bind", "()V", "")]
		public unsafe void Bind ()
		{
			if (id_bind == IntPtr.Zero)
				id_bind = JNIEnv.GetMethodID (class_ref, "bind", "()V");
			try {
				// A plain virtual call is enough, because the sealed class never needs the
				// ThresholdType check.
				JNIEnv.CallVoidMethod  (Handle, id_bind);
			} finally {
			}
		}

		static IntPtr id_checkBufferUsage_Z;
		[Register ("checkBufferUsage", "(Z)V", "")]
		public static unsafe void CheckBufferUsage (bool force)
		{
			if (id_checkBufferUsage_Z == IntPtr.Zero)
				id_checkBufferUsage_Z = JNIEnv.GetStaticMethodID (class_ref, "checkBufferUsage", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (force);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_checkBufferUsage_Z, __args);
			} finally {
			}
		}

		static IntPtr id_get_II;
		[Register ("get", "(II)Lorg/jalmerel/renderer/BufferObject;", "")]
		public static unsafe global::Org.Jalmerel.Renderer.BufferObject Get (int target, int size)
		{
			if (id_get_II == IntPtr.Zero)
				id_get_II = JNIEnv.GetStaticMethodID (class_ref, "get", "(II)Lorg/jalmerel/renderer/BufferObject;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (target);
				__args [1] = new JValue (size);
				// Wraps the Java result and takes ownership of its local reference. A null result
				// from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.BufferObject> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_II, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_loadBufferData_Ljava_nio_Buffer_I;
		[Register ("loadBufferData", "(Ljava/nio/Buffer;I)V", "")]
		public unsafe void LoadBufferData (global::Java.Nio.Buffer buf, int newSize)
		{
			if (id_loadBufferData_Ljava_nio_Buffer_I == IntPtr.Zero)
				id_loadBufferData_Ljava_nio_Buffer_I = JNIEnv.GetMethodID (class_ref, "loadBufferData", "(Ljava/nio/Buffer;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (buf);
				__args [1] = new JValue (newSize);
				JNIEnv.CallVoidMethod  (Handle, id_loadBufferData_Ljava_nio_Buffer_I, __args);
			} finally {
				// Keeps buf's wrapper alive through the call. It sits in finally so it also holds
				// when the call throws.
				GC.KeepAlive (buf);
			}
		}

		static IntPtr id_release_Lorg_jalmerel_renderer_BufferObject_;
		[Register ("release", "(Lorg/jalmerel/renderer/BufferObject;)Lorg/jalmerel/renderer/BufferObject;", "")]
		public static unsafe global::Org.Jalmerel.Renderer.BufferObject Release (global::Org.Jalmerel.Renderer.BufferObject bo)
		{
			if (id_release_Lorg_jalmerel_renderer_BufferObject_ == IntPtr.Zero)
				id_release_Lorg_jalmerel_renderer_BufferObject_ = JNIEnv.GetStaticMethodID (class_ref, "release", "(Lorg/jalmerel/renderer/BufferObject;)Lorg/jalmerel/renderer/BufferObject;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bo);
				// Returns whatever the Java release yields, wrapped with ownership of the new
				// local reference. bo is kept alive until the call finishes.
				global::Org.Jalmerel.Renderer.BufferObject __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.BufferObject> (JNIEnv.CallStaticObjectMethod  (class_ref, id_release_Lorg_jalmerel_renderer_BufferObject_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (bo);
			}
		}

		static IntPtr id_unbind;
		[Register ("unbind", "()V", "")]
		public unsafe void Unbind ()
		{
			if (id_unbind == IntPtr.Zero)
				id_unbind = JNIEnv.GetMethodID (class_ref, "unbind", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_unbind);
			} finally {
			}
		}

	}
}
