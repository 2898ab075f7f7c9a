/*
 * Lets managed code call the Java render and update methods of an abstract LayerRenderer instance
 * over JNI, looking up each Java method ID on first use and caching it in a static field.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer {
	[global::Android.Runtime.RegisterAttribute ("org/jalmerel/renderer/LayerRenderer", DoNotGenerateAcw=true)]
	internal class LayerRendererInvoker : LayerRenderer {

		/// <summary>
		/// Zero until the first Render call resolves it; later calls reuse the cached ID.
		/// </summary>
		static IntPtr id_render_Lorg_jalmerel_renderer_GLViewport_;
		static IntPtr id_update_Lorg_jalmerel_renderer_GLViewport_;

		/// <summary>
		/// Wraps an existing Java object reference; transfer says whether this wrapper takes
		/// ownership of that handle.
		/// </summary>
		public LayerRendererInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override Type ThresholdType {
			get { return typeof (LayerRendererInvoker); }
		}

		[Register ("render", "(Lorg/jalmerel/renderer/GLViewport;)V", "GetRender_Lorg_jalmerel_renderer_GLViewport_Handler")]
		public override void Render (GLViewport p0)
		{
			if (id_render_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
				id_render_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (LayerRenderer.class_ref, "render", "(Lorg/jalmerel/renderer/GLViewport;)V");
			JValue[] args = new JValue[1];
			args [0] = new JValue ((IJavaObject) p0);
			JNIEnv.CallVoidMethod (Handle, id_render_Lorg_jalmerel_renderer_GLViewport_, args);
			// Keeps p0 reachable until the Java call returns, so its Java peer stays valid during
			// the call.
			GC.KeepAlive (p0);
		}

		[Register ("update", "(Lorg/jalmerel/renderer/GLViewport;)V", "GetUpdate_Lorg_jalmerel_renderer_GLViewport_Handler")]
		public override void Update (GLViewport p0)
		{
			// The same lazy lookup as Render, with its own cached ID for update.
			if (id_update_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
				id_update_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (LayerRenderer.class_ref, "update", "(Lorg/jalmerel/renderer/GLViewport;)V");
			JValue[] args = new JValue[1];
			args [0] = new JValue ((IJavaObject) p0);
			JNIEnv.CallVoidMethod (Handle, id_update_Lorg_jalmerel_renderer_GLViewport_, args);
			GC.KeepAlive (p0);
		}

	}
}
