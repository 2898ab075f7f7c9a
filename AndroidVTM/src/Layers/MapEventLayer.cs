/*
 * Lets managed code create a Java org.jalmerel.layers.MapEventLayer for a map and drive it:
 * switches for move, rotation, tilt and zoom, matching queries, a fix-on-center switch, and the
 * onGesture and onInputEvent entry points. Outgoing calls look up a JNI method ID on first use,
 * cache it in a static field, pack arguments into a stack array and call through the object's Java
 * handle. Incoming calls from Java land in the static n_ methods, which find the managed wrapper
 * and invoke the virtual member, so managed overrides take effect. A Java handle must exist,
 * normally from the constructor, before any member is used.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Org.Jalmerel.Layers {
	/// <summary>
	/// The class implements both listener interfaces, so one instance can be passed wherever an
	/// IGestureListener or a Map.IInputListener is expected.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/layers/MapEventLayer", DoNotGenerateAcw=true)]
	public class MapEventLayer : global::Org.Jalmerel.Layers.AbstractMapEventLayer, global::Org.Jalmerel.Event.IGestureListener, global::Org.Jalmerel.Map.Map.IInputListener {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Handle to the Java class, found on first access and cached in java_class_handle; every
		/// method ID below is resolved against it. The new modifier hides the base layer's handle,
		/// which names a different Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/layers/MapEventLayer", ref java_class_handle); }
		}

		/// <summary>
		/// Each call compares this with the runtime type: only an exact MapEventLayer calls Java
		/// virtually, while any managed subclass calls this class's Java method non-virtually, so
		/// an override that calls its base member cannot loop back into itself through Java
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapEventLayer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; no Java constructor runs, and transfer says
		/// whether the wrapper takes over the given reference.
		/// </summary>
		protected MapEventLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for (Map), filled on the first construction of an exact MapEventLayer;
		/// subclass construction goes by signature string and never reads it.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='MapEventLayer']/constructor[@name='MapEventLayer' and count(parameter)=1 and parameter[1][@type='org.jalmerel.map.Map']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
		public unsafe MapEventLayer (global::Org.Jalmerel.Map.Map map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle here means the Java object was created first and this managed peer is only
			// being attached; constructing again would make a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (map);
				// A subclass must be instantiated from its own Java type so that Java calls to its
				// overridden members reach it.
				if (GetType () != typeof (MapEventLayer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;)V", __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
				// SetHandle takes ownership of the local reference from StartCreateInstance;
				// FinishCreateInstance then completes construction on that handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args);
			} finally {
				// The JValue holds only the raw handle of map, so its wrapper must stay reachable
				// until the JNI calls return.
				GC.KeepAlive (map);
			}
		}

		/// <summary>
		/// Marshalling delegate for Java calls to enableMove; GetEnableMove_ZHandler, named in the
		/// Register attribute on EnableMove, creates it on the first request and hands out the same
		/// instance afterwards.
		/// </summary>
		static Delegate cb_enableMove_Z;
#pragma warning disable 0169
		static Delegate GetEnableMove_ZHandler ()
		{
			if (cb_enableMove_Z == null)
				cb_enableMove_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableMove_Z);
			return cb_enableMove_Z;
		}

		/// <summary>
		/// The peer lookup uses DoNotTransfer because the reference belongs to the Java caller; the
		/// call then goes through the virtual EnableMove, so a managed override handles it.
		/// </summary>
		static void n_EnableMove_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Org.Jalmerel.Layers.MapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.MapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableMove (enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for enableMove(Z)V, where Z is a Java boolean; zero until the first call.
		/// </summary>
		static IntPtr id_enableMove_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='MapEventLayer']/method[@name='enableMove' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableMove", "(Z)V", "GetEnableMove_ZHandler")]
		public override unsafe void EnableMove (bool enable)
		{
			if (id_enableMove_Z == IntPtr.Zero)
				id_enableMove_Z = JNIEnv.GetMethodID (class_ref, "enableMove", "(Z)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enable);
			// Overrides the base class member yet still forwards to Java; in the subclass branch
			// the ID comes from ThresholdClass on each call instead of the cache.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_enableMove_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableMove", "(Z)V"), __args);
		}

		static Delegate cb_enableRotation_Z;
#pragma warning disable 0169
		/// <summary>
		/// One delegate per Java method, created on first request and shared by every instance.
		/// </summary>
		static Delegate GetEnableRotation_ZHandler ()
		{
			if (cb_enableRotation_Z == null)
				cb_enableRotation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableRotation_Z);
			return cb_enableRotation_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to bool and is passed on unchanged.
		/// </summary>
		static void n_EnableRotation_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Org.Jalmerel.Layers.MapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.MapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableRotation (enable);
		}
#pragma warning restore 0169

		static IntPtr id_enableRotation_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='MapEventLayer']/method[@name='enableRotation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableRotation", "(Z)V", "GetEnableRotation_ZHandler")]
		public override unsafe void EnableRotation (bool enable)
		{
			// Resolved against class_ref, the MapEventLayer Java class, even when this instance is
			// a subclass.
			if (id_enableRotation_Z == IntPtr.Zero)
				id_enableRotation_Z = JNIEnv.GetMethodID (class_ref, "enableRotation", "(Z)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enable);
			// For example, EnableRotation(false) on a plain MapEventLayer becomes one
			// CallVoidMethod with a single JValue holding false.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_enableRotation_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableRotation", "(Z)V"), __args);
		}

		static Delegate cb_enableTilt_Z;
#pragma warning disable 0169
		/// <summary>
		/// Created at most once while the field is null; later requests return the cached delegate.
		/// </summary>
		static Delegate GetEnableTilt_ZHandler ()
		{
			if (cb_enableTilt_Z == null)
				cb_enableTilt_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableTilt_Z);
			return cb_enableTilt_Z;
		}

		static void n_EnableTilt_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			// The wrapper found here is the same managed object that Java is calling on, so its
			// state is shared with managed callers.
			global::Org.Jalmerel.Layers.MapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.MapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableTilt (enable);
		}
#pragma warning restore 0169

		static IntPtr id_enableTilt_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='MapEventLayer']/method[@name='enableTilt' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableTilt", "(Z)V", "GetEnableTilt_ZHandler")]
		public override unsafe void EnableTilt (bool enable)
		{
			// The lookup happens once per process; later calls skip GetMethodID.
			if (id_enableTilt_Z == IntPtr.Zero)
				id_enableTilt_Z = JNIEnv.GetMethodID (class_ref, "enableTilt", "(Z)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enable);
			// The Java method returns nothing, so no result is read back.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_enableTilt_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableTilt", "(Z)V"), __args);
		}

		static Delegate cb_enableZoom_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other switches, but for enableZoom.
		/// </summary>
		static Delegate GetEnableZoom_ZHandler ()
		{
			if (cb_enableZoom_Z == null)
				cb_enableZoom_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableZoom_Z);
			return cb_enableZoom_Z;
		}

		static void n_EnableZoom_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Org.Jalmerel.Layers.MapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.MapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch means a subclass can intercept Java's enableZoom calls.
			__this.EnableZoom (enable);
		}
#pragma warning restore 0169

		static IntPtr id_enableZoom_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='MapEventLayer']/method[@name='enableZoom' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableZoom", "(Z)V", "GetEnableZoom_ZHandler")]
		public override unsafe void EnableZoom (bool enable)
		{
			// The (Z)V signature must match the single bool argument packed below.
			if (id_enableZoom_Z == IntPtr.Zero)
				id_enableZoom_Z = JNIEnv.GetMethodID (class_ref, "enableZoom", "(Z)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enable);
			// A subclass pays one GetMethodID lookup per call on this branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_enableZoom_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableZoom", "(Z)V"), __args);
		}

		static Delegate cb_moveEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Func rather than Action: the bool that the managed MoveEnabled returns goes back to Java
		/// as the method's result.
		/// </summary>
		static Delegate GetMoveEnabledHandler ()
		{
			if (cb_moveEnabled == null)
				cb_moveEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MoveEnabled);
			return cb_moveEnabled;
		}

		static bool n_MoveEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.MapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.MapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns whatever the managed member, or a managed override of it, reports.
			return __this.MoveEnabled ();
		}
#pragma warning restore 0169

		static IntPtr id_moveEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='MapEventLayer']/method[@name='moveEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("moveEnabled", "()Z", "GetMoveEnabledHandler")]
		public override bool MoveEnabled ()
		{
			// No arguments, so no JValue array; ()Z means the Java method takes nothing and
			// returns a boolean.
			if (id_moveEnabled == IntPtr.Zero)
				id_moveEnabled = JNIEnv.GetMethodID (class_ref, "moveEnabled", "()Z");

			// The Java result is returned as is; the wrapper keeps no copy of the flag, so each
			// query is a JNI call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_moveEnabled);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moveEnabled", "()Z"));
		}

		static Delegate cb_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Its Func shape takes the environment, the object and two object handles and returns the
		/// bool result to Java.
		/// </summary>
		static Delegate GetOnGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_Handler ()
		{
			if (cb_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_ == null)
				cb_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_);
			return cb_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_;
		}

		static bool n_OnGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_g, IntPtr native_e)
		{
			global::Org.Jalmerel.Layers.MapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.MapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are wrapped with DoNotTransfer, since the Java caller still owns
			// those references.
			global::Org.Jalmerel.Event.IGesture g = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.IGesture> (native_g, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Event.MotionEvent e = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			// Whatever the managed OnGesture returns becomes the result of the Java onGesture
			// call.
			bool __ret = __this.OnGesture (g, e);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='MapEventLayer']/method[@name='onGesture' and count(parameter)=2 and parameter[1][@type='org.jalmerel.event.IGesture'] and parameter[2][@type='org.jalmerel.event.MotionEvent']]"
		[global::Android.Runtime.Register ("onGesture", "(Lorg/jalmerel/event/IGesture;Lorg/jalmerel/event/MotionEvent;)Z", "GetOnGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_Handler")]
		public virtual unsafe bool OnGesture (global::Org.Jalmerel.Event.IGesture g, global::Org.Jalmerel.Event.MotionEvent e)
		{
			// Declared virtual, not override, so managed subclasses may override it and Java
			// reaches their version through the handler.
			if (id_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_ == IntPtr.Zero)
				id_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onGesture", "(Lorg/jalmerel/event/IGesture;Lorg/jalmerel/event/MotionEvent;)Z");

			// The gesture goes first and the motion event second, matching the order in the
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (g);
			__args [1] = new JValue (e);
			bool __ret;
			// The boolean from Java is held in __ret so the arguments can be kept alive before it
			// is returned.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGesture", "(Lorg/jalmerel/event/IGesture;Lorg/jalmerel/event/MotionEvent;)Z"), __args);
			// Kept alive until after the call, because the arguments array holds bare handles that
			// the collector does not track.
			GC.KeepAlive (g);
			GC.KeepAlive (e);
			return __ret;
		}

		static Delegate cb_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_Handler ()
		{
			// An Action, since onInputEvent returns nothing to Java.
			if (cb_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_ == null)
				cb_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_);
			return cb_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_;
		}

		static void n_OnInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_motionEvent)
		{
			global::Org.Jalmerel.Layers.MapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.MapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event and motion event are wrapped without taking ownership, as in the gesture
			// callback.
			global::Org.Jalmerel.Event.Event e = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.Event> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Event.MotionEvent motionEvent = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.MotionEvent> (native_motionEvent, JniHandleOwnership.DoNotTransfer);
			__this.OnInputEvent (e, motionEvent);
		}
#pragma warning restore 0169

		static IntPtr id_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='MapEventLayer']/method[@name='onInputEvent' and count(parameter)=2 and parameter[1][@type='org.jalmerel.event.Event'] and parameter[2][@type='org.jalmerel.event.MotionEvent']]"
		[global::Android.Runtime.Register ("onInputEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/event/MotionEvent;)V", "GetOnInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_Handler")]
		public virtual unsafe void OnInputEvent (global::Org.Jalmerel.Event.Event e, global::Org.Jalmerel.Event.MotionEvent motionEvent)
		{
			// Looked up once with the full two-object signature; a mismatch with the Java method
			// would leave the lookup failing.
			if (id_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_ == IntPtr.Zero)
				id_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onInputEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/event/MotionEvent;)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (e);
			__args [1] = new JValue (motionEvent);
			// Also virtual, so a subclass gets the non-virtual path to this class's Java
			// onInputEvent.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInputEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/event/MotionEvent;)V"), __args);
			// Both wrappers stay reachable until the Java call has returned.
			GC.KeepAlive (e);
			GC.KeepAlive (motionEvent);
		}

		static Delegate cb_rotationEnabled;
#pragma warning disable 0169
		static Delegate GetRotationEnabledHandler ()
		{
			// Built on the first request for the rotationEnabled handler.
			if (cb_rotationEnabled == null)
				cb_rotationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RotationEnabled);
			return cb_rotationEnabled;
		}

		static bool n_RotationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.MapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.MapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed answer is returned straight to the Java caller.
			return __this.RotationEnabled ();
		}
#pragma warning restore 0169

		static IntPtr id_rotationEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='MapEventLayer']/method[@name='rotationEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("rotationEnabled", "()Z", "GetRotationEnabledHandler")]
		public override bool RotationEnabled ()
		{
			// Cached once for the ()Z query.
			if (id_rotationEnabled == IntPtr.Zero)
				id_rotationEnabled = JNIEnv.GetMethodID (class_ref, "rotationEnabled", "()Z");

			// Each call asks Java for the current value; nothing is stored on the managed side.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_rotationEnabled);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rotationEnabled", "()Z"));
		}

		static Delegate cb_setFixOnCenter_Z;
#pragma warning disable 0169
		static Delegate GetSetFixOnCenter_ZHandler ()
		{
			// Delegate for Java calls to setFixOnCenter, created lazily like the others.
			if (cb_setFixOnCenter_Z == null)
				cb_setFixOnCenter_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFixOnCenter_Z);
			return cb_setFixOnCenter_Z;
		}

		static void n_SetFixOnCenter_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Org.Jalmerel.Layers.MapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.MapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the flag to the virtual SetFixOnCenter, so an override sees Java's call.
			__this.SetFixOnCenter (enable);
		}
#pragma warning restore 0169

		static IntPtr id_setFixOnCenter_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='MapEventLayer']/method[@name='setFixOnCenter' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setFixOnCenter", "(Z)V", "GetSetFixOnCenter_ZHandler")]
		public override unsafe void SetFixOnCenter (bool enable)
		{
			// Signature (Z)V: one boolean in, nothing back.
			if (id_setFixOnCenter_Z == IntPtr.Zero)
				id_setFixOnCenter_Z = JNIEnv.GetMethodID (class_ref, "setFixOnCenter", "(Z)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enable);
			// The single flag is the only argument sent on either path.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setFixOnCenter_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFixOnCenter", "(Z)V"), __args);
		}

		static Delegate cb_tiltEnabled;
#pragma warning disable 0169
		static Delegate GetTiltEnabledHandler ()
		{
			// Cached after the first request for the tiltEnabled handler.
			if (cb_tiltEnabled == null)
				cb_tiltEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_TiltEnabled);
			return cb_tiltEnabled;
		}

		static bool n_TiltEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.MapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.MapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java gets back exactly the bool the managed member returns.
			return __this.TiltEnabled ();
		}
#pragma warning restore 0169

		static IntPtr id_tiltEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='MapEventLayer']/method[@name='tiltEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("tiltEnabled", "()Z", "GetTiltEnabledHandler")]
		public override bool TiltEnabled ()
		{
			// Zero until the first TiltEnabled call looks it up.
			if (id_tiltEnabled == IntPtr.Zero)
				id_tiltEnabled = JNIEnv.GetMethodID (class_ref, "tiltEnabled", "()Z");

			// Subclasses resolve the ID on every call on the non-virtual branch.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_tiltEnabled);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tiltEnabled", "()Z"));
		}

		static Delegate cb_zoomEnabled;
#pragma warning disable 0169
		static Delegate GetZoomEnabledHandler ()
		{
			// Last of the four query handlers, built on first use.
			if (cb_zoomEnabled == null)
				cb_zoomEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ZoomEnabled);
			return cb_zoomEnabled;
		}

		static bool n_ZoomEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.MapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.MapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Delegates to the virtual member so an override decides the answer.
			return __this.ZoomEnabled ();
		}
#pragma warning restore 0169

		static IntPtr id_zoomEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='MapEventLayer']/method[@name='zoomEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("zoomEnabled", "()Z", "GetZoomEnabledHandler")]
		public override bool ZoomEnabled ()
		{
			// Resolved once against the MapEventLayer Java class.
			if (id_zoomEnabled == IntPtr.Zero)
				id_zoomEnabled = JNIEnv.GetMethodID (class_ref, "zoomEnabled", "()Z");

			// Java's boolean result is returned unchanged on both branches.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_zoomEnabled);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoomEnabled", "()Z"));
		}
	}
}
