/*
 * Lets managed C# code use a Java ViewController object through JNI, and lets Java call back into
 * managed overrides. Each wrapper looks up a JNI method or field ID on first use and caches it in
 * a static field. It packs the arguments into JValue slots and calls the Java method on the
 * object's Handle. When the managed object is a subclass, the call goes non-virtually to the Java
 * ViewController implementation. The static n_ methods run the other way: Java calls them as
 * native methods, and each one finds the managed peer and forwards to the matching virtual member.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Map {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android tooling not to emit a Java wrapper class for this
	/// type, because the type binds the existing Java class named in the attribute.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/map/ViewController", DoNotGenerateAcw=true)]
	public class ViewController : global::Org.Jalmerel.Map.Viewport {
		/// <summary>
		/// Caches the JNI field ID of the Java mNextFrame field; IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		static IntPtr mNextFrame_jfieldId;

		[Register ("mNextFrame")]
		public global::Org.Jalmerel.Map.Viewport MNextFrame {
			get {
				// The ID is looked up from the class reference and the field descriptor
				// "Lorg/jalmerel/map/Viewport;" the first time either accessor runs, then reused
				// by both.
				if (mNextFrame_jfieldId == IntPtr.Zero)
					mNextFrame_jfieldId = JNIEnv.GetFieldID (class_ref, "mNextFrame", "Lorg/jalmerel/map/Viewport;");
				// GetObjectField returns a JNI local reference, and TransferLocalRef hands it to
				// the returned wrapper so that the local reference is released rather than leaked;
				// a null Java field gives a null result.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (JNIEnv.GetObjectField (Handle, mNextFrame_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mNextFrame_jfieldId == IntPtr.Zero)
					mNextFrame_jfieldId = JNIEnv.GetFieldID (class_ref, "mNextFrame", "Lorg/jalmerel/map/Viewport;");
				// SetField needs a JNI handle, so the managed value is turned into a new local
				// reference; a null value gives a zero handle, which stores Java null.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mNextFrame_jfieldId, local_value);
				} finally {
					// The local reference is deleted in finally so it is released even if SetField
					// throws, because local references are a limited per-frame resource.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Holds the JNI class reference that FindClass fills in on first use; it hides the base
		/// Viewport field so this type keeps its own class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method and field lookup in this type resolves against this class, so IDs come from
		/// ViewController and not from the Viewport base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/map/ViewController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java and managed types at which calls stop
		/// dispatching virtually; the members below compare GetType() against ThresholdType to
		/// choose the call form.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewController); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the new wrapper takes
		/// ownership of the passed reference.
		/// </summary>
		protected ViewController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe ViewController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java side already created this object and attached the
			// peer, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// Java type. This lets Java calls on it reach the managed overrides.
				if (GetType () != typeof (ViewController)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the instance created
					// above, completing the two-step creation.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Only an exact ViewController reaches this branch; it calls the Java no-argument
				// constructor, whose descriptor "()V" means no parameters and a void return.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getMapViewCenter;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java uses for getMapViewCenter, building it once and reusing
		/// it afterwards. The Register attribute on the property getter names this method, so it is
		/// reached through that name rather than called directly here; that is why the
		/// unused-member warning is silenced.
		/// </summary>
		static Delegate GetGetMapViewCenterHandler ()
		{
			if (cb_getMapViewCenter == null)
				cb_getMapViewCenter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMapViewCenter);
			return cb_getMapViewCenter;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides the property. DoNotTransfer is used
		/// because the JNI call owns native__this, so the peer lookup must not delete it.
		/// </summary>
		static float n_GetMapViewCenter (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.ViewController __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.ViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapViewCenter;
		}
#pragma warning restore 0169

		static Delegate cb_setMapViewCenter_F;
#pragma warning disable 0169
		static Delegate GetSetMapViewCenter_FHandler ()
		{
			if (cb_setMapViewCenter_F == null)
				cb_setMapViewCenter_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMapViewCenter_F);
			return cb_setMapViewCenter_F;
		}

		/// <summary>
		/// Called from Java for setMapViewCenter(float) and forwards the float to the managed
		/// property setter, which a subclass may override.
		/// </summary>
		static void n_SetMapViewCenter_F (IntPtr jnienv, IntPtr native__this, float pivotY)
		{
			global::Org.Jalmerel.Map.ViewController __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.ViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MapViewCenter = pivotY;
		}
#pragma warning restore 0169

		static IntPtr id_getMapViewCenter;
		static IntPtr id_setMapViewCenter_F;
		/// <summary>
		/// Wraps the Java getter and setter pair; the "()F" descriptor returns a float and "(F)V"
		/// takes a float and returns nothing.
		/// </summary>
		public unsafe virtual float MapViewCenter {
			[Register ("getMapViewCenter", "()F", "GetGetMapViewCenterHandler")]
			get {
				if (id_getMapViewCenter == IntPtr.Zero)
					id_getMapViewCenter = JNIEnv.GetMethodID (class_ref, "getMapViewCenter", "()F");
				try {
					// When GetType() is exactly ViewController, a normal virtual call is made. For
					// a subclass, for example one overriding MapViewCenter and reading
					// base.MapViewCenter, a virtual call would reach the Java override, come back
					// through n_GetMapViewCenter and loop. The non-virtual call runs
					// ViewController's own Java code instead.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getMapViewCenter);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapViewCenter", "()F"));
				} finally {
				}
			}
			[Register ("setMapViewCenter", "(F)V", "GetSetMapViewCenter_FHandler")]
			set {
				if (id_setMapViewCenter_F == IntPtr.Zero)
					id_setMapViewCenter_F = JNIEnv.GetMethodID (class_ref, "setMapViewCenter", "(F)V");
				// stackalloc keeps the argument block on the stack for just this call. Slots must
				// follow the order and types of the JNI descriptor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMapViewCenter_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapViewCenter", "(F)V"), __args);
				} finally {
				}
			}
		}

		static IntPtr id_getSyncViewport;
		/// <summary>
		/// Unlike the other members, this getter is not virtual and always makes a plain virtual
		/// Java call, without the ThresholdType check.
		/// </summary>
		public unsafe global::Org.Jalmerel.Map.Viewport SyncViewport {
			[Register ("getSyncViewport", "()Lorg/jalmerel/map/Viewport;", "GetGetSyncViewportHandler")]
			get {
				if (id_getSyncViewport == IntPtr.Zero)
					id_getSyncViewport = JNIEnv.GetMethodID (class_ref, "getSyncViewport", "()Lorg/jalmerel/map/Viewport;");
				try {
					// The returned local reference is handed to the wrapper with TransferLocalRef,
					// so it is released after the wrapper takes it.
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (JNIEnv.CallObjectMethod  (Handle, id_getSyncViewport), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_applyRotation_DDFLorg_jalmerel_core_Point_;
		/// <summary>
		/// Static Java method: the descriptor "(DDFLorg/jalmerel/core/Point;)V" decodes to double,
		/// double, float and a Point object, returning void; the four JValue slots below follow
		/// that order.
		/// </summary>
		[Register ("applyRotation", "(DDFLorg/jalmerel/core/Point;)V", "")]
		public unsafe static void ApplyRotation (double mx, double my, float bearing, global::Org.Jalmerel.Core.Point @out)
		{
			if (id_applyRotation_DDFLorg_jalmerel_core_Point_ == IntPtr.Zero)
				id_applyRotation_DDFLorg_jalmerel_core_Point_ = JNIEnv.GetStaticMethodID (class_ref, "applyRotation", "(DDFLorg/jalmerel/core/Point;)V");
			try {
				// Each JValue constructor overload stores the value in the slot type JNI expects,
				// so mx and my must stay double and bearing float to match D, D, F.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (mx);
				__args [1] = new JValue (my);
				__args [2] = new JValue (bearing);
				__args [3] = new JValue (@out);
				// A static call needs the class reference, not an instance Handle, together with
				// the static method ID.
				JNIEnv.CallStaticVoidMethod (class_ref, id_applyRotation_DDFLorg_jalmerel_core_Point_, __args);
			} finally {
				// Keeps the managed Point alive until the Java call returns, so its Java handle,
				// copied into the argument slot, cannot be collected or finalized mid-call.
				GC.KeepAlive (@out);
			}
		}

		static Delegate cb_getSyncMapPosition_Lorg_jalmerel_core_MapPosition_;
#pragma warning disable 0169
		static Delegate GetGetSyncMapPosition_Lorg_jalmerel_core_MapPosition_Handler ()
		{
			if (cb_getSyncMapPosition_Lorg_jalmerel_core_MapPosition_ == null)
				cb_getSyncMapPosition_Lorg_jalmerel_core_MapPosition_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetSyncMapPosition_Lorg_jalmerel_core_MapPosition_);
			return cb_getSyncMapPosition_Lorg_jalmerel_core_MapPosition_;
		}

		/// <summary>
		/// Java passes the MapPosition argument as a raw handle; it is wrapped with DoNotTransfer
		/// because the caller still owns that reference.
		/// </summary>
		static bool n_GetSyncMapPosition_Lorg_jalmerel_core_MapPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mapPosition)
		{
			global::Org.Jalmerel.Map.ViewController __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.ViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapPosition mapPosition = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_mapPosition, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetSyncMapPosition (mapPosition);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getSyncMapPosition_Lorg_jalmerel_core_MapPosition_;
		/// <summary>
		/// Descriptor "(Lorg/jalmerel/core/MapPosition;)Z" takes one MapPosition and returns a Java
		/// boolean, which JNI maps to the C# bool returned here.
		/// </summary>
		[Register ("getSyncMapPosition", "(Lorg/jalmerel/core/MapPosition;)Z", "GetGetSyncMapPosition_Lorg_jalmerel_core_MapPosition_Handler")]
		public unsafe virtual bool GetSyncMapPosition (global::Org.Jalmerel.Core.MapPosition mapPosition)
		{
			if (id_getSyncMapPosition_Lorg_jalmerel_core_MapPosition_ == IntPtr.Zero)
				id_getSyncMapPosition_Lorg_jalmerel_core_MapPosition_ = JNIEnv.GetMethodID (class_ref, "getSyncMapPosition", "(Lorg/jalmerel/core/MapPosition;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (mapPosition);
				bool __ret;
				// Same dispatch rule as the property getter: virtual for exact ViewController,
				// non-virtual for subclasses to avoid re-entering the managed override.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_getSyncMapPosition_Lorg_jalmerel_core_MapPosition_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSyncMapPosition", "(Lorg/jalmerel/core/MapPosition;)Z"), __args);
				return __ret;
			} finally {
				// Keeps the argument's managed wrapper alive across the JNI call so the handle
				// placed in the JValue stays valid.
				GC.KeepAlive (mapPosition);
			}
		}

		static Delegate cb_getSyncViewport_Lorg_jalmerel_map_Viewport_;
#pragma warning disable 0169
		static Delegate GetGetSyncViewport_Lorg_jalmerel_map_Viewport_Handler ()
		{
			if (cb_getSyncViewport_Lorg_jalmerel_map_Viewport_ == null)
				cb_getSyncViewport_Lorg_jalmerel_map_Viewport_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetSyncViewport_Lorg_jalmerel_map_Viewport_);
			return cb_getSyncViewport_Lorg_jalmerel_map_Viewport_;
		}

		/// <summary>
		/// Java passes the Viewport argument as a raw handle; the wrapper lookup uses DoNotTransfer
		/// because the caller still owns that reference.
		/// </summary>
		static bool n_GetSyncViewport_Lorg_jalmerel_map_Viewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Org.Jalmerel.Map.ViewController __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.ViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Map.Viewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (native_v, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetSyncViewport (v);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overloads the no-argument getSyncViewport; the two share a Java name and differ only by
		/// descriptor, so each has its own ID and handler field.
		/// </summary>
		static IntPtr id_getSyncViewport_Lorg_jalmerel_map_Viewport_;
		[Register ("getSyncViewport", "(Lorg/jalmerel/map/Viewport;)Z", "GetGetSyncViewport_Lorg_jalmerel_map_Viewport_Handler")]
		public unsafe virtual bool GetSyncViewport (global::Org.Jalmerel.Map.Viewport v)
		{
			if (id_getSyncViewport_Lorg_jalmerel_map_Viewport_ == IntPtr.Zero)
				id_getSyncViewport_Lorg_jalmerel_map_Viewport_ = JNIEnv.GetMethodID (class_ref, "getSyncViewport", "(Lorg/jalmerel/map/Viewport;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (v);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_getSyncViewport_Lorg_jalmerel_map_Viewport_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSyncViewport", "(Lorg/jalmerel/map/Viewport;)Z"), __args);
				return __ret;
			} finally {
				GC.KeepAlive (v);
			}
		}

		static Delegate cb_moveMap_FF;
#pragma warning disable 0169
		static Delegate GetMoveMap_FFHandler ()
		{
			if (cb_moveMap_FF == null)
				cb_moveMap_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_MoveMap_FF);
			return cb_moveMap_FF;
		}

		/// <summary>
		/// Called from Java for moveMap(float, float) and forwards both floats to the managed
		/// MoveMap, which a subclass may override.
		/// </summary>
		static void n_MoveMap_FF (IntPtr jnienv, IntPtr native__this, float mx, float my)
		{
			global::Org.Jalmerel.Map.ViewController __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.ViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MoveMap (mx, my);
		}
#pragma warning restore 0169

		static IntPtr id_moveMap_FF;
		/// <summary>
		/// "(FF)V" means two float arguments and no return value; the JValue slots take mx first,
		/// then my.
		/// </summary>
		[Register ("moveMap", "(FF)V", "GetMoveMap_FFHandler")]
		public unsafe virtual void MoveMap (float mx, float my)
		{
			if (id_moveMap_FF == IntPtr.Zero)
				id_moveMap_FF = JNIEnv.GetMethodID (class_ref, "moveMap", "(FF)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (mx);
				__args [1] = new JValue (my);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_moveMap_FF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moveMap", "(FF)V"), __args);
			} finally {
			}
		}

		static Delegate cb_rollMap_F;
#pragma warning disable 0169
		static Delegate GetRollMap_FHandler ()
		{
			if (cb_rollMap_F == null)
				cb_rollMap_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_RollMap_F);
			return cb_rollMap_F;
		}

		/// <summary>
		/// Called from Java for rollMap(float) and forwards the float to the managed RollMap, which
		/// a subclass may override.
		/// </summary>
		static void n_RollMap_F (IntPtr jnienv, IntPtr native__this, float move)
		{
			global::Org.Jalmerel.Map.ViewController __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.ViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RollMap (move);
		}
#pragma warning restore 0169

		static IntPtr id_rollMap_F;
		/// <summary>
		/// "(F)V" means one float argument and no return value; the single slot carries move.
		/// </summary>
		[Register ("rollMap", "(F)V", "GetRollMap_FHandler")]
		public unsafe virtual void RollMap (float move)
		{
			if (id_rollMap_F == IntPtr.Zero)
				id_rollMap_F = JNIEnv.GetMethodID (class_ref, "rollMap", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (move);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_rollMap_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rollMap", "(F)V"), __args);
			} finally {
			}
		}

		static Delegate cb_rotateMap_DFF;
#pragma warning disable 0169
		static Delegate GetRotateMap_DFFHandler ()
		{
			if (cb_rotateMap_DFF == null)
				cb_rotateMap_DFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, float, float>) n_RotateMap_DFF);
			return cb_rotateMap_DFF;
		}

		/// <summary>
		/// The callback signature must mirror the Java descriptor, so radians arrives as double
		/// while both pivots arrive as float.
		/// </summary>
		static void n_RotateMap_DFF (IntPtr jnienv, IntPtr native__this, double radians, float pivotX, float pivotY)
		{
			global::Org.Jalmerel.Map.ViewController __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.ViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RotateMap (radians, pivotX, pivotY);
		}
#pragma warning restore 0169

		static IntPtr id_rotateMap_DFF;
		/// <summary>
		/// "(DFF)V" is one double followed by two floats. Passing radians as a float would build a
		/// float JValue and break the argument layout JNI reads.
		/// </summary>
		[Register ("rotateMap", "(DFF)V", "GetRotateMap_DFFHandler")]
		public unsafe virtual void RotateMap (double radians, float pivotX, float pivotY)
		{
			if (id_rotateMap_DFF == IntPtr.Zero)
				id_rotateMap_DFF = JNIEnv.GetMethodID (class_ref, "rotateMap", "(DFF)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (radians);
				__args [1] = new JValue (pivotX);
				__args [2] = new JValue (pivotY);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_rotateMap_DFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rotateMap", "(DFF)V"), __args);
			} finally {
			}
		}

		static Delegate cb_scaleMap_FFF;
#pragma warning disable 0169
		static Delegate GetScaleMap_FFFHandler ()
		{
			if (cb_scaleMap_FFF == null)
				cb_scaleMap_FFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, bool>) n_ScaleMap_FFF);
			return cb_scaleMap_FFF;
		}

		/// <summary>
		/// Called from Java for scaleMap; the managed override's bool result is returned to Java as
		/// the jboolean result.
		/// </summary>
		static bool n_ScaleMap_FFF (IntPtr jnienv, IntPtr native__this, float scale, float pivotX, float pivotY)
		{
			global::Org.Jalmerel.Map.ViewController __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.ViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ScaleMap (scale, pivotX, pivotY);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_scaleMap_FFF;
		/// <summary>
		/// Returns the Java boolean from scaleMap(float, float, float); the three float slots go
		/// scale, pivotX, pivotY.
		/// </summary>
		[Register ("scaleMap", "(FFF)Z", "GetScaleMap_FFFHandler")]
		public unsafe virtual bool ScaleMap (float scale, float pivotX, float pivotY)
		{
			if (id_scaleMap_FFF == IntPtr.Zero)
				id_scaleMap_FFF = JNIEnv.GetMethodID (class_ref, "scaleMap", "(FFF)Z");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (scale);
				__args [1] = new JValue (pivotX);
				__args [2] = new JValue (pivotY);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_scaleMap_FFF, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleMap", "(FFF)Z"), __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_setMapPosition_Lorg_jalmerel_core_MapPosition_;
#pragma warning disable 0169
		static Delegate GetSetMapPosition_Lorg_jalmerel_core_MapPosition_Handler ()
		{
			if (cb_setMapPosition_Lorg_jalmerel_core_MapPosition_ == null)
				cb_setMapPosition_Lorg_jalmerel_core_MapPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapPosition_Lorg_jalmerel_core_MapPosition_);
			return cb_setMapPosition_Lorg_jalmerel_core_MapPosition_;
		}

		/// <summary>
		/// Called from Java for setMapPosition; the MapPosition handle is wrapped with
		/// DoNotTransfer because the caller still owns it.
		/// </summary>
		static void n_SetMapPosition_Lorg_jalmerel_core_MapPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mapPosition)
		{
			global::Org.Jalmerel.Map.ViewController __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.ViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapPosition mapPosition = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_mapPosition, JniHandleOwnership.DoNotTransfer);
			__this.SetMapPosition (mapPosition);
		}
#pragma warning restore 0169

		static IntPtr id_setMapPosition_Lorg_jalmerel_core_MapPosition_;
		/// <summary>
		/// Takes one MapPosition and returns void, per "(Lorg/jalmerel/core/MapPosition;)V".
		/// </summary>
		[Register ("setMapPosition", "(Lorg/jalmerel/core/MapPosition;)V", "GetSetMapPosition_Lorg_jalmerel_core_MapPosition_Handler")]
		public unsafe virtual void SetMapPosition (global::Org.Jalmerel.Core.MapPosition mapPosition)
		{
			if (id_setMapPosition_Lorg_jalmerel_core_MapPosition_ == IntPtr.Zero)
				id_setMapPosition_Lorg_jalmerel_core_MapPosition_ = JNIEnv.GetMethodID (class_ref, "setMapPosition", "(Lorg/jalmerel/core/MapPosition;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (mapPosition);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMapPosition_Lorg_jalmerel_core_MapPosition_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapPosition", "(Lorg/jalmerel/core/MapPosition;)V"), __args);
			} finally {
				// Keeps mapPosition reachable until the Java call has finished using its handle.
				GC.KeepAlive (mapPosition);
			}
		}

		static Delegate cb_setRoll_D;
#pragma warning disable 0169
		static Delegate GetSetRoll_DHandler ()
		{
			if (cb_setRoll_D == null)
				cb_setRoll_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetRoll_D);
			return cb_setRoll_D;
		}

		static void n_SetRoll_D (IntPtr jnienv, IntPtr native__this, double degree)
		{
			global::Org.Jalmerel.Map.ViewController __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.ViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRoll (degree);
		}
#pragma warning restore 0169

		static IntPtr id_setRoll_D;
		/// <summary>
		/// SetRoll and SetRotation share the "(D)V" descriptor, so only the Java method name tells
		/// them apart; each has its own cached ID and handler.
		/// </summary>
		[Register ("setRoll", "(D)V", "GetSetRoll_DHandler")]
		public unsafe virtual void SetRoll (double degree)
		{
			if (id_setRoll_D == IntPtr.Zero)
				id_setRoll_D = JNIEnv.GetMethodID (class_ref, "setRoll", "(D)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (degree);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRoll_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRoll", "(D)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setRotation_D;
#pragma warning disable 0169
		static Delegate GetSetRotation_DHandler ()
		{
			if (cb_setRotation_D == null)
				cb_setRotation_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetRotation_D);
			return cb_setRotation_D;
		}

		static void n_SetRotation_D (IntPtr jnienv, IntPtr native__this, double degree)
		{
			global::Org.Jalmerel.Map.ViewController __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.ViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRotation (degree);
		}
#pragma warning restore 0169

		static IntPtr id_setRotation_D;
		/// <summary>
		/// Like SetRoll, passes a single double; the Java method name "setRotation" selects the
		/// target method.
		/// </summary>
		[Register ("setRotation", "(D)V", "GetSetRotation_DHandler")]
		public unsafe virtual void SetRotation (double degree)
		{
			if (id_setRotation_D == IntPtr.Zero)
				id_setRotation_D = JNIEnv.GetMethodID (class_ref, "setRotation", "(D)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (degree);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRotation_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRotation", "(D)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setTilt_F;
#pragma warning disable 0169
		static Delegate GetSetTilt_FHandler ()
		{
			if (cb_setTilt_F == null)
				cb_setTilt_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool>) n_SetTilt_F);
			return cb_setTilt_F;
		}

		/// <summary>
		/// Called from Java for setTilt; it forwards the float to the managed SetTilt and returns
		/// its bool result to Java.
		/// </summary>
		static bool n_SetTilt_F (IntPtr jnienv, IntPtr native__this, float tilt)
		{
			global::Org.Jalmerel.Map.ViewController __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.ViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetTilt (tilt);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setTilt_F;
		/// <summary>
		/// "(F)Z" takes one float and returns a Java boolean, which is returned unchanged.
		/// </summary>
		[Register ("setTilt", "(F)Z", "GetSetTilt_FHandler")]
		public unsafe virtual bool SetTilt (float tilt)
		{
			if (id_setTilt_F == IntPtr.Zero)
				id_setTilt_F = JNIEnv.GetMethodID (class_ref, "setTilt", "(F)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tilt);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_setTilt_F, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTilt", "(F)Z"), __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_setViewSize_II;
#pragma warning disable 0169
		static Delegate GetSetViewSize_IIHandler ()
		{
			if (cb_setViewSize_II == null)
				cb_setViewSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetViewSize_II);
			return cb_setViewSize_II;
		}

		/// <summary>
		/// Called from Java for setViewSize; the width and height ints are forwarded unchanged to
		/// the managed SetViewSize.
		/// </summary>
		static void n_SetViewSize_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Org.Jalmerel.Map.ViewController __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.ViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetViewSize (width, height);
		}
#pragma warning restore 0169

		static IntPtr id_setViewSize_II;
		/// <summary>
		/// "(II)V" means two Java ints, so the slots hold width first and height second, each as a
		/// 32-bit int.
		/// </summary>
		[Register ("setViewSize", "(II)V", "GetSetViewSize_IIHandler")]
		public unsafe virtual void SetViewSize (int width, int height)
		{
			if (id_setViewSize_II == IntPtr.Zero)
				id_setViewSize_II = JNIEnv.GetMethodID (class_ref, "setViewSize", "(II)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (width);
				__args [1] = new JValue (height);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setViewSize_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViewSize", "(II)V"), __args);
			} finally {
			}
		}

		static Delegate cb_tiltMap_F;
#pragma warning disable 0169
		static Delegate GetTiltMap_FHandler ()
		{
			if (cb_tiltMap_F == null)
				cb_tiltMap_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool>) n_TiltMap_F);
			return cb_tiltMap_F;
		}

		/// <summary>
		/// Called from Java for tiltMap; it forwards the float to the managed TiltMap and returns
		/// its bool result to Java.
		/// </summary>
		static bool n_TiltMap_F (IntPtr jnienv, IntPtr native__this, float move)
		{
			global::Org.Jalmerel.Map.ViewController __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.ViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.TiltMap (move);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_tiltMap_F;
		/// <summary>
		/// Same shape as SetTilt, "(F)Z", but resolves the Java method tiltMap instead.
		/// </summary>
		[Register ("tiltMap", "(F)Z", "GetTiltMap_FHandler")]
		public unsafe virtual bool TiltMap (float move)
		{
			if (id_tiltMap_F == IntPtr.Zero)
				id_tiltMap_F = JNIEnv.GetMethodID (class_ref, "tiltMap", "(F)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (move);
				bool __ret;
				// Virtual dispatch for exact ViewController, non-virtual for subclasses, as in
				// every other overridable member here.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_tiltMap_F, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tiltMap", "(F)Z"), __args);
				return __ret;
			} finally {
			}
		}

	}
}
