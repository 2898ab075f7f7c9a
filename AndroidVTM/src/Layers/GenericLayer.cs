using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers
{
	/// <summary>
	/// <para>A generic Layer that has a LayerRenderer without fixed functionality
	/// and a GroupLayer to hold any other Layers. This allows you to compose
	/// unique layering effects.</para>
	/// </summary>
	/// <para>
	/// <para>You can use this to, in effect, disable one or more other Layers
	/// with better granularity than setEnabled() offers or change the
	/// rendering order.</para>
	/// </para>
	/// <para>
	/// <para>Just construct a subclass of GenericLayer and put any Layers you wish in
	/// it. You can then remove those layers from the Map and otherwise use
	/// your GenericLayer as you would any other. You can even have a
	/// GenericLayer in another GenericLayer. Be sure as always to add the
	/// GenericLayer to the Map only once to avoid creating a resource leak.</para>
	/// </para>
	/// <para>
	/// <para>If you need to specialize the behavior of a GenericLayer you can do so by
	/// subclassing it as needed.</para>
	/// </para>
	/// <para>
	/// <para>Usually GenericLayer's will be constructed in a way that makes sense for
	/// their particular purpose - see as an example Tree3DLayer that sorts
	/// the GroupLayer to achieve correct drawing order.</para>
	/// </para>
	[global::Android.Runtime.Register ("org/jalmerel/layers/GenericLayer", DoNotGenerateAcw=true)]
	public partial class GenericLayer : global::Org.Jalmerel.Layers.Layer {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='GenericLayer']"
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The handle for the GenericLayer class is cached after the first FindClass call.
		/// </summary>
		internal static IntPtr class_ref
		{
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/GenericLayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// The dispatch threshold is GenericLayer, and subclasses are routed non-virtually to its
		/// Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GenericLayer); }
		}

		protected GenericLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_LayerRenderer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='GenericLayer']/constructor[@name='GenericLayer' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.renderer.LayerRenderer']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/LayerRenderer;)V", "")]
		public unsafe GenericLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Renderer.LayerRenderer renderer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists already, for example when
			// it is activated from Java, so no new instance is made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (map);
			__args [1] = new JValue (renderer);
			// A managed subclass is created through its own Java type, so that overridden members
			// receive the Java callbacks.
			if (GetType () != typeof (GenericLayer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/LayerRenderer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/LayerRenderer;)V", __args);
				return;
			}

			// The constructor ID is cached on first use of the exact type.
			if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_LayerRenderer_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_LayerRenderer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/LayerRenderer;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_LayerRenderer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_LayerRenderer_, __args);
			// map and renderer must outlive the constructor call, because __args only copies their
			// handles.
			global::System.GC.KeepAlive (map);
			global::System.GC.KeepAlive (renderer);
		}

	}
}
