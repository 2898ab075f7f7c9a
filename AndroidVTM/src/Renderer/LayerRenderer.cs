// Binding of the Java type org.jalmerel.renderer.LayerRenderer (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer {

	[global::Android.Runtime.Register ("org/jalmerel/renderer/LayerRenderer", DoNotGenerateAcw=true)]
	public abstract partial class LayerRenderer : global::Java.Lang.Object {

		[Register ("render", "(Lorg/jalmerel/renderer/GLViewport;)V", "")]
		public abstract void Render (global::Org.Jalmerel.Renderer.GLViewport viewport);

		[Register ("update", "(Lorg/jalmerel/renderer/GLViewport;)V", "")]
		public abstract void Update (global::Org.Jalmerel.Renderer.GLViewport viewport);

		/// <summary>
		/// class_ref fills this on first use through JNIEnv.FindClass, and later reads reuse the
		/// stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/renderer/LayerRenderer", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and which
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LayerRenderer); }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java instance. The transfer value says who
		/// owns the handle.
		/// </summary>
		protected LayerRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
