/*
 * Exposes a Java map-event layer to .NET, so .NET code can switch its move, rotation, tilt and
 * zoom handling and its fix-on-center setting, and Java can reach .NET overrides of those methods.
 * Calls from .NET into Java go through AbstractMapEventLayerInvoker, which forwards each method
 * over JNI using a method ID cached on first use. Calls from Java into .NET go the other way. The
 * runtime obtains a delegate from the Get...Handler named in each Register attribute, and the n_
 * method wrapped by that delegate finds the managed peer for the Java handle and calls its
 * override. Delegates, method IDs and the class reference all live in static fields, filled
 * lazily.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/AbstractMapEventLayer", DoNotGenerateAcw=true)]
	public abstract class AbstractMapEventLayer : global::Org.Jalmerel.Layers.Layer {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='enableMove' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableMove", "(Z)V", "GetEnableMove_ZHandler")]
		public abstract void EnableMove (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='enableRotation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableRotation", "(Z)V", "GetEnableRotation_ZHandler")]
		public abstract void EnableRotation (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='enableTilt' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableTilt", "(Z)V", "GetEnableTilt_ZHandler")]
		public abstract void EnableTilt (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='enableZoom' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableZoom", "(Z)V", "GetEnableZoom_ZHandler")]
		public abstract void EnableZoom (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='moveEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("moveEnabled", "()Z", "GetMoveEnabledHandler")]
		public abstract bool MoveEnabled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='rotationEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("rotationEnabled", "()Z", "GetRotationEnabledHandler")]
		public abstract bool RotationEnabled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='setFixOnCenter' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setFixOnCenter", "(Z)V", "GetSetFixOnCenter_ZHandler")]
		public abstract void SetFixOnCenter (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='tiltEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("tiltEnabled", "()Z", "GetTiltEnabledHandler")]
		public abstract bool TiltEnabled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='zoomEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("zoomEnabled", "()Z", "GetZoomEnabledHandler")]
		public abstract bool ZoomEnabled ();

		/// <summary>
		/// Each cb_ field caches the delegate that one Get...Handler returns, so the native wrapper
		/// around an n_ method is built at most once per method under normal use. Null means not
		/// built yet.
		/// </summary>
		static Delegate cb_enableMove_Z;
		static Delegate cb_enableRotation_Z;
		static Delegate cb_enableTilt_Z;
		static Delegate cb_enableZoom_Z;
		static Delegate cb_setFixOnCenter_Z;
		static Delegate cb_moveEnabled;
		static Delegate cb_rotationEnabled;
		static Delegate cb_tiltEnabled;
		static Delegate cb_zoomEnabled;
#pragma warning disable 0169
		/// <summary>
		/// The runtime binds this delegate to Java's enableMove. Its name must match the third
		/// argument of EnableMove's Register attribute, so renaming either one silently breaks the
		/// link.
		/// </summary>
		static Delegate GetEnableMove_ZHandler ()
		{
			// This check-then-assign has no lock. Concurrent first calls may each create a
			// wrapper, and the last assignment is the one kept.
			if (cb_enableMove_Z == null)
				cb_enableMove_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableMove_Z);
			return cb_enableMove_Z;
		}

		/// <summary>
		/// Java calls this with its JNI environment and the Java object's handle. DoNotTransfer
		/// leaves that reference owned by the caller, so looking up the peer does not release it.
		/// The call to EnableMove is virtual, so the .NET subclass's override runs.
		/// </summary>
		static void n_EnableMove_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Jalmerel.Layers.AbstractMapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.AbstractMapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableMove (p0);
		}

		/// <summary>
		/// Same pattern as GetEnableMove_ZHandler, for enableRotation. An Action with a bool
		/// argument matches the "(Z)V" signature: one boolean parameter and no result.
		/// </summary>
		static Delegate GetEnableRotation_ZHandler ()
		{
			if (cb_enableRotation_Z == null)
				cb_enableRotation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableRotation_Z);
			return cb_enableRotation_Z;
		}

		/// <summary>
		/// Resolves the managed peer and forwards the flag to its EnableRotation override.
		/// </summary>
		static void n_EnableRotation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Jalmerel.Layers.AbstractMapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.AbstractMapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableRotation (p0);
		}

		/// <summary>
		/// Supplies the delegate for enableTilt. It is built once and cached in cb_enableTilt_Z.
		/// </summary>
		static Delegate GetEnableTilt_ZHandler ()
		{
			if (cb_enableTilt_Z == null)
				cb_enableTilt_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableTilt_Z);
			return cb_enableTilt_Z;
		}

		static void n_EnableTilt_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Jalmerel.Layers.AbstractMapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.AbstractMapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableTilt (p0);
		}

		/// <summary>
		/// Supplies the delegate for enableZoom. It is built once and cached in cb_enableZoom_Z.
		/// </summary>
		static Delegate GetEnableZoom_ZHandler ()
		{
			if (cb_enableZoom_Z == null)
				cb_enableZoom_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableZoom_Z);
			return cb_enableZoom_Z;
		}

		static void n_EnableZoom_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Jalmerel.Layers.AbstractMapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.AbstractMapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableZoom (p0);
		}

		/// <summary>
		/// Supplies the delegate for setFixOnCenter. The name matches SetFixOnCenter's Register
		/// attribute.
		/// </summary>
		static Delegate GetSetFixOnCenter_ZHandler ()
		{
			if (cb_setFixOnCenter_Z == null)
				cb_setFixOnCenter_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFixOnCenter_Z);
			return cb_setFixOnCenter_Z;
		}

		static void n_SetFixOnCenter_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Jalmerel.Layers.AbstractMapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.AbstractMapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFixOnCenter (p0);
		}

		/// <summary>
		/// The getters use a Func returning bool because their signature "()Z" takes no arguments
		/// and returns a boolean. The bool returned here goes back to Java as the method's result.
		/// </summary>
		static Delegate GetMoveEnabledHandler ()
		{
			if (cb_moveEnabled == null)
				cb_moveEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MoveEnabled);
			return cb_moveEnabled;
		}

		/// <summary>
		/// Returns the managed override's answer directly to the Java caller.
		/// </summary>
		static bool n_MoveEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.AbstractMapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.AbstractMapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MoveEnabled ();
		}

		static Delegate GetRotationEnabledHandler ()
		{
			if (cb_rotationEnabled == null)
				cb_rotationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RotationEnabled);
			return cb_rotationEnabled;
		}

		static bool n_RotationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.AbstractMapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.AbstractMapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RotationEnabled ();
		}

		static Delegate GetTiltEnabledHandler ()
		{
			if (cb_tiltEnabled == null)
				cb_tiltEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_TiltEnabled);
			return cb_tiltEnabled;
		}

		static bool n_TiltEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.AbstractMapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.AbstractMapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TiltEnabled ();
		}

		static Delegate GetZoomEnabledHandler ()
		{
			if (cb_zoomEnabled == null)
				cb_zoomEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ZoomEnabled);
			return cb_zoomEnabled;
		}

		static bool n_ZoomEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.AbstractMapEventLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.AbstractMapEventLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomEnabled ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the JNI ID of the Java constructor taking a Map. It is looked up only when the
		/// exact bound type is constructed, and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/constructor[@name='AbstractMapEventLayer' and count(parameter)=1 and parameter[1][@type='org.jalmerel.map.Map']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
		public unsafe AbstractMapEventLayer (global::Org.Jalmerel.Map.Map map)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so Handle is normally still zero here. A
			// non-zero Handle means a Java instance already backs this object, and creating
			// another would leave a second Java object unlinked to it.
			if (Handle != IntPtr.Zero)
				return;

			// One slot per Java constructor parameter; the count must match the
			// "(Lorg/jalmerel/map/Map;)V" signature.
			JValue* __args = stackalloc JValue [1];
			// Wraps map's Java reference as the single constructor argument.
			__args [0] = new JValue (map);
			// For a .NET subclass, the Java class to instantiate is the one registered for that
			// subclass, found from GetType(). This lets Java-side calls reach the subclass's
			// overrides. The signature string still selects which Java constructor runs.
			if (GetType () != typeof (AbstractMapEventLayer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two steps. The object is first allocated and attached
				// through SetHandle, then the Java constructor runs. A callback made during
				// construction can therefore already find this managed peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;)V", __args);
				return;
			}

			// Exact-type path: the constructor ID is looked up once and cached in
			// id_ctor_Lorg_jalmerel_map_Map_.
			if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
			// TransferLocalRef hands ownership of the new local reference to this object.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args);
		}

		/// <summary>
		/// Holds the Java class reference that FindClass fills on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref parameter the first time, and
				// later reads reuse it.
				return JNIEnv.FindClass ("org/jalmerel/layers/AbstractMapEventLayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and .NET type this binding stands
		/// for. Subclasses with their own binding override both.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractMapEventLayer); }
		}

		/// <summary>
		/// Used when an existing Java handle is wrapped instead of a new Java object being created.
		/// transfer says whether this peer takes over the given reference.
		/// </summary>
		protected AbstractMapEventLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("org/jalmerel/layers/AbstractMapEventLayer", DoNotGenerateAcw=true)]
	internal class AbstractMapEventLayerInvoker : AbstractMapEventLayer {
		public AbstractMapEventLayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Reports the invoker's own type rather than AbstractMapEventLayer.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractMapEventLayerInvoker); }
		}

		/// <summary>
		/// The method ID is resolved against AbstractMapEventLayer's class, not the object's
		/// runtime class. The virtual JNI call made with it then still reaches the runtime class's
		/// implementation.
		/// </summary>
		static IntPtr id_enableMove_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='enableMove' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableMove", "(Z)V", "GetEnableMove_ZHandler")]
		public override unsafe void EnableMove (bool p0)
		{
			if (id_enableMove_Z == IntPtr.Zero)
				id_enableMove_Z = JNIEnv.GetMethodID (AbstractMapEventLayer.class_ref, "enableMove", "(Z)V");
			// One stack-allocated slot for the single boolean argument. The slot count must equal
			// the parameter count in "(Z)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Casting to Java.Lang.Object reads the peer's Handle property from the base class.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enableMove_Z, __args);
		}

		static IntPtr id_enableRotation_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='enableRotation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableRotation", "(Z)V", "GetEnableRotation_ZHandler")]
		public override unsafe void EnableRotation (bool p0)
		{
			if (id_enableRotation_Z == IntPtr.Zero)
				id_enableRotation_Z = JNIEnv.GetMethodID (AbstractMapEventLayer.class_ref, "enableRotation", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enableRotation_Z, __args);
		}

		static IntPtr id_enableTilt_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='enableTilt' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableTilt", "(Z)V", "GetEnableTilt_ZHandler")]
		public override unsafe void EnableTilt (bool p0)
		{
			if (id_enableTilt_Z == IntPtr.Zero)
				id_enableTilt_Z = JNIEnv.GetMethodID (AbstractMapEventLayer.class_ref, "enableTilt", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enableTilt_Z, __args);
		}

		static IntPtr id_enableZoom_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='enableZoom' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableZoom", "(Z)V", "GetEnableZoom_ZHandler")]
		public override unsafe void EnableZoom (bool p0)
		{
			if (id_enableZoom_Z == IntPtr.Zero)
				id_enableZoom_Z = JNIEnv.GetMethodID (AbstractMapEventLayer.class_ref, "enableZoom", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enableZoom_Z, __args);
		}

		static IntPtr id_setFixOnCenter_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='setFixOnCenter' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setFixOnCenter", "(Z)V", "GetSetFixOnCenter_ZHandler")]
		public override unsafe void SetFixOnCenter (bool p0)
		{
			if (id_setFixOnCenter_Z == IntPtr.Zero)
				id_setFixOnCenter_Z = JNIEnv.GetMethodID (AbstractMapEventLayer.class_ref, "setFixOnCenter", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setFixOnCenter_Z, __args);
		}

		static IntPtr id_moveEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='moveEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("moveEnabled", "()Z", "GetMoveEnabledHandler")]
		public override bool MoveEnabled ()
		{
			// The getters take no arguments, so no argument array is built. Only the method ID is
			// cached.
			if (id_moveEnabled == IntPtr.Zero)
				id_moveEnabled = JNIEnv.GetMethodID (AbstractMapEventLayer.class_ref, "moveEnabled", "()Z");
			// A virtual call, so whichever Java subclass backs this handle supplies the boolean
			// returned.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_moveEnabled);
		}

		static IntPtr id_rotationEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='rotationEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("rotationEnabled", "()Z", "GetRotationEnabledHandler")]
		public override bool RotationEnabled ()
		{
			if (id_rotationEnabled == IntPtr.Zero)
				id_rotationEnabled = JNIEnv.GetMethodID (AbstractMapEventLayer.class_ref, "rotationEnabled", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_rotationEnabled);
		}

		static IntPtr id_tiltEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='tiltEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("tiltEnabled", "()Z", "GetTiltEnabledHandler")]
		public override bool TiltEnabled ()
		{
			if (id_tiltEnabled == IntPtr.Zero)
				id_tiltEnabled = JNIEnv.GetMethodID (AbstractMapEventLayer.class_ref, "tiltEnabled", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_tiltEnabled);
		}

		static IntPtr id_zoomEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='AbstractMapEventLayer']/method[@name='zoomEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("zoomEnabled", "()Z", "GetZoomEnabledHandler")]
		public override bool ZoomEnabled ()
		{
			if (id_zoomEnabled == IntPtr.Zero)
				id_zoomEnabled = JNIEnv.GetMethodID (AbstractMapEventLayer.class_ref, "zoomEnabled", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_zoomEnabled);
		}

	}
}
