/*
 * Binds a Java class nested in HairLineBucket, and a shader class nested in that, to C# over JNI.
 * Renderer can be constructed from C# and has a static Draw that passes two wrapped objects to
 * Java's static draw and wraps the RenderBucket it returns. Shader has no public constructor, so
 * managed code gets one by wrapping an existing Java object or through a subclass. Its Set
 * forwards to Java and, like HairLineBucket.AddLine, lets Java reach a managed override through a
 * registered handler.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer.Bucket {
	public partial class HairLineBucket {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='HairLineBucket.Renderer']"
		[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/HairLineBucket$Renderer", DoNotGenerateAcw=true)]
		public unsafe class Renderer : global::Java.Lang.Object {

			/// <summary>
			/// new hides the inherited members of the same name so this wrapper resolves the nested
			/// Java class, whose JNI name marks nesting with $.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/HairLineBucket$Renderer", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Renderer); }
			}

			/// <summary>
			/// Wraps an existing Java Renderer handle; transfer says whether the wrapper takes over
			/// that reference.
			/// </summary>
			protected Renderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='HairLineBucket.Renderer']/constructor[@name='HairLineBucket.Renderer' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Renderer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java peer is already attached, so none is created. A
				// subclass gets a Java instance of its own type, and otherwise the cached
				// no-argument <init> is used.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Renderer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static IntPtr id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='HairLineBucket.Renderer']/method[@name='draw' and count(parameter)=2 and parameter[1][@type='org.jalmerel.renderer.bucket.RenderBucket'] and parameter[2][@type='org.jalmerel.renderer.GLViewport']]"
			[Register ("draw", "(Lorg/jalmerel/renderer/bucket/RenderBucket;Lorg/jalmerel/renderer/GLViewport;)Lorg/jalmerel/renderer/bucket/RenderBucket;", "")]
			public static unsafe global::Org.Jalmerel.Renderer.Bucket.RenderBucket Draw (global::Org.Jalmerel.Renderer.Bucket.RenderBucket l, global::Org.Jalmerel.Renderer.GLViewport v)
			{
				// Uses GetStaticMethodID and the class reference rather than an instance handle,
				// since draw is static on the Java side.
				if (id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
					id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetStaticMethodID (class_ref, "draw", "(Lorg/jalmerel/renderer/bucket/RenderBucket;Lorg/jalmerel/renderer/GLViewport;)Lorg/jalmerel/renderer/bucket/RenderBucket;");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (l);
				__args [1] = new JValue (v);
				// Java's result arrives as a local reference that TransferLocalRef gives to the
				// returned wrapper. The Register attribute names no handler, so Java cannot route
				// draw to managed code.
				global::Org.Jalmerel.Renderer.Bucket.RenderBucket __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBucket> (JNIEnv.CallStaticObjectMethod  (class_ref, id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_, __args), JniHandleOwnership.TransferLocalRef);
				// Keeps both argument wrappers alive until Java has returned, so their handles
				// remain valid during the call.
				GC.KeepAlive (l);
				GC.KeepAlive (v);
				return __ret;
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='HairLineBucket.Renderer.Shader']"
			[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/HairLineBucket$Renderer$Shader", DoNotGenerateAcw=true)]
			public class Shader : global::Org.Jalmerel.Renderer.GLShader {

				/// <summary>
				/// Resolves and caches the doubly nested Java class, hiding the GLShader members of
				/// the same name.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/HairLineBucket$Renderer$Shader", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Shader); }
				}

				/// <summary>
				/// Shader's only constructor: it wraps an existing Java handle, and transfer
				/// decides who owns the reference.
				/// </summary>
				protected Shader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				static Delegate cb_set_Lorg_jalmerel_renderer_GLViewport_;
#pragma warning disable 0169
				/// <summary>
				/// Named in Set's Register attribute; the runtime uses this delegate, built once
				/// and cached, to bind Java's set to a managed override.
				/// </summary>
				static Delegate GetSet_Lorg_jalmerel_renderer_GLViewport_Handler ()
				{
					if (cb_set_Lorg_jalmerel_renderer_GLViewport_ == null)
						cb_set_Lorg_jalmerel_renderer_GLViewport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_Lorg_jalmerel_renderer_GLViewport_);
					return cb_set_Lorg_jalmerel_renderer_GLViewport_;
				}

				static void n_Set_Lorg_jalmerel_renderer_GLViewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
				{
					// DoNotTransfer is used because these references belong to Java's calling
					// frame while the callback runs.
					global::Org.Jalmerel.Renderer.Bucket.HairLineBucket.Renderer.Shader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.HairLineBucket.Renderer.Shader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
					__this.Set (v);
				}
#pragma warning restore 0169

				static IntPtr id_set_Lorg_jalmerel_renderer_GLViewport_;
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='HairLineBucket.Renderer.Shader']/method[@name='set' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.GLViewport']]"
				[Register ("set", "(Lorg/jalmerel/renderer/GLViewport;)V", "GetSet_Lorg_jalmerel_renderer_GLViewport_Handler")]
				public virtual unsafe void Set (global::Org.Jalmerel.Renderer.GLViewport v)
				{
					if (id_set_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
						id_set_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (class_ref, "set", "(Lorg/jalmerel/renderer/GLViewport;)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (v);
					// An exact Shader uses a virtual call. A subclass calls this class's Java set
					// non-virtually, so an override that calls base.Set does not loop back through
					// n_Set.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_set_Lorg_jalmerel_renderer_GLViewport_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lorg/jalmerel/renderer/GLViewport;)V"), __args);
					// Keeps the argument's wrapper alive until Java returns.
					GC.KeepAlive (v);
				}

			}

		}
	}
}
