/*
 * Binds the Java BitmapLayer class so .NET code can create one from a map and a layer renderer,
 * and read its BitmapRenderer. When Java calls getBitmapRenderer on an object backed by a .NET
 * subclass, the runtime uses the delegate from GetGetBitmapRendererHandler. That delegate runs
 * n_GetBitmapRenderer, which returns the overridden property's value. Reads from .NET go straight
 * to Java through the property getter.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='BitmapLayer']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/BitmapLayer", DoNotGenerateAcw=true)]
	public class BitmapLayer : global::Org.Jalmerel.Layers.GenericLayer {

		static Delegate cb_getBitmapRenderer;
#pragma warning disable 0169
		static Delegate GetGetBitmapRendererHandler ()
		{
			if (cb_getBitmapRenderer == null)
				cb_getBitmapRenderer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapRenderer);
			return cb_getBitmapRenderer;
		}

		/// <summary>
		/// The managed renderer is converted into a new local JNI reference for the Java caller to
		/// receive.
		/// </summary>
		static IntPtr n_GetBitmapRenderer (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.BitmapLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.BitmapLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BitmapRenderer);
		}
#pragma warning restore 0169

		static IntPtr id_getBitmapRenderer;
		public virtual unsafe global::Org.Jalmerel.Renderer.BitmapRenderer BitmapRenderer {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='BitmapLayer']/method[@name='getBitmapRenderer' and count(parameter)=0]"
			[Register ("getBitmapRenderer", "()Lorg/jalmerel/renderer/BitmapRenderer;", "GetGetBitmapRendererHandler")]
			get {
				if (id_getBitmapRenderer == IntPtr.Zero)
					id_getBitmapRenderer = JNIEnv.GetMethodID (class_ref, "getBitmapRenderer", "()Lorg/jalmerel/renderer/BitmapRenderer;");
				// For the exact bound type, a virtual call is made. For a .NET subclass, a
				// nonvirtual call on ThresholdClass runs the bound Java implementation directly,
				// because a virtual call would dispatch back into the .NET override and recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.BitmapRenderer> (JNIEnv.CallObjectMethod (Handle, id_getBitmapRenderer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.BitmapRenderer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapRenderer", "()Lorg/jalmerel/renderer/BitmapRenderer;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_LayerRenderer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='BitmapLayer']/constructor[@name='BitmapLayer' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.renderer.LayerRenderer']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/LayerRenderer;)V", "")]
		public unsafe BitmapLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Renderer.LayerRenderer renderer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Two slots, in the order of the constructor signature: map first, then renderer.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (map);
			__args [1] = new JValue (renderer);
			// A .NET subclass is instantiated as its own registered Java class, picked by
			// GetType(), so Java-side calls can reach its overrides.
			if (GetType () != typeof (BitmapLayer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/LayerRenderer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/LayerRenderer;)V", __args);
				return;
			}

			// Exact-type path: the two-argument constructor ID is looked up once and cached.
			if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_LayerRenderer_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_LayerRenderer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/LayerRenderer;)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_LayerRenderer_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_LayerRenderer_, __args);
			// Keeps map and renderer reachable until the Java constructor has used the references
			// taken from them. Without this, either could be collected while the call is still
			// running.
			global::System.GC.KeepAlive (map);
			global::System.GC.KeepAlive (renderer);
		}

		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/BitmapLayer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BitmapLayer); }
		}

		protected BitmapLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
