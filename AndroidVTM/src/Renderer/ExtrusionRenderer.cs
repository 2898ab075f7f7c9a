/*
 * Exposes the Java ExtrusionRenderer class and its nested Shader class to managed code through
 * JNI. The field properties read and write the Java object's fields directly on every access.
 * Field IDs and method IDs are looked up once and kept in statics. Constructors either wrap an
 * existing Java reference or create a new Java peer. Java calls back into managed overrides
 * through the n_ methods, which the Get…Handler methods hand out as cached delegates. Render and
 * SetZLimit choose virtual or nonvirtual dispatch by comparing the runtime type with
 * ThresholdType.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer {

	[global::Android.Runtime.Register ("org/jalmerel/renderer/ExtrusionRenderer", DoNotGenerateAcw=true)]
	public abstract class ExtrusionRenderer : global::Org.Jalmerel.Renderer.LayerRenderer {
		/// <summary>
		/// Field ID for the Java float field mAlpha, zero until MAlpha is first read or written,
		/// then shared by both accessors.
		/// </summary>
		static IntPtr mAlpha_jfieldId;

		[global::Android.Runtime.Register ("mAlpha")]
		protected float MAlpha {
			get {
				// A field ID stays valid while the class is loaded, so the lookup runs once, and
				// whichever accessor runs first fills the cache.
				if (mAlpha_jfieldId == IntPtr.Zero)
					mAlpha_jfieldId = JNIEnv.GetFieldID (class_ref, "mAlpha", "F");
				// No managed copy is kept, so every read crosses JNI and sees the current Java
				// value, including changes made by Java code.
				return JNIEnv.GetFloatField (Handle, mAlpha_jfieldId);
			}
			set  {
				if (mAlpha_jfieldId == IntPtr.Zero)
					mAlpha_jfieldId = JNIEnv.GetFieldID (class_ref, "mAlpha", "F");
				JNIEnv.SetField (Handle, mAlpha_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID for the int field mBucketsCnt, which "I" marks as an int in the JNI signature.
		/// </summary>
		static IntPtr mBucketsCnt_jfieldId;

		[global::Android.Runtime.Register ("mBucketsCnt")]
		protected int MBucketsCnt {
			get {
				if (mBucketsCnt_jfieldId == IntPtr.Zero)
					mBucketsCnt_jfieldId = JNIEnv.GetFieldID (class_ref, "mBucketsCnt", "I");
				return JNIEnv.GetIntField (Handle, mBucketsCnt_jfieldId);
			}
			set  {
				if (mBucketsCnt_jfieldId == IntPtr.Zero)
					mBucketsCnt_jfieldId = JNIEnv.GetFieldID (class_ref, "mBucketsCnt", "I");
				JNIEnv.SetField (Handle, mBucketsCnt_jfieldId, value);
			}
		}

		static IntPtr mExtrusionBucketSet_jfieldId;

		[global::Android.Runtime.Register ("mExtrusionBucketSet")]
		protected global::System.Collections.Generic.IList<global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets> MExtrusionBucketSet {
			get {
				if (mExtrusionBucketSet_jfieldId == IntPtr.Zero)
					mExtrusionBucketSet_jfieldId = JNIEnv.GetFieldID (class_ref, "mExtrusionBucketSet", "[Lorg/jalmerel/renderer/bucket/ExtrusionBuckets;");
				// TransferLocalRef hands the local reference returned by GetObjectField to the
				// conversion, which then releases it, so each get converts whatever array the
				// field holds at that moment.
				return JavaArray<global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets>.FromJniHandle (JNIEnv.GetObjectField (Handle, mExtrusionBucketSet_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (mExtrusionBucketSet_jfieldId == IntPtr.Zero)
					mExtrusionBucketSet_jfieldId = JNIEnv.GetFieldID (class_ref, "mExtrusionBucketSet", "[Lorg/jalmerel/renderer/bucket/ExtrusionBuckets;");
				// The managed list becomes a new local Java array reference. Once SetField stores
				// it, the field holds its own reference, so the local one is deleted in finally
				// even if SetField throws.
				IntPtr native_value = JavaArray <global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mExtrusionBucketSet_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Class reference that FindClass fills on the first use of class_ref and reuses
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/ExtrusionRenderer", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType tell the method wrappers which Java class and managed
		/// type this wrapper stands for, and they drive the dispatch choice in Render and
		/// SetZLimit.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExtrusionRenderer); }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer states whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected ExtrusionRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_ZZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='ExtrusionRenderer']/constructor[@name='ExtrusionRenderer' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(ZZ)V", "")]
		public unsafe ExtrusionRenderer (bool mesh, bool translucent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object and the runtime is building its
			// managed peer, so a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Argument buffer for the constructor signature (ZZ)V, which takes two booleans
				// and returns void.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (mesh);
				__args [1] = new JValue (translucent);
				// A managed subclass needs its own Java peer class, so creation goes by the
				// runtime type; only an exact ExtrusionRenderer uses the cached constructor ID
				// below.
				if (GetType () != typeof (ExtrusionRenderer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(ZZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(ZZ)V", __args);
					return;
				}

				if (id_ctor_ZZ == IntPtr.Zero)
					id_ctor_ZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(ZZ)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ZZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ZZ, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that is handed to the runtime as the callback for Java calls to render.
		/// </summary>
		static Delegate cb_render_Lorg_jalmerel_renderer_GLViewport_;
#pragma warning disable 0169
		static Delegate GetRender_Lorg_jalmerel_renderer_GLViewport_Handler ()
		{
			if (cb_render_Lorg_jalmerel_renderer_GLViewport_ == null)
				cb_render_Lorg_jalmerel_renderer_GLViewport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Render_Lorg_jalmerel_renderer_GLViewport_);
			return cb_render_Lorg_jalmerel_renderer_GLViewport_;
		}

		/// <summary>
		/// Entry point when Java calls render. It resolves the managed peers for this and the
		/// viewport without taking ownership of Java's references, then dispatches to the managed
		/// Render override.
		/// </summary>
		static void n_Render_Lorg_jalmerel_renderer_GLViewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Org.Jalmerel.Renderer.ExtrusionRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.ExtrusionRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Render (v);
		}
#pragma warning restore 0169

		static IntPtr id_render_Lorg_jalmerel_renderer_GLViewport_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='ExtrusionRenderer']/method[@name='render' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.GLViewport']]"
		[global::Android.Runtime.Register ("render", "(Lorg/jalmerel/renderer/GLViewport;)V", "GetRender_Lorg_jalmerel_renderer_GLViewport_Handler")]
		public override unsafe void Render (global::Org.Jalmerel.Renderer.GLViewport v)
		{
			if (id_render_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
				id_render_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (class_ref, "render", "(Lorg/jalmerel/renderer/GLViewport;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (v);
			// For an object of exactly this wrapper type, a virtual Java call is used. For a
			// managed subclass, a nonvirtual call runs the Java ExtrusionRenderer implementation,
			// so an override calling base.Render does not loop back into itself through Java. That
			// path looks up the method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_render_Lorg_jalmerel_renderer_GLViewport_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "render", "(Lorg/jalmerel/renderer/GLViewport;)V"), __args);
		}

		static Delegate cb_setZLimit_F;
#pragma warning disable 0169
		static Delegate GetSetZLimit_FHandler ()
		{
			if (cb_setZLimit_F == null)
				cb_setZLimit_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetZLimit_F);
			return cb_setZLimit_F;
		}

		/// <summary>
		/// Entry point when Java calls setZLimit: it finds the managed peer and runs its SetZLimit
		/// override.
		/// </summary>
		static void n_SetZLimit_F (IntPtr jnienv, IntPtr native__this, float zLimit)
		{
			global::Org.Jalmerel.Renderer.ExtrusionRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.ExtrusionRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZLimit (zLimit);
		}
#pragma warning restore 0169

		static IntPtr id_setZLimit_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='ExtrusionRenderer']/method[@name='setZLimit' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setZLimit", "(F)V", "GetSetZLimit_FHandler")]
		public virtual unsafe void SetZLimit (float zLimit)
		{
			if (id_setZLimit_F == IntPtr.Zero)
				id_setZLimit_F = JNIEnv.GetMethodID (class_ref, "setZLimit", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (zLimit);
			// Same dispatch rule as Render, so a subclass override can call base.SetZLimit without
			// recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setZLimit_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZLimit", "(F)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='ExtrusionRenderer.Shader']"
		[global::Android.Runtime.Register ("org/jalmerel/renderer/ExtrusionRenderer$Shader", DoNotGenerateAcw=true)]
		public class Shader : global::Org.Jalmerel.Renderer.GLShader {

			/// <summary>
			/// new hides the outer class's cache and lookup, so Shader resolves its own Java class
			/// ExtrusionRenderer$Shader.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/renderer/ExtrusionRenderer$Shader", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Shader); }
			}

			protected Shader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='ExtrusionRenderer.Shader']/constructor[@name='ExtrusionRenderer.Shader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe Shader (string shader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The managed string becomes a local Java string reference that only the
				// constructor call needs. The finally block deletes it on every path, including
				// the early return taken for subclasses.
				IntPtr native_shader = JNIEnv.NewString (shader);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_shader);
					if (GetType () != typeof (Shader)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						return;
					}

					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_shader);
				}
			}

		}
	}
}
