/*
 * Lets managed code call a Java object that implements DistanceUnitAdapter when no managed class
 * wraps it. The constructor checks that the handle really implements the interface and keeps a
 * global reference to the object's own class. Each member looks up its method ID on that class
 * once per instance and then calls it. The static n_ callbacks run the other way, letting Java
 * call a managed implementation of the interface. Dispose releases the global class reference.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Scalebar {
	[global::Android.Runtime.Register ("org/jalmerel/scalebar/DistanceUnitAdapter", DoNotGenerateAcw=true)]
	internal class IDistanceUnitAdapterInvoker : global::Java.Lang.Object, global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter {

		/// <summary>
		/// Resolved once when the type is initialised; only Validate uses it, to test that a handle
		/// implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/jalmerel/scalebar/DistanceUnitAdapter");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDistanceUnitAdapterInvoker); }
		}

		/// <summary>
		/// Per-instance global reference to the wrapped object's runtime class rather than the
		/// interface, so the method IDs below are looked up on the class that actually implements
		/// them.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Hides Object.GetObject so callers get the result already typed as IDistanceUnitAdapter.
		/// </summary>
		public static new global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that does not implement the interface is
		/// rejected with InvalidCastException, naming its actual class, before any wrapper state
		/// exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.scalebar.DistanceUnitAdapter"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes the field, so a second Dispose does
		/// not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDistanceUnitAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid briefly; promoting it to
			// a global reference keeps it usable for the wrapper's lifetime, and the local copy is
			// then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getMeterRatio;
#pragma warning disable 0169
		static Delegate GetGetMeterRatioHandler ()
		{
			if (cb_getMeterRatio == null)
				cb_getMeterRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMeterRatio);
			return cb_getMeterRatio;
		}

		static double n_GetMeterRatio (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MeterRatio;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are instance fields here because each one depends on this instance's
		/// class_ref.
		/// </summary>
		IntPtr id_getMeterRatio;
		public double MeterRatio {
			get {
				if (id_getMeterRatio == IntPtr.Zero)
					id_getMeterRatio = JNIEnv.GetMethodID (class_ref, "getMeterRatio", "()D");
				return JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getMeterRatio);
			}
		}

		static Delegate cb_getScaleBarValues;
#pragma warning disable 0169
		static Delegate GetGetScaleBarValuesHandler ()
		{
			if (cb_getScaleBarValues == null)
				cb_getScaleBarValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScaleBarValues);
			return cb_getScaleBarValues;
		}

		/// <summary>
		/// Called from Java: copies the managed int array into a new Java int array and returns it.
		/// </summary>
		static IntPtr n_GetScaleBarValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetScaleBarValues ());
		}
#pragma warning restore 0169

		IntPtr id_getScaleBarValues;
		public int[] GetScaleBarValues ()
		{
			if (id_getScaleBarValues == IntPtr.Zero)
				id_getScaleBarValues = JNIEnv.GetMethodID (class_ref, "getScaleBarValues", "()[I");
			// The returned Java int array is copied into a managed int[] and its local reference
			// is released by TransferLocalRef.
			return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getScaleBarValues), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static Delegate cb_getScaleText_I;
#pragma warning disable 0169
		static Delegate GetGetScaleText_IHandler ()
		{
			if (cb_getScaleText_I == null)
				cb_getScaleText_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetScaleText_I);
			return cb_getScaleText_I;
		}

		/// <summary>
		/// Called from Java: passes the int argument through unchanged and converts the managed
		/// string result into a new Java string.
		/// </summary>
		static IntPtr n_GetScaleText_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetScaleText (p0));
		}
#pragma warning restore 0169

		IntPtr id_getScaleText_I;
		public unsafe string GetScaleText (int p0)
		{
			if (id_getScaleText_I == IntPtr.Zero)
				id_getScaleText_I = JNIEnv.GetMethodID (class_ref, "getScaleText", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetString converts the returned Java string to a managed string and, because of
			// TransferLocalRef, deletes the local reference afterwards.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getScaleText_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
