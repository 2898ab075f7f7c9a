/*
 * Exposes a Java map-event layer object to .NET code: each managed method forwards to the matching
 * Java method through JNI, and each has a static callback so Java can call into managed overrides.
 * The Java class reference and every method ID are looked up lazily on first use and then kept in
 * static fields shared by all instances. The constructor must attach a Java instance to Handle
 * before any other method is called, since every forwarding call passes Handle to JNI. Setters for
 * move, rotation, tilt, zoom and center-fixing, their boolean queries, and OnInputEvent all follow
 * the same lookup-then-dispatch pattern.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers
{
	/// <summary>
	/// The Register attribute ties this managed type to the named Java class so the runtime can
	/// match Java instances to this wrapper.
	/// </summary>
	[Register("org/jalmerel/layers/MapEventLayer2", DoNotGenerateAcw=true)]
	public class MapEventLayer2 : global::Org.Jalmerel.Layers.AbstractMapEventLayer, global::Org.Jalmerel.Map.Map.IInputListener, global::Org.Jalmerel.Event.IEventListener
	{
		/// <summary>
		/// Cache filled in by JNIEnv.FindClass on first use; zero means the class has not been
		/// looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every access goes through FindClass with the cache passed by reference, so only the
		/// first lookup resolves the class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/MapEventLayer2", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used by the non-virtual calls below when the runtime type is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each forwarding method to tell an exact instance from a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MapEventLayer2); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that reference.
		/// </summary>
		protected MapEventLayer2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_jalmerel_map_Map_;
		/// <summary>
		/// Creates the Java object by calling its constructor that takes a Map.
		/// </summary>
		[Register (".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
		public unsafe MapEventLayer2 (global::Org.Jalmerel.Map.Map map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already attached, so no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument buffer lives on the stack and is only valid for the JNI calls made
				// inside this constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (map);
				// For a managed subclass, the instance is created from the subclass's own Java
				// type found through GetType(), so Java sees the subclass and its overrides;
				// class_ref would build a plain MapEventLayer2.
				if (GetType () != typeof (MapEventLayer2)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;)V", __args);
					return;
				}

				// The constructor method ID is cached after the first exact-type construction and
				// reused by later ones.
				if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args);
			} finally {
				// Keeps the managed map wrapper reachable until the JNI calls that read its handle
				// have returned.
				global::System.GC.KeepAlive (map);
			}
		}

		/// <summary>
		/// Holds the callback delegate once created so it is built only once and stays referenced
		/// while Java may call it.
		/// </summary>
		static Delegate cb_enableMove_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third Register argument below; supplies the delegate Java uses to call the
		/// managed EnableMove.
		/// </summary>
		static Delegate GetEnableMove_ZHandler ()
		{
			if (cb_enableMove_Z == null)
				cb_enableMove_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableMove_Z);
			return cb_enableMove_Z;
		}

		static void n_EnableMove_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			// Finds or creates the managed peer for the Java object; DoNotTransfer leaves the
			// local reference owned by the JNI caller.
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Layers.MapEventLayer2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableMove (enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java enableMove, zero until the first call resolves it.
		/// </summary>
		static IntPtr id_enableMove_Z;
		[Register ("enableMove", "(Z)V", "GetEnableMove_ZHandler")]
		public override unsafe void EnableMove (bool enable)
		{
			if (id_enableMove_Z == IntPtr.Zero)
				id_enableMove_Z = JNIEnv.GetMethodID (class_ref, "enableMove", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enable);
			// An exact instance calls virtually; a managed subclass calls non-virtually on this
			// class's Java method, because a virtual call would reach the subclass's Java override
			// and come back into the managed override, looping if that override calls base.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_enableMove_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableMove", "(Z)V"), __args);
		}

		static Delegate cb_enableRotation_Z;
#pragma warning disable 0169
		static Delegate GetEnableRotation_ZHandler ()
		{
			if (cb_enableRotation_Z == null)
				cb_enableRotation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableRotation_Z);
			return cb_enableRotation_Z;
		}

		static void n_EnableRotation_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Layers.MapEventLayer2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableRotation (enable);
		}
#pragma warning restore 0169

		static IntPtr id_enableRotation_Z;
		[Register ("enableRotation", "(Z)V", "GetEnableRotation_ZHandler")]
		public override unsafe void EnableRotation (bool enable)
		{
			// Same lazy lookup and dispatch as EnableMove; the non-virtual branch looks up its
			// method ID on each such call rather than caching it.
			if (id_enableRotation_Z == IntPtr.Zero)
				id_enableRotation_Z = JNIEnv.GetMethodID (class_ref, "enableRotation", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enable);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_enableRotation_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableRotation", "(Z)V"), __args);
		}

		static Delegate cb_enableTilt_Z;
#pragma warning disable 0169
		static Delegate GetEnableTilt_ZHandler ()
		{
			if (cb_enableTilt_Z == null)
				cb_enableTilt_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableTilt_Z);
			return cb_enableTilt_Z;
		}

		static void n_EnableTilt_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Layers.MapEventLayer2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableTilt (enable);
		}
#pragma warning restore 0169

		static IntPtr id_enableTilt_Z;
		[Register ("enableTilt", "(Z)V", "GetEnableTilt_ZHandler")]
		public override unsafe void EnableTilt (bool enable)
		{
			// Same lookup and dispatch pattern, for the Java enableTilt method.
			if (id_enableTilt_Z == IntPtr.Zero)
				id_enableTilt_Z = JNIEnv.GetMethodID (class_ref, "enableTilt", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enable);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_enableTilt_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableTilt", "(Z)V"), __args);
		}

		static Delegate cb_enableZoom_Z;
#pragma warning disable 0169
		static Delegate GetEnableZoom_ZHandler ()
		{
			if (cb_enableZoom_Z == null)
				cb_enableZoom_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableZoom_Z);
			return cb_enableZoom_Z;
		}

		static void n_EnableZoom_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Layers.MapEventLayer2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableZoom (enable);
		}
#pragma warning restore 0169

		static IntPtr id_enableZoom_Z;
		[Register ("enableZoom", "(Z)V", "GetEnableZoom_ZHandler")]
		public override unsafe void EnableZoom (bool enable)
		{
			// Same lookup and dispatch pattern, for the Java enableZoom method.
			if (id_enableZoom_Z == IntPtr.Zero)
				id_enableZoom_Z = JNIEnv.GetMethodID (class_ref, "enableZoom", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enable);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_enableZoom_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableZoom", "(Z)V"), __args);
		}

		static Delegate cb_moveEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Query callbacks use Func so the boolean result of the managed method is returned to the
		/// Java caller.
		/// </summary>
		static Delegate GetMoveEnabledHandler ()
		{
			if (cb_moveEnabled == null)
				cb_moveEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MoveEnabled);
			return cb_moveEnabled;
		}

		static bool n_MoveEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Layers.MapEventLayer2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MoveEnabled ();
		}
#pragma warning restore 0169

		static IntPtr id_moveEnabled;
		[Register ("moveEnabled", "()Z", "GetMoveEnabledHandler")]
		public override bool MoveEnabled ()
		{
			// The boolean comes straight from the Java method; no state is kept on the managed
			// side.
			if (id_moveEnabled == IntPtr.Zero)
				id_moveEnabled = JNIEnv.GetMethodID (class_ref, "moveEnabled", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_moveEnabled);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moveEnabled", "()Z"));
		}

		/// <summary>
		/// Callback for the input-listener method, which takes two object arguments instead of a
		/// boolean.
		/// </summary>
		static Delegate cb_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_Handler ()
		{
			if (cb_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_ == null)
				cb_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_);
			return cb_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_;
		}

		static void n_OnInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_motionEvent)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Layers.MapEventLayer2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event arguments are wrapped with no JNIEnv argument and DoNotTransfer, so their
			// references stay owned by the caller.
			var e = global::Java.Lang.Object.GetObject<Org.Jalmerel.Event.Event> (native_e, JniHandleOwnership.DoNotTransfer);
			var motionEvent = global::Java.Lang.Object.GetObject<Org.Jalmerel.Event.MotionEvent> (native_motionEvent, JniHandleOwnership.DoNotTransfer);
			__this.OnInputEvent (e, motionEvent);
		}
#pragma warning restore 0169

		static IntPtr id_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_;
		/// <summary>
		/// Declared virtual rather than override, so managed subclasses can replace how input
		/// events are handled.
		/// </summary>
		[Register ("onInputEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/event/MotionEvent;)V", "GetOnInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_Handler")]
		public virtual unsafe void OnInputEvent (global::Org.Jalmerel.Event.Event e, global::Org.Jalmerel.Event.MotionEvent motionEvent)
		{
			if (id_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_ == IntPtr.Zero)
				id_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onInputEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/event/MotionEvent;)V");
			// Two slots, in the order of the Java signature: the event first, then the motion
			// event.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (e);
			__args [1] = new JValue (motionEvent);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onInputEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_event_MotionEvent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInputEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/event/MotionEvent;)V"), __args);
			// Both wrappers are kept reachable until the Java call has used their handles.
			global::System.GC.KeepAlive (e);
			global::System.GC.KeepAlive (motionEvent);
		}

		static Delegate cb_rotationEnabled;
#pragma warning disable 0169
		static Delegate GetRotationEnabledHandler ()
		{
			if (cb_rotationEnabled == null)
				cb_rotationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RotationEnabled);
			return cb_rotationEnabled;
		}

		static bool n_RotationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Layers.MapEventLayer2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RotationEnabled ();
		}
#pragma warning restore 0169

		static IntPtr id_rotationEnabled;
		[Register ("rotationEnabled", "()Z", "GetRotationEnabledHandler")]
		public override bool RotationEnabled ()
		{
			// Same query pattern as MoveEnabled, reading rotationEnabled from Java.
			if (id_rotationEnabled == IntPtr.Zero)
				id_rotationEnabled = JNIEnv.GetMethodID (class_ref, "rotationEnabled", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_rotationEnabled);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rotationEnabled", "()Z"));
		}

		static Delegate cb_setFixOnCenter_Z;
#pragma warning disable 0169
		static Delegate GetSetFixOnCenter_ZHandler ()
		{
			if (cb_setFixOnCenter_Z == null)
				cb_setFixOnCenter_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFixOnCenter_Z);
			return cb_setFixOnCenter_Z;
		}

		static void n_SetFixOnCenter_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Layers.MapEventLayer2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFixOnCenter (enable);
		}
#pragma warning restore 0169

		static IntPtr id_setFixOnCenter_Z;
		[Register ("setFixOnCenter", "(Z)V", "GetSetFixOnCenter_ZHandler")]
		public override unsafe void SetFixOnCenter (bool enable)
		{
			// Same setter pattern as EnableMove, forwarding the flag to Java setFixOnCenter.
			if (id_setFixOnCenter_Z == IntPtr.Zero)
				id_setFixOnCenter_Z = JNIEnv.GetMethodID (class_ref, "setFixOnCenter", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enable);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setFixOnCenter_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFixOnCenter", "(Z)V"), __args);
		}

		static Delegate cb_tiltEnabled;
#pragma warning disable 0169
		static Delegate GetTiltEnabledHandler ()
		{
			if (cb_tiltEnabled == null)
				cb_tiltEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_TiltEnabled);
			return cb_tiltEnabled;
		}

		static bool n_TiltEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Layers.MapEventLayer2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TiltEnabled ();
		}
#pragma warning restore 0169

		static IntPtr id_tiltEnabled;
		[Register ("tiltEnabled", "()Z", "GetTiltEnabledHandler")]
		public override bool TiltEnabled ()
		{
			// Same query pattern, reading tiltEnabled from Java.
			if (id_tiltEnabled == IntPtr.Zero)
				id_tiltEnabled = JNIEnv.GetMethodID (class_ref, "tiltEnabled", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_tiltEnabled);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tiltEnabled", "()Z"));
		}

		static Delegate cb_zoomEnabled;
#pragma warning disable 0169
		static Delegate GetZoomEnabledHandler ()
		{
			if (cb_zoomEnabled == null)
				cb_zoomEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ZoomEnabled);
			return cb_zoomEnabled;
		}

		static bool n_ZoomEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Layers.MapEventLayer2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomEnabled ();
		}
#pragma warning restore 0169

		static IntPtr id_zoomEnabled;
		[Register ("zoomEnabled", "()Z", "GetZoomEnabledHandler")]
		public override bool ZoomEnabled ()
		{
			// Same query pattern, reading zoomEnabled from Java; the ID cache is shared by all
			// instances.
			if (id_zoomEnabled == IntPtr.Zero)
				id_zoomEnabled = JNIEnv.GetMethodID (class_ref, "zoomEnabled", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_zoomEnabled);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoomEnabled", "()Z"));
		}

	}
}
