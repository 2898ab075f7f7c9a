/*
 * Lets managed code drive a Java circle-bucket class and its nested Renderer and Shader classes:
 * construct buckets, read and write their circle style, add circles from a geometry buffer, bind a
 * shader to a viewport, and draw a bucket. Each call resolves the Java class once through
 * class_ref, caches the field or method ID in a static on first use, packs arguments into a
 * stack-allocated JValue array and invokes the Java member. Java can also call into managed
 * overrides: it calls a static n_ callback, obtained through the handler named in the Register
 * attribute, which finds the managed peer and calls the virtual method. Managed subclasses take a
 * separate path in constructors and calls.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer.Bucket
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='CircleBucket']"
	[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/CircleBucket", DoNotGenerateAcw=true)]
	public partial class CircleBucket : global::Org.Jalmerel.Renderer.Bucket.RenderBucket {
		/// <summary>
		/// Callback delegate, created on the first handler request and reused after that.
		/// </summary>
		static Delegate cb_addCircle_Lorg_jalmerel_core_GeometryBuffer_;
		/// <summary>
		/// The runtime calls this handler, which is named in AddCircle's Register attribute, to get
		/// the delegate that lets Java reach an AddCircle override.
		/// </summary>
		static Delegate GetAddCircle_Lorg_jalmerel_core_GeometryBuffer_Handler ()
		{
			if (cb_addCircle_Lorg_jalmerel_core_GeometryBuffer_ == null)
				cb_addCircle_Lorg_jalmerel_core_GeometryBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCircle_Lorg_jalmerel_core_GeometryBuffer_);
			return cb_addCircle_Lorg_jalmerel_core_GeometryBuffer_;
		}

		/// <summary>
		/// Java calls this entry point. It wraps both JNI handles without taking ownership of the
		/// references, then dispatches virtually so that a managed override runs. A null Java
		/// argument reaches AddCircle as null despite the null-forgiving operator.
		/// </summary>
		static void n_AddCircle_Lorg_jalmerel_core_GeometryBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geom)
		{
			global::Org.Jalmerel.Renderer.Bucket.CircleBucket __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.CircleBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jalmerel.Core.GeometryBuffer? geom = global::Java.Lang.Object.GetObject<Org.Jalmerel.Core.GeometryBuffer> (native_geom, JniHandleOwnership.DoNotTransfer);
			__this.AddCircle (geom!);
		}
#pragma warning restore CS0169

		/// <summary>
		/// Constructor method ID, filled on first use of the exact-type path.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='CircleBucket']/constructor[@name='CircleBucket' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe CircleBucket (int level) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so creating
			// another one would leave it unused.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (level);

				// A managed subclass creates its Java instance from the runtime type, so Java gets
				// the subclass's own counterpart and Java callbacks can reach its overrides. Using
				// class_ref here would create a plain CircleBucket.
				if (GetType () != typeof (CircleBucket)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The handle is bound through SetHandle before this call runs the Java
					// constructor, so the peer already exists for any callback made during
					// construction.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				// The single int argument, level, is passed to the cached "(I)V" constructor.
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Class reference that FindClass fills on the first access to class_ref and reuses
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor, field and method lookups in this class all resolve the Java class through
		/// this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/CircleBucket", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the bound Java class ends and managed
		/// subclasses begin; AddCircle compares against them to pick its call style.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CircleBucket); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected CircleBucket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Field ID shared by the getter and the setter; whichever runs first fills it.
		/// </summary>
		static IntPtr circle_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='CircleBucket']/field[@name='circle']"
		[Register ("circle")]
		public global::Org.Jalmerel.Theme.Styles.CircleStyle Circle {
			get {
				if (circle_jfieldId == IntPtr.Zero)
					circle_jfieldId = JNIEnv.GetFieldID (class_ref, "circle", "Lorg/jalmerel/theme/styles/CircleStyle;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, circle_jfieldId);
				// The wrapper takes ownership of the local reference. A null Java field comes back
				// as null despite the non-nullable type.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.CircleStyle> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (circle_jfieldId == IntPtr.Zero)
					circle_jfieldId = JNIEnv.GetFieldID (class_ref, "circle", "Lorg/jalmerel/theme/styles/CircleStyle;");
				// A local reference is made for the value and deleted in finally, so it is
				// released even if SetField throws; the Java field keeps its own reference to the
				// object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, circle_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		static IntPtr id_addCircle_Lorg_jalmerel_core_GeometryBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='CircleBucket']/method[@name='addCircle' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.GeometryBuffer']]"
		[Register ("addCircle", "(Lorg/jalmerel/core/GeometryBuffer;)V", "GetAddCircle_Lorg_jalmerel_core_GeometryBuffer_Handler")]
		public virtual unsafe void AddCircle (global::Org.Jalmerel.Core.GeometryBuffer geom)
		{
			if (id_addCircle_Lorg_jalmerel_core_GeometryBuffer_ == IntPtr.Zero)
				id_addCircle_Lorg_jalmerel_core_GeometryBuffer_ = JNIEnv.GetMethodID (class_ref, "addCircle", "(Lorg/jalmerel/core/GeometryBuffer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (geom);
				// The exact type calls virtually so Java-side overrides apply. A managed subclass
				// calls the Java implementation non-virtually, because a virtual call would reach
				// the subclass's Java counterpart and loop back into the managed override,
				// recursing on a base call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addCircle_Lorg_jalmerel_core_GeometryBuffer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCircle", "(Lorg/jalmerel/core/GeometryBuffer;)V"), __args);
			} finally {
				// Keeps the geom wrapper reachable until the Java call returns, so its handle is
				// not released mid-call.
				GC.KeepAlive (geom);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='CircleBucket.Renderer']"
		[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/CircleBucket$Renderer", DoNotGenerateAcw=true)]
		public partial class Renderer : global::Java.Lang.Object {
			// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='CircleBucket.Renderer.Shader']"
			[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/CircleBucket$Renderer$Shader", DoNotGenerateAcw=true)]
			public partial class Shader : global::Org.Jalmerel.Renderer.GLShader {
				/// <summary>
				/// Delegate for the Set callback, created once and reused.
				/// </summary>
				static Delegate cb_set_Lorg_jalmerel_renderer_GLViewport_;
				static Delegate GetSet_Lorg_jalmerel_renderer_GLViewport_Handler ()
				{
					if (cb_set_Lorg_jalmerel_renderer_GLViewport_ == null)
						cb_set_Lorg_jalmerel_renderer_GLViewport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_Lorg_jalmerel_renderer_GLViewport_);
					return cb_set_Lorg_jalmerel_renderer_GLViewport_;
				}

				/// <summary>
				/// Java calls this entry point for set. It wraps the viewport without taking
				/// ownership and dispatches to the managed Set, which may be overridden.
				/// </summary>
				static void n_Set_Lorg_jalmerel_renderer_GLViewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
				{
					global::Org.Jalmerel.Renderer.Bucket.CircleBucket.Renderer.Shader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.CircleBucket.Renderer.Shader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					global::Org.Jalmerel.Renderer.GLViewport? v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
					__this.Set (v!);
				}
#pragma warning restore CS0169

				/// <summary>
				/// The new modifier hides GLShader's cache, so Shader resolves and stores its own
				/// nested Java class.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/CircleBucket$Renderer$Shader", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Shader); }
				}

				/// <summary>
				/// Wraps an existing Java shader object. There is no public constructor here, so
				/// managed code only gets a Shader from Java.
				/// </summary>
				protected Shader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				static IntPtr id_set_Lorg_jalmerel_renderer_GLViewport_;
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='CircleBucket.Renderer.Shader']/method[@name='set' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.GLViewport']]"
				[Register ("set", "(Lorg/jalmerel/renderer/GLViewport;)V", "GetSet_Lorg_jalmerel_renderer_GLViewport_Handler")]
				public virtual unsafe void Set (global::Org.Jalmerel.Renderer.GLViewport v)
				{
					if (id_set_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
						id_set_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (class_ref, "set", "(Lorg/jalmerel/renderer/GLViewport;)V");
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (v);
						// Uses the same dispatch rule as AddCircle: a virtual call for the exact
						// type, and a non-virtual call to the Java implementation for a managed
						// subclass.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_set_Lorg_jalmerel_renderer_GLViewport_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lorg/jalmerel/renderer/GLViewport;)V"), __args);
					} finally {
						// Keeps the viewport wrapper alive for the whole duration of the Java
						// call.
						GC.KeepAlive (v);
					}
				}

			}

			/// <summary>
			/// Renderer's own class cache, separate from the outer class and from Shader.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/CircleBucket$Renderer", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Renderer); }
			}

			/// <summary>
			/// Wraps an existing Java Renderer. The transfer argument decides who owns the
			/// reference.
			/// </summary>
			protected Renderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='CircleBucket.Renderer']/constructor[@name='CircleBucket.Renderer' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Renderer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java construction when a Java object is already bound.
				if (Handle != IntPtr.Zero)
					return;

				try {

					// A managed subclass builds its Java object from the runtime type and calls
					// the no-argument constructor.
					if (GetType () != typeof (Renderer)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// No-argument constructor ID, cached for later instances of the exact type.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='CircleBucket.Renderer']/method[@name='draw' and count(parameter)=2 and parameter[1][@type='org.jalmerel.renderer.bucket.RenderBucket'] and parameter[2][@type='org.jalmerel.renderer.GLViewport']]"
			[Register ("draw", "(Lorg/jalmerel/renderer/bucket/RenderBucket;Lorg/jalmerel/renderer/GLViewport;)Lorg/jalmerel/renderer/bucket/RenderBucket;", "")]
			public static unsafe global::Org.Jalmerel.Renderer.Bucket.RenderBucket? Draw (global::Org.Jalmerel.Renderer.Bucket.RenderBucket b, global::Org.Jalmerel.Renderer.GLViewport v)
			{
				// draw is static, so its ID comes from GetStaticMethodID and the call needs no
				// instance handle.
				if (id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
					id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetStaticMethodID (class_ref, "draw", "(Lorg/jalmerel/renderer/bucket/RenderBucket;Lorg/jalmerel/renderer/GLViewport;)Lorg/jalmerel/renderer/bucket/RenderBucket;");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (b);
					__args [1] = new JValue (v);
					// The returned bucket's local reference is owned by its wrapper. A null Java
					// result becomes null, which matches the nullable return type.
					global::Org.Jalmerel.Renderer.Bucket.RenderBucket __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBucket> (JNIEnv.CallStaticObjectMethod  (class_ref, id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Both arguments stay reachable until the static call finishes.
					GC.KeepAlive (b);
					GC.KeepAlive (v);
				}
			}

		}
	}
}
