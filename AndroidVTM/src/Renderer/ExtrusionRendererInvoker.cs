/*
 * Supplies a concrete managed wrapper for Java objects typed as the abstract ExtrusionRenderer.
 * Update always makes a virtual Java call, so whatever Java implementation the object carries is
 * the one that runs.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer {
	[global::Android.Runtime.Register ("org/jalmerel/renderer/ExtrusionRenderer", DoNotGenerateAcw=true)]
	internal class ExtrusionRendererInvoker : ExtrusionRenderer {

		public ExtrusionRendererInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker's own type, so the inherited Render and SetZLimit take their
		/// virtual-call path for invoker instances.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ExtrusionRendererInvoker); }
		}

		static IntPtr id_update_Lorg_jalmerel_renderer_GLViewport_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='ExtrusionRenderer']/method[@name='update' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.GLViewport']]"
		[global::Android.Runtime.Register ("update", "(Lorg/jalmerel/renderer/GLViewport;)V", "GetUpdate_Lorg_jalmerel_renderer_GLViewport_Handler")]
		public override unsafe void Update (global::Org.Jalmerel.Renderer.GLViewport p0)
		{
			if (id_update_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
				id_update_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (ExtrusionRenderer.class_ref, "update", "(Lorg/jalmerel/renderer/GLViewport;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_update_Lorg_jalmerel_renderer_GLViewport_, __args);
			// Keeps the managed viewport reachable until the Java call has returned, so its Java
			// reference is not released while the call still uses it.
			GC.KeepAlive (p0);
		}

	}
}
