/*
 * Managed IEventListener implementation backed by the Java peer
 * mono/org/jalmerel/event/EventListenerImplementor, which the constructor creates with its
 * no-argument constructor. The interface has no members, so this class carries no other state.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Jalmerel.Event {
	[Register ("mono/org/jalmerel/event/EventListenerImplementor")]
	internal sealed class IEventListenerImplementor : global::Java.Lang.Object, IEventListener {
		public IEventListenerImplementor ()
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/jalmerel/event/EventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		internal static bool __IsEmpty (global::Org.Jalmerel.Event.IEventListenerImplementor value)
		{
			return true;
		}
	}
}
