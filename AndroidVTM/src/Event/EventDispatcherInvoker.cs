/*
 * Gives the abstract EventDispatcher a concrete wrapper type registered to the same Java class.
 * Its Tell forwards straight to Java tell. Its ThresholdType equals its own type, so the inherited
 * Bind, Fire and Unbind make virtual Java calls.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Jalmerel.Event {
	[global::Android.Runtime.Register ("org/jalmerel/event/EventDispatcher", DoNotGenerateAcw=true)]
	internal class EventDispatcherInvoker : EventDispatcher {

		public EventDispatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		protected override global::System.Type ThresholdType {
			get { return typeof (EventDispatcherInvoker); }
		}


		static IntPtr id_tell_Lorg_jalmerel_event_EventListener_Lorg_jalmerel_event_Event_Ljava_lang_Object_;
		[Register ("tell", "(Lorg/jalmerel/event/EventListener;Lorg/jalmerel/event/Event;Ljava/lang/Object;)V", "GetTell_Lorg_jalmerel_event_EventListener_Lorg_jalmerel_event_Event_Ljava_lang_Object_Handler")]
		public override unsafe void Tell (global::Java.Lang.Object p0, global::Org.Jalmerel.Event.Event p1, global::Java.Lang.Object p2)
		{
			// The method ID is resolved against the base class_ref, because this type has no class
			// handle of its own.
			if (id_tell_Lorg_jalmerel_event_EventListener_Lorg_jalmerel_event_Event_Ljava_lang_Object_ == IntPtr.Zero)
				id_tell_Lorg_jalmerel_event_EventListener_Lorg_jalmerel_event_Event_Ljava_lang_Object_ = JNIEnv.GetMethodID (Org.Jalmerel.Event.EventDispatcher.class_ref, "tell", "(Lorg/jalmerel/event/EventListener;Lorg/jalmerel/event/Event;Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				// p1 goes through its wrapper's handle, so unlike p0 and p2 it has no local
				// reference to delete.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// Always a virtual call, so Java chooses which tell implementation runs.
				JNIEnv.CallVoidMethod  (Handle, id_tell_Lorg_jalmerel_event_EventListener_Lorg_jalmerel_event_Event_Ljava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				// KeepAlive stops the three wrappers from being collected before the Java call has
				// finished with their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

	}
}
