/*
 * Wraps the Java class org/jalmerel/event/EventDispatcher so managed code can call its bind, fire
 * and unbind methods and read or write its mListeners field, and so Java can call back into
 * managed overrides. Each Java method has a static method ID that is looked up on first use from
 * class_ref and then reused. Each also has a static n_ callback that Java reaches through the
 * Get...Handler delegate named in its Register attribute. Managed calls turn the arguments into
 * JNI local references, invoke the Java method, and delete those references in finally blocks.
 * Tell is abstract, so a Java call to tell can only land in a subclass override through n_Tell.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.Jalmerel.Utils.Pool;

namespace Org.Jalmerel.Event
{
	/// <summary>
	/// Maps this type to the existing Java class; DoNotGenerateAcw means no Java wrapper class is
	/// produced for it, so the Java type must already exist at run time.
	/// </summary>
	[Register("org/jalmerel/event/EventDispatcher", DoNotGenerateAcw=true)]
	[JavaTypeParameters (new string[] {"E extends org.jalmerel.event.EventListener", "T"})]
	public abstract class EventDispatcher : Java.Lang.Object
	{
		// Listener and data are typed as Java.Lang.Object because the Java type parameters E and T
		// have no managed counterpart here. Subclasses supply the body, and n_Tell routes Java
		// calls to it.
		[Register ("tell", "(Lorg/jalmerel/event/EventListener;Lorg/jalmerel/event/Event;Ljava/lang/Object;)V", "GetTell_Lorg_jalmerel_event_EventListener_Lorg_jalmerel_event_Event_Ljava_lang_Object_Handler")]
		public abstract void Tell (Java.Lang.Object p0, Event p1, Java.Lang.Object p2);

		// JNI field ID for mListeners; it is zero until the getter or setter first resolves it,
		// and both accessors share it afterwards.
		static IntPtr mListeners_jfieldId;

		[Register ("mListeners")]
		protected unsafe global::Org.Jalmerel.Utils.Pool.LList MListeners {
			get {
				if (mListeners_jfieldId == IntPtr.Zero)
					mListeners_jfieldId = JNIEnv.GetFieldID (class_ref, "mListeners", "Lorg/jalmerel/utils/pool/LList;");
				// GetObjectField returns a new local reference, and TransferLocalRef hands it to
				// the wrapper, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.LList> (JNIEnv.GetObjectField (Handle, mListeners_jfieldId), JniHandleOwnership.TransferLocalRef);
			} 
        	set  {
			if (mListeners_jfieldId == IntPtr.Zero)
				mListeners_jfieldId = JNIEnv.GetFieldID (class_ref, "mListeners", "Lorg/jalmerel/utils/pool/LList;");
			// The local reference only lives for the SetField call; the Java field keeps its own
			// reference to the object after the finally block deletes this one.
			IntPtr value_lref = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, mListeners_jfieldId, value_lref);
			} finally {
				JNIEnv.DeleteLocalRef (value_lref);
			}
		}
	}
		
		// Global handle to the Java class, filled on the first access to class_ref; new hides the
		// base member of the same name.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass with a ref argument only looks the class up while java_class_handle is
				// still zero.
				return JNIEnv.FindClass ("org/jalmerel/event/EventDispatcher", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType mark where the Java type ends; Bind, Fire and Unbind
		// compare GetType() against ThresholdType to choose a virtual or a non-virtual Java call.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EventDispatcher); }
		}

		// Wraps an existing Java object; transfer says whether this wrapper takes over
		// javaReference.
		protected EventDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public EventDispatcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime builds this wrapper for an object Java
			// created, and making a second Java instance must be avoided.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java peer class, so the instance is created
				// from GetType() with the no-argument constructor signature.
				if (GetType () != typeof (EventDispatcher)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		static Delegate cb_bind_Lorg_jalmerel_event_EventListener_;
#pragma warning disable 0169
		// Named in the Register attribute on Bind; it builds the delegate wrapping n_Bind on the
		// first request and returns the cached one after that.
		static Delegate GetBind_Lorg_jalmerel_event_EventListener_Handler ()
		{
			if (cb_bind_Lorg_jalmerel_event_EventListener_ == null)
				cb_bind_Lorg_jalmerel_event_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Bind_Lorg_jalmerel_event_EventListener_);
			return cb_bind_Lorg_jalmerel_event_EventListener_;
		}

		// JNI entry for bind: jnienv and native__this come first, as in any JNI native method.
		// Both handles belong to the Java caller, so they are wrapped with DoNotTransfer before
		// the virtual Bind runs.
		static void n_Bind_Lorg_jalmerel_event_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Jalmerel.Event.EventDispatcher __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.EventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object listener = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_listener, JniHandleOwnership.DoNotTransfer);
			 __this.Bind (listener);
		}
#pragma warning restore 0169

		static IntPtr id_bind_Lorg_jalmerel_event_EventListener_;
		// Passes the listener to Java bind through a one-element argument array allocated on the
		// stack.
		[Register ("bind", "(Lorg/jalmerel/event/EventListener;)V", "GetBind_Lorg_jalmerel_event_EventListener_Handler")]
		public virtual unsafe void Bind (global::Java.Lang.Object listener)
		{
			if (id_bind_Lorg_jalmerel_event_EventListener_ == IntPtr.Zero)
				id_bind_Lorg_jalmerel_event_EventListener_ = JNIEnv.GetMethodID (class_ref, "bind", "(Lorg/jalmerel/event/EventListener;)V");
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_listener);
				// For an EventDispatcherInvoker, GetType() and ThresholdType are both
				// EventDispatcherInvoker, so a virtual call lets Java pick the override. For a
				// managed subclass they differ, so the call is non-virtual against ThresholdClass;
				// a managed override that calls base.Bind then reaches the Java code instead of
				// looping back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_bind_Lorg_jalmerel_event_EventListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bind", "(Lorg/jalmerel/event/EventListener;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_listener);
			}
		}


		static Delegate cb_fire_Lorg_jalmerel_event_Event_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetFire_Lorg_jalmerel_event_Event_Ljava_lang_Object_Handler ()
		{
			if (cb_fire_Lorg_jalmerel_event_Event_Ljava_lang_Object_ == null)
				cb_fire_Lorg_jalmerel_event_Event_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Fire_Lorg_jalmerel_event_Event_Ljava_lang_Object_);
			return cb_fire_Lorg_jalmerel_event_Event_Ljava_lang_Object_;
		}

		// JNI entry for fire: it unwraps e and data without taking ownership and calls the virtual
		// Fire.
		static void n_Fire_Lorg_jalmerel_event_Event_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_data)
		{
			global::Org.Jalmerel.Event.EventDispatcher __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.EventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Event.Event e = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.Event> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			 __this.Fire (e, data);
		}
#pragma warning restore 0169

		static IntPtr id_fire_Lorg_jalmerel_event_Event_Ljava_lang_Object_;
		[Register ("fire", "(Lorg/jalmerel/event/Event;Ljava/lang/Object;)V", "GetFire_Lorg_jalmerel_event_Event_Ljava_lang_Object_Handler")]
		public virtual unsafe void Fire (global::Org.Jalmerel.Event.Event e, global::Java.Lang.Object data)
		{
			if (id_fire_Lorg_jalmerel_event_Event_Ljava_lang_Object_ == IntPtr.Zero)
				id_fire_Lorg_jalmerel_event_Event_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "fire", "(Lorg/jalmerel/event/Event;Ljava/lang/Object;)V");
			IntPtr native_data = JNIEnv.ToLocalJniHandle (data);
			try {
				JValue* __args = stackalloc JValue [2];
				// e is passed through its wrapper's existing handle, so only data gets a local
				// reference that has to be deleted.
				__args [0] = new JValue (e);
				__args [1] = new JValue (native_data);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fire_Lorg_jalmerel_event_Event_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fire", "(Lorg/jalmerel/event/Event;Ljava/lang/Object;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}


		static Delegate cb_tell_Lorg_jalmerel_event_EventListener_Lorg_jalmerel_event_Event_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetTell_Lorg_jalmerel_event_EventListener_Lorg_jalmerel_event_Event_Ljava_lang_Object_Handler ()
		{
			if (cb_tell_Lorg_jalmerel_event_EventListener_Lorg_jalmerel_event_Event_Ljava_lang_Object_ == null)
				cb_tell_Lorg_jalmerel_event_EventListener_Lorg_jalmerel_event_Event_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Tell_Lorg_jalmerel_event_EventListener_Lorg_jalmerel_event_Event_Ljava_lang_Object_);
			return cb_tell_Lorg_jalmerel_event_EventListener_Lorg_jalmerel_event_Event_Ljava_lang_Object_;
		}

		// The only path by which a Java call to tell reaches the abstract Tell. It unwraps the
		// listener, the event and the data, then dispatches to the subclass override.
		static void n_Tell_Lorg_jalmerel_event_EventListener_Lorg_jalmerel_event_Event_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Jalmerel.Event.EventDispatcher __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.EventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Event.Event p1 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.Event> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			 __this.Tell (p0, p1, p2);
		}
#pragma warning restore 0169

		static Delegate cb_unbind_Lorg_jalmerel_event_EventListener_;
#pragma warning disable 0169
		static Delegate GetUnbind_Lorg_jalmerel_event_EventListener_Handler ()
		{
			if (cb_unbind_Lorg_jalmerel_event_EventListener_ == null)
				cb_unbind_Lorg_jalmerel_event_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Unbind_Lorg_jalmerel_event_EventListener_);
			return cb_unbind_Lorg_jalmerel_event_EventListener_;
		}

		static void n_Unbind_Lorg_jalmerel_event_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Jalmerel.Event.EventDispatcher __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.EventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object listener = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_listener, JniHandleOwnership.DoNotTransfer);
			 __this.Unbind (listener);
		}
#pragma warning restore 0169

		static IntPtr id_unbind_Lorg_jalmerel_event_EventListener_;
		// Same pattern as Bind, calling Java unbind with the listener.
		[Register ("unbind", "(Lorg/jalmerel/event/EventListener;)V", "GetUnbind_Lorg_jalmerel_event_EventListener_Handler")]
		public virtual unsafe void Unbind (global::Java.Lang.Object listener)
		{
			if (id_unbind_Lorg_jalmerel_event_EventListener_ == IntPtr.Zero)
				id_unbind_Lorg_jalmerel_event_EventListener_ = JNIEnv.GetMethodID (class_ref, "unbind", "(Lorg/jalmerel/event/EventListener;)V");
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_listener);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unbind_Lorg_jalmerel_event_EventListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unbind", "(Lorg/jalmerel/event/EventListener;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_listener);
			}
		}

	}
}
