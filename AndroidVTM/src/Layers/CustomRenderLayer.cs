/*
 * Lets C# code create, call and subclass the Java CustomRenderLayer and its nested CustomRenderer
 * through JNI. Each wrapped method works in two directions. The C# method looks up the Java method
 * ID once and calls the Java implementation. A static n_ method, handed out by the handler named
 * in the Register attribute, receives calls coming from Java, wraps the raw handles and forwards
 * them to the virtual C# method, so a C# override runs. Class handles, method IDs and callback
 * delegates live in static fields that all instances share, and each is filled on first use.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers
{
	/// <summary>
	/// Use to draw with OpenGL ES 2.0 API directly to the map.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/layers/CustomRenderLayer", DoNotGenerateAcw=true)]
	public partial class CustomRenderLayer : global::Org.Jalmerel.Layers.Layer, global::Org.Jalmerel.Map.Map.IUpdateListener {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='CustomRenderLayer']"
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument stores the class handle in java_class_handle on the first
		/// lookup and returns that stored handle on later reads, so the class is searched for only
		/// once.
		/// </summary>
		internal static IntPtr class_ref
		{
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/CustomRenderLayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementations the method wrappers call when this object
		/// is an instance of a C# subclass; see the dispatch test in OnMapEvent.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every wrapper to tell a plain wrapper of this class apart
		/// from a C# subclass of it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CustomRenderLayer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the passed reference.
		/// </summary>
		protected CustomRenderLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_LayerRenderer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='CustomRenderLayer']/constructor[@name='CustomRenderLayer' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.renderer.LayerRenderer']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/LayerRenderer;)V", "")]
		public unsafe CustomRenderLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Renderer.LayerRenderer renderer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached when the Java object was created first and this managed
			// peer is being attached to it, so a second Java object must not be built.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack and is valid only while this constructor runs;
			// each JValue carries the JNI handle of its argument.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (map);
			__args [1] = new JValue (renderer);
			// A C# subclass has its own Java class, so the instance is created from the managed
			// type rather than from class_ref; that Java class then forwards overridden methods to
			// this object.
			if (GetType () != typeof (CustomRenderLayer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/LayerRenderer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the Java object and FinishCreateInstance runs
				// its constructor, so SetHandle attaches the handle in between and calls made by
				// the Java constructor can already find this wrapper.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/LayerRenderer;)V", __args);
				return;
			}

			// The constructor's method ID is looked up on the first construction of this exact
			// type and reused afterwards.
			if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_LayerRenderer_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_LayerRenderer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/LayerRenderer;)V");
			// TransferLocalRef hands the local reference from creation to the wrapper, which keeps
			// its own reference, so no separate DeleteLocalRef is needed here.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_LayerRenderer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_LayerRenderer_, __args);
			// Keeps map and renderer reachable until the Java constructor has returned, so the
			// handles copied into __args stay valid during the call.
			global::System.GC.KeepAlive (map);
			global::System.GC.KeepAlive (renderer);
		}

		static Delegate cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this handler, named in OnMapEvent's Register attribute, when it binds
		/// a Java subclass's native onMapEvent; the delegate is created once and held in the static
		/// field, which also keeps it from being collected.
		/// </summary>
		static Delegate GetOnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_Handler ()
		{
			if (cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ == null)
				cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_);
			return cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_;
		}

		/// <summary>
		/// Entry point for onMapEvent calls from Java. The references belong to the JNI call, so
		/// DoNotTransfer keeps the wrappers from releasing them; the call ends in the virtual
		/// OnMapEvent, so a C# override receives the event.
		/// </summary>
		static void n_OnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_mapPosition)
		{
			global::Org.Jalmerel.Layers.CustomRenderLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.CustomRenderLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Event.Event e = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.Event> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapPosition mapPosition = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_mapPosition, JniHandleOwnership.DoNotTransfer);
			__this.OnMapEvent (e, mapPosition);
		}
#pragma warning restore 0169

		static IntPtr id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='CustomRenderLayer']/method[@name='onMapEvent' and count(parameter)=2 and parameter[1][@type='org.jalmerel.event.Event'] and parameter[2][@type='org.jalmerel.core.MapPosition']]"
		[Register ("onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V", "GetOnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_Handler")]
		public virtual unsafe void OnMapEvent (global::Org.Jalmerel.Event.Event e, global::Org.Jalmerel.Core.MapPosition mapPosition)
		{
			if (id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ == IntPtr.Zero)
				id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ = JNIEnv.GetMethodID (class_ref, "onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (e);
			__args [1] = new JValue (mapPosition);
			// The exact type makes a virtual call and lets Java choose the method. A subclass
			// makes a nonvirtual call on ThresholdClass to run the Java CustomRenderLayer's own
			// onMapEvent. For example, a C# override that calls base.OnMapEvent would otherwise
			// reach the subclass's Java class, be forwarded back to the same override and repeat
			// without end.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V"), __args);
			// Keeps e and mapPosition alive until the Java call has finished using their handles.
			global::System.GC.KeepAlive (e);
			global::System.GC.KeepAlive (mapPosition);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='CustomRenderLayer.CustomRenderer']"
		[global::Android.Runtime.Register ("org/jalmerel/layers/CustomRenderLayer$CustomRenderer", DoNotGenerateAcw=true)]
		public partial class CustomRenderer : global::Org.Jalmerel.Renderer.LayerRenderer {
			/// <summary>
			/// The new static fields hide those of LayerRenderer, so this nested class caches its
			/// own Java class and does not overwrite the base class's cached handle.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref
			{
				get {
					return JNIEnv.FindClass ("org/jalmerel/layers/CustomRenderLayer$CustomRenderer", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CustomRenderer); }
			}

			protected CustomRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static Delegate cb_compile;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in Compile's Register attribute; it creates the delegate on the first
			/// request and returns the same one afterwards.
			/// </summary>
			static Delegate GetCompileHandler ()
			{
				if (cb_compile == null)
					cb_compile = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Compile);
				return cb_compile;
			}

			/// <summary>
			/// Java's compile on a C# subclass arrives here and is forwarded to the virtual
			/// Compile.
			/// </summary>
			static void n_Compile (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Layers.CustomRenderLayer.CustomRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.CustomRenderLayer.CustomRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Compile ();
			}
#pragma warning restore 0169

			static IntPtr id_compile;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='CustomRenderLayer.CustomRenderer']/method[@name='compile' and count(parameter)=0]"
			[Register ("compile", "()V", "GetCompileHandler")]
			protected virtual unsafe void Compile ()
			{
				// Compile takes no arguments, so unlike Render and Update it needs no argument
				// array and no KeepAlive.
				if (id_compile == IntPtr.Zero)
					id_compile = JNIEnv.GetMethodID (class_ref, "compile", "()V");
				// Uses the same exact-type-versus-subclass dispatch as OnMapEvent, for the same
				// reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_compile);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compile", "()V"));
			}

			static Delegate cb_render_Lorg_jalmerel_renderer_GLViewport_;
#pragma warning disable 0169
			static Delegate GetRender_Lorg_jalmerel_renderer_GLViewport_Handler ()
			{
				if (cb_render_Lorg_jalmerel_renderer_GLViewport_ == null)
					cb_render_Lorg_jalmerel_renderer_GLViewport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Render_Lorg_jalmerel_renderer_GLViewport_);
				return cb_render_Lorg_jalmerel_renderer_GLViewport_;
			}

			/// <summary>
			/// Wraps the viewport handle without taking over its reference and passes it to Render,
			/// so a C# override of Render is called once for each Java render call.
			/// </summary>
			static void n_Render_Lorg_jalmerel_renderer_GLViewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
			{
				global::Org.Jalmerel.Layers.CustomRenderLayer.CustomRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.CustomRenderLayer.CustomRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
				__this.Render (v);
			}
#pragma warning restore 0169

			static IntPtr id_render_Lorg_jalmerel_renderer_GLViewport_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='CustomRenderLayer.CustomRenderer']/method[@name='render' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.GLViewport']]"
			[Register ("render", "(Lorg/jalmerel/renderer/GLViewport;)V", "GetRender_Lorg_jalmerel_renderer_GLViewport_Handler")]
			public override unsafe void Render (global::Org.Jalmerel.Renderer.GLViewport v)
			{
				if (id_render_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
					id_render_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (class_ref, "render", "(Lorg/jalmerel/renderer/GLViewport;)V");
				// Holds the viewport's JNI handle for the single-argument call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (v);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_render_Lorg_jalmerel_renderer_GLViewport_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "render", "(Lorg/jalmerel/renderer/GLViewport;)V"), __args);
				global::System.GC.KeepAlive (v);
			}

			static Delegate cb_update_Lorg_jalmerel_renderer_GLViewport_;
#pragma warning disable 0169
			static Delegate GetUpdate_Lorg_jalmerel_renderer_GLViewport_Handler ()
			{
				if (cb_update_Lorg_jalmerel_renderer_GLViewport_ == null)
					cb_update_Lorg_jalmerel_renderer_GLViewport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lorg_jalmerel_renderer_GLViewport_);
				return cb_update_Lorg_jalmerel_renderer_GLViewport_;
			}

			/// <summary>
			/// Java's update arrives here, and the viewport is wrapped the same way as in the
			/// render entry point.
			/// </summary>
			static void n_Update_Lorg_jalmerel_renderer_GLViewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
			{
				global::Org.Jalmerel.Layers.CustomRenderLayer.CustomRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.CustomRenderLayer.CustomRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
				__this.Update (v);
			}
#pragma warning restore 0169

			static IntPtr id_update_Lorg_jalmerel_renderer_GLViewport_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='CustomRenderLayer.CustomRenderer']/method[@name='update' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.GLViewport']]"
			[Register ("update", "(Lorg/jalmerel/renderer/GLViewport;)V", "GetUpdate_Lorg_jalmerel_renderer_GLViewport_Handler")]
			public override unsafe void Update (global::Org.Jalmerel.Renderer.GLViewport v)
			{
				if (id_update_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
					id_update_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (class_ref, "update", "(Lorg/jalmerel/renderer/GLViewport;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (v);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_update_Lorg_jalmerel_renderer_GLViewport_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lorg/jalmerel/renderer/GLViewport;)V"), __args);
				// Keeps v reachable until the Java update call has returned.
				global::System.GC.KeepAlive (v);
			}

		}

	}
}
