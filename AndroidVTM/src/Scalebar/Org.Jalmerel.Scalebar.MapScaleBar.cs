/*
 * Wraps the Java scale-bar types for managed use over JNI. These are a layer built from a map and
 * a scale bar, a renderer derived from BitmapRenderer, an invoker that forwards redraw to Java
 * objects typed as MapScaleBar, and metric and nautical unit adapters. Constructors build a Java
 * peer only when no handle exists yet, and use the subclass's Java type when called from a managed
 * subclass. Each call caches its JNI ID in a static field on first use. The layer picks virtual or
 * nonvirtual dispatch by comparing GetType() with ThresholdType, while the invoker and the sealed
 * adapters always call virtually. Java calls to onMapEvent come back through a lazily built static
 * delegate that forwards to the virtual OnMapEvent.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Scalebar
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='MapScaleBar']"
	[global::Android.Runtime.Register ("org/jalmerel/scalebar/MapScaleBar", DoNotGenerateAcw=true)]
	internal class MapScaleBarInvoker : global::Org.Jalmerel.Scalebar.MapScaleBar {

		/// <summary>
		/// Wraps an existing Java object. This constructor, taking a handle and a transfer mode, is
		/// the only way the invoker is built.
		/// </summary>
		public MapScaleBarInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker type makes GetType() equal ThresholdType for instances of this
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MapScaleBarInvoker); }
		}

		static IntPtr id_redraw_Lorg_jalmerel_backend_canvas_Canvas_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='MapScaleBar']/method[@name='redraw' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.canvas.Canvas']]"
		[global::Android.Runtime.Register ("redraw", "(Lorg/jalmerel/backend/canvas/Canvas;)V", "GetRedraw_Lorg_jalmerel_backend_canvas_Canvas_Handler")]
		protected override unsafe void Redraw (global::Org.Jalmerel.Backend.Canvas.ICanvas p0)
		{
			// The redraw ID is resolved on the first call and shared by all invokers.
			if (id_redraw_Lorg_jalmerel_backend_canvas_Canvas_ == IntPtr.Zero)
				id_redraw_Lorg_jalmerel_backend_canvas_Canvas_ = JNIEnv.GetMethodID (class_ref, "redraw", "(Lorg/jalmerel/backend/canvas/Canvas;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Always a virtual call, so the redraw of the wrapped Java object's actual class runs.
			// Unlike the other wrappers, there is no nonvirtual branch here.
			JNIEnv.CallVoidMethod (Handle, id_redraw_Lorg_jalmerel_backend_canvas_Canvas_, __args);
			// Holds the canvas wrapper until after Java has used its reference.
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='MapScaleBarLayer']"
	[global::Android.Runtime.Register ("org/jalmerel/scalebar/MapScaleBarLayer", DoNotGenerateAcw=true)]
	public class MapScaleBarLayer : global::Org.Jalmerel.Layers.Layer, global::Org.Jalmerel.Map.Map.IUpdateListener, global::Org.Jalmerel.Event.IEventListener {

		/// <summary>
		/// Per-type cache for the MapScaleBarLayer Java class, filled by FindClass in class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/scalebar/MapScaleBarLayer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When equal to GetType(), OnMapEvent uses the plain virtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MapScaleBarLayer); }
		}

		/// <summary>
		/// Binds a wrapper to an existing Java layer instead of creating one.
		/// </summary>
		protected MapScaleBarLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the (Map, MapScaleBar) signature, resolved once and shared.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_scalebar_MapScaleBar_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='MapScaleBarLayer']/constructor[@name='MapScaleBarLayer' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.scalebar.MapScaleBar']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/scalebar/MapScaleBar;)V", "")]
		public unsafe MapScaleBarLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Scalebar.MapScaleBar mapScaleBar) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means a Java layer is already bound to this wrapper, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments are packed before the path is chosen because both paths pass the
				// same map and scale bar.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (map);
				__args [1] = new JValue (mapScaleBar);

				// For a managed subclass, the Java object is created from the subclass's Java type
				// with the same signature and arguments, so the Java constructor taking Map and
				// MapScaleBar still runs.
				if (GetType () != typeof (MapScaleBarLayer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/scalebar/MapScaleBar;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/scalebar/MapScaleBar;)V", __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_scalebar_MapScaleBar_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_scalebar_MapScaleBar_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/scalebar/MapScaleBar;)V");
				// The new local reference is handed to the wrapper, which then owns it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_scalebar_MapScaleBar_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_scalebar_MapScaleBar_, __args);
			} finally {
				// Both argument wrappers stay alive through construction, even if a JNI call
				// throws, because the KeepAlive calls sit in finally.
				GC.KeepAlive (map);
				GC.KeepAlive (mapScaleBar);
			}
		}

		/// <summary>
		/// Static delegate Java calls for onMapEvent. It is created once and kept reachable.
		/// </summary>
		static Delegate cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_;
#pragma warning disable 0169
		static Delegate GetOnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_Handler ()
		{
			if (cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ == null)
				cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_);
			return cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_;
		}

		/// <summary>
		/// Java passes the event and the position as references it still owns. Each is wrapped with
		/// DoNotTransfer, then the virtual OnMapEvent runs so a managed override sees the event.
		/// </summary>
		static void n_OnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_mapPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBarLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.Event> (native_e, JniHandleOwnership.DoNotTransfer)!;
			var mapPosition = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_mapPosition, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMapEvent (e, mapPosition);
		}
#pragma warning restore 0169

		static IntPtr id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='MapScaleBarLayer']/method[@name='onMapEvent' and count(parameter)=2 and parameter[1][@type='org.jalmerel.event.Event'] and parameter[2][@type='org.jalmerel.core.MapPosition']]"
		[global::Android.Runtime.Register ("onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V", "GetOnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_Handler")]
		public virtual unsafe void OnMapEvent (global::Org.Jalmerel.Event.Event e, global::Org.Jalmerel.Core.MapPosition mapPosition)
		{
			// The ID is resolved on the first call and reused by every layer.
			if (id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ == IntPtr.Zero)
				id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ = JNIEnv.GetMethodID (class_ref, "onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (e);
				__args [1] = new JValue (mapPosition);
				// Example: a subclass that overrides OnMapEvent and calls base takes the
				// nonvirtual path. The Java onMapEvent of MapScaleBarLayer then runs instead of
				// looping back into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V"), __args);
			} finally {
				// Both wrappers stay alive until the Java call has finished with their references.
				GC.KeepAlive (e);
				GC.KeepAlive (mapPosition);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='MapScaleBarRenderer']"
	[global::Android.Runtime.Register ("org/jalmerel/scalebar/MapScaleBarRenderer", DoNotGenerateAcw=true)]
	public class MapScaleBarRenderer : global::Org.Jalmerel.Renderer.BitmapRenderer {
		/// <summary>
		/// Separate class cache for MapScaleBarRenderer; it hides the one inherited from
		/// BitmapRenderer.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/scalebar/MapScaleBarRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Makes the nonvirtual calls inherited from BitmapRenderer target this Java class when the
		/// object is a managed subclass of this renderer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapScaleBarRenderer); }
		}

		protected MapScaleBarRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='MapScaleBarRenderer']/constructor[@name='MapScaleBarRenderer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MapScaleBarRenderer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java renderer exists for this wrapper, so nothing is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass gets a Java peer of its own type, so Java-side calls reach
				// its overrides.
				if (GetType () != typeof (MapScaleBarRenderer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// No-argument constructor ID, looked up once and shared.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='MetricUnitAdapter']"
	[global::Android.Runtime.Register ("org/jalmerel/scalebar/MetricUnitAdapter", DoNotGenerateAcw=true)]
	public sealed class MetricUnitAdapter : global::Java.Lang.Object, global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter {
		/// <summary>
		/// Class cache for MetricUnitAdapter, filled on the first access to class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/scalebar/MetricUnitAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MetricUnitAdapter); }
		}

		/// <summary>
		/// Internal, so code outside this assembly gets instances through Instance.
		/// </summary>
		internal MetricUnitAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Field ID of the Java static INSTANCE, resolved on the first read of Instance.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='MetricUnitAdapter']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Org.Jalmerel.Scalebar.MetricUnitAdapter Instance {
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lorg/jalmerel/scalebar/MetricUnitAdapter;");
				// Each read fetches the static field again through JNI. TransferLocalRef lets
				// GetObject take over the returned local reference.
				return GetObject<global::Org.Jalmerel.Scalebar.MetricUnitAdapter> (JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr id_getMeterRatio;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='MetricUnitAdapter']/method[@name='getMeterRatio' and count(parameter)=0]"
		public double MeterRatio {
			[global::Android.Runtime.Register ("getMeterRatio", "()D", "GetGetMeterRatioHandler")]
			get {
				if (id_getMeterRatio == IntPtr.Zero)
					id_getMeterRatio = JNIEnv.GetMethodID (class_ref, "getMeterRatio", "()D");
				// The class is sealed, so GetType() is always this type and a plain virtual call
				// suffices; no threshold check is made.
				return JNIEnv.CallDoubleMethod (Handle, id_getMeterRatio);
			}
		}

		static IntPtr id_getScaleBarValues;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='MetricUnitAdapter']/method[@name='getScaleBarValues' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getScaleBarValues", "()[I", "")]
		public int[] GetScaleBarValues ()
		{
			if (id_getScaleBarValues == IntPtr.Zero)
				id_getScaleBarValues = JNIEnv.GetMethodID (class_ref, "getScaleBarValues", "()[I");
			// The Java int[] result is converted to a managed int[]. TransferLocalRef hands the
			// local reference to GetArray.
			return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getScaleBarValues), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static IntPtr id_getScaleText_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='MetricUnitAdapter']/method[@name='getScaleText' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getScaleText", "(I)Ljava/lang/String;", "")]
		public unsafe string GetScaleText (int mapScaleValue)
		{
			if (id_getScaleText_I == IntPtr.Zero)
				id_getScaleText_I = JNIEnv.GetMethodID (class_ref, "getScaleText", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// The scale value goes in the single JValue slot, matching (I)Ljava/lang/String;.
			__args [0] = new JValue (mapScaleValue);
			// The returned java.lang.String is converted to a managed string, and its local
			// reference is handed over.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getScaleText_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='NauticalUnitAdapter']"
	[global::Android.Runtime.Register ("org/jalmerel/scalebar/NauticalUnitAdapter", DoNotGenerateAcw=true)]
	public sealed class NauticalUnitAdapter : global::Java.Lang.Object, global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter {
		/// <summary>
		/// Class cache for NauticalUnitAdapter, separate from the metric adapter's cache.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/scalebar/NauticalUnitAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NauticalUnitAdapter); }
		}

		internal NauticalUnitAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Field ID for this class's own INSTANCE, resolved on first use.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='NauticalUnitAdapter']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Org.Jalmerel.Scalebar.NauticalUnitAdapter Instance {
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lorg/jalmerel/scalebar/NauticalUnitAdapter;");
				// The static field is read through JNI on every access; only the field ID is
				// cached.
				return GetObject<global::Org.Jalmerel.Scalebar.NauticalUnitAdapter> (JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr id_getMeterRatio;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='NauticalUnitAdapter']/method[@name='getMeterRatio' and count(parameter)=0]"
		public double MeterRatio {
			[global::Android.Runtime.Register ("getMeterRatio", "()D", "GetGetMeterRatioHandler")]
			get {
				if (id_getMeterRatio == IntPtr.Zero)
					id_getMeterRatio = JNIEnv.GetMethodID (class_ref, "getMeterRatio", "()D");
				// Sealed type, so a plain virtual call with no threshold check.
				return JNIEnv.CallDoubleMethod (Handle, id_getMeterRatio);
			}
		}

		static IntPtr id_getScaleBarValues;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='NauticalUnitAdapter']/method[@name='getScaleBarValues' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getScaleBarValues", "()[I", "")]
		public int[] GetScaleBarValues ()
		{
			if (id_getScaleBarValues == IntPtr.Zero)
				id_getScaleBarValues = JNIEnv.GetMethodID (class_ref, "getScaleBarValues", "()[I");
			// Converts the returned Java int array into a managed int[] and passes ownership of
			// the local reference.
			return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getScaleBarValues), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static IntPtr id_getScaleText_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='NauticalUnitAdapter']/method[@name='getScaleText' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getScaleText", "(I)Ljava/lang/String;", "")]
		public unsafe string GetScaleText (int mapScaleValue)
		{
			if (id_getScaleText_I == IntPtr.Zero)
				id_getScaleText_I = JNIEnv.GetMethodID (class_ref, "getScaleText", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mapScaleValue);
			// Returns the Java text for the given scale value as a managed string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getScaleText_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

}
