/*
 * Declares the managed face of the Java interface org/jalmerel/event/EventListener, which has no
 * members here, plus an invoker that wraps Java objects implementing it. The invoker's constructor
 * checks that the handle is an EventListener instance and throws InvalidCastException if it is
 * not. It then holds a global reference to the object's concrete class as its ThresholdClass until
 * Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Jalmerel.Event {
	[Register ("org/jalmerel/event/EventListener", "", "Org.Jalmerel.Event.IEventListenerInvoker")]
	public partial interface IEventListener : IJavaObject {
	}

	[global::Android.Runtime.Register ("org/jalmerel/event/EventListener", DoNotGenerateAcw=true)]
	internal class IEventListenerInvoker : global::Java.Lang.Object, IEventListener {

		IntPtr class_ref;

		public static IEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Org.Jalmerel.Event.IEventListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.event.EventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deleting it means a later Dispose does not delete the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference, which is promoted to a global one so it
			// stays valid after this call; then the local reference is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEventListenerInvoker); }
		}

		/// <summary>
		/// Resolved once when the type is first used; Validate checks every incoming handle against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/jalmerel/event/EventListener");
	}
}
