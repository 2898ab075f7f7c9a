/*
 * Wraps a Java object that implements the MarkerRendererFactory interface so that .NET code can
 * call its create method. It also lets Java call a .NET implementation's Create through a native
 * callback. The constructor checks the handle against the interface class and keeps a global
 * reference to the object's actual runtime class, which Dispose releases. Create finds the Java
 * method on that class on first use, passes the layer in, and wraps the returned renderer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jalmerel.Layers.Marker {

	[global::Android.Runtime.Register ("org/jalmerel/layers/marker/MarkerRendererFactory", DoNotGenerateAcw=true)]
	internal class IMarkerRendererFactoryInvoker : Java.Lang.Object, IMarkerRendererFactory {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface class.
		/// Method IDs in Create are resolved against it.
		/// </summary>
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMarkerRendererFactoryInvoker); }
		}

		public static new IMarkerRendererFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMarkerRendererFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a wrong type is rejected before
		/// any wrapper exists. It reads java_class_ref, which its static initializer has set by
		/// then.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.layers.marker.MarkerRendererFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after the delete means a second Dispose call does not delete the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMarkerRendererFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies with the current JNI frame. It is
			// promoted to a global reference, and the local one is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_create_Lorg_jalmerel_layers_marker_MarkerLayer_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate on the first request and reuses the same instance on
		/// later requests.
		/// </summary>
		static Delegate GetCreate_Lorg_jalmerel_layers_marker_MarkerLayer_Handler ()
		{
			if (cb_create_Lorg_jalmerel_layers_marker_MarkerLayer_ == null)
				cb_create_Lorg_jalmerel_layers_marker_MarkerLayer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Create_Lorg_jalmerel_layers_marker_MarkerLayer_);
			return cb_create_Lorg_jalmerel_layers_marker_MarkerLayer_;
		}

		/// <summary>
		/// Entry point when Java calls create on a .NET implementation. Both handles are wrapped
		/// with DoNotTransfer because Java still owns them. The result goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Create_Lorg_jalmerel_layers_marker_MarkerLayer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jalmerel.Layers.Marker.IMarkerRendererFactory __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.IMarkerRendererFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Marker.MarkerLayer p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.MarkerLayer> (native_p0, JniHandleOwnership.DoNotTransfer);
			Org.Jalmerel.Layers.Marker.MarkerRenderer __ret = __this.Create (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, because each instance's class_ref may be a different runtime class.
		/// </summary>
		IntPtr id_create_Lorg_jalmerel_layers_marker_MarkerLayer_;
		public unsafe Org.Jalmerel.Layers.Marker.MarkerRenderer Create (Org.Jalmerel.Layers.Marker.MarkerLayer p0)
		{
			if (id_create_Lorg_jalmerel_layers_marker_MarkerLayer_ == IntPtr.Zero)
				id_create_Lorg_jalmerel_layers_marker_MarkerLayer_ = JNIEnv.GetMethodID (class_ref, "create", "(Lorg/jalmerel/layers/marker/MarkerLayer;)Lorg/jalmerel/layers/marker/MarkerRenderer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the local reference from CallObjectMethod to the returned
			// wrapper, so it is not leaked here.
			return global::Java.Lang.Object.GetObject<Org.Jalmerel.Layers.Marker.MarkerRenderer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_create_Lorg_jalmerel_layers_marker_MarkerLayer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The interface's own class, used only by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/jalmerel/layers/marker/MarkerRendererFactory");
	}
}
