/*
 * Lets .NET code call a Java input-event class, and lets Java call back into managed overrides of
 * its members. Each member first looks up a JNI method ID once and caches it. It then calls Java
 * virtually when the object is exactly this type, or non-virtually against this class when the
 * object is a managed subclass. Each static n_ function is the entry point Java reaches through
 * the delegate built lazily by the handler method named in its Register attribute. That entry
 * point finds the managed wrapper for the Java object and runs the managed member. All cached IDs
 * and delegates are static, shared by every instance.
 */
using System;
using Android.Runtime;
using Android.Views;
using Copy = Org.Jalmerel.Event.MotionEvent;
using System.Runtime.CompilerServices;

namespace Org.Jalmerel.Android.Input {
	/// <summary>
	/// DoNotGenerateAcw = true marks the Java class as already existing, so no Java callable
	/// wrapper is emitted for this type.
	/// </summary>
	[Register ("org/jalmerel/android/input/AndroidMotionEvent", DoNotGenerateAcw = true)]
	public class AndroidMotionEvent : Copy {

		/// <summary>
		/// Filled on the first read of class_ref by FindClass and reused afterwards, so the class
		/// lookup happens once.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each id_ field caches a JNI method ID, and zero means it has not been looked up yet.
		/// Each cb_ field caches the marshalling delegate handed to Java for the matching n_
		/// callback.
		/// </summary>
		static IntPtr id_ctor;
		static Delegate cb_getAction;
		static IntPtr id_getAction;
		static Delegate cb_getPointerCount;
		static IntPtr id_getPointerCount;
		static Delegate cb_getTime;
		static IntPtr id_getTime;
		static Delegate cb_copy;
		static IntPtr id_copy;
		static Delegate cb_getX;
		static IntPtr id_getX;
		static Delegate cb_getX_I;
		static IntPtr id_getX_I;
		static Delegate cb_getY;
		static IntPtr id_getY;
		static Delegate cb_getY_I;
		static IntPtr id_getY_I;
		static Delegate cb_recycle;
		static IntPtr id_recycle;
		static Delegate cb_wrap_Landroid_view_MotionEvent_;
		static IntPtr id_wrap_Landroid_view_MotionEvent_;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/android/input/AndroidMotionEvent", ref java_class_handle); }
		}

		/// <summary>
		/// Members compare GetType() with ThresholdType to choose the dispatch. When they differ,
		/// ThresholdClass is the Java class whose own implementation must be called non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (AndroidMotionEvent); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected AndroidMotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public AndroidMotionEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already attached, for example when Java
			// created the object first, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own Java
			// type, so Java sees the subclass and routes its overrides back to managed code.
			if (GetType () != typeof (AndroidMotionEvent)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// Exact type: create from class_ref with the cached no-argument constructor ID. The
			// handle is set before FinishCreateInstance runs the constructor, and TransferLocalRef
			// lets the wrapper own and release the local reference.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// DoNotTransfer is used because the reference to this belongs to the Java caller and must
		/// not be freed here.
		/// </summary>
		static int n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<AndroidMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Action;
		}

		public override int Action {
			[Register ("getAction", "()I", "GetGetActionHandler")]
			get {
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()I");
				// Example: if a subclass overrides Action and calls base.Action, GetType() is the
				// subclass, so the else branch runs. A virtual call there would land back in the
				// subclass override and loop forever.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getAction);
				// In the non-virtual path the method ID is looked up on every call instead of
				// being cached.
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAction", "()I"));
			}
		}

		static Delegate GetGetPointerCountHandler ()
		{
			if (cb_getPointerCount == null)
				cb_getPointerCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPointerCount);
			return cb_getPointerCount;
		}

		static int n_GetPointerCount (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<AndroidMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PointerCount;
		}

		public override int PointerCount {
			[Register ("getPointerCount", "()I", "GetGetPointerCountHandler")]
			get {
				if (id_getPointerCount == IntPtr.Zero)
					id_getPointerCount = JNIEnv.GetMethodID (class_ref, "getPointerCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPointerCount);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPointerCount", "()I"));
			}
		}

		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTime);
			return cb_getTime;
		}

		/// <summary>
		/// The long result matches the Java signature ()J.
		/// </summary>
		static long n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<AndroidMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Time;
		}

		public override long Time {
			[Register ("getTime", "()J", "GetGetTimeHandler")]
			get {
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getTime);
				return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTime", "()J"));
			}
		}

		static Delegate GetCopyHandler ()
		{
			if (cb_copy == null)
				cb_copy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Copy);
			return cb_copy;
		}

		static IntPtr n_Copy (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle hands Java a new local reference to the copied object, which is
			// what a JNI return value must be.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<AndroidMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Copy ());
		}

		[Register ("copy", "()Lorg/jalmerel/event/MotionEvent;", "GetCopyHandler")]
		public override Copy Copy ()
		{
			if (id_copy == IntPtr.Zero)
				id_copy = JNIEnv.GetMethodID (class_ref, "copy", "()Lorg/jalmerel/event/MotionEvent;");
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Copy> (JNIEnv.CallObjectMethod (Handle, id_copy), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<Copy> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copy", "()Lorg/jalmerel/event/MotionEvent;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetXHandler ()
		{
			if (cb_getX == null)
				cb_getX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetX);
			return cb_getX;
		}

		static float n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<AndroidMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetX ();
		}

		[Register ("getX", "()F", "GetGetXHandler")]
		public override float GetX ()
		{
			if (id_getX == IntPtr.Zero)
				id_getX = JNIEnv.GetMethodID (class_ref, "getX", "()F");
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod (Handle, id_getX);
			return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getX", "()F"));
		}

		static Delegate GetGetX_IHandler ()
		{
			if (cb_getX_I == null)
				cb_getX_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_GetX_I);
			return cb_getX_I;
		}

		/// <summary>
		/// pointer is passed through unchanged. Its valid range is whatever the Java method
		/// accepts.
		/// </summary>
		static float n_GetX_I (IntPtr jnienv, IntPtr native__this, int pointer)
		{
			return Java.Lang.Object.GetObject<AndroidMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetX (pointer);
		}

		[Register ("getX", "(I)F", "GetGetX_IHandler")]
		public override unsafe float GetX (int pointer)
		{
			if (id_getX_I == IntPtr.Zero)
				id_getX_I = JNIEnv.GetMethodID (class_ref, "getX", "(I)F");
			// The single int argument is packed into a stack-allocated JValue array, which is why
			// the method is unsafe. The array is valid only for the duration of this call.
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (pointer);
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod (Handle, id_getX_I, __args);
			return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getX", "(I)F"), __args);
		}

		static Delegate GetGetYHandler ()
		{
			if (cb_getY == null)
				cb_getY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetY);
			return cb_getY;
		}

		static float n_GetY (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<AndroidMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetY ();
		}

		[Register ("getY", "()F", "GetGetYHandler")]
		public override float GetY ()
		{
			if (id_getY == IntPtr.Zero)
				id_getY = JNIEnv.GetMethodID (class_ref, "getY", "()F");
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod (Handle, id_getY);
			return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getY", "()F"));
		}

		static Delegate GetGetY_IHandler ()
		{
			if (cb_getY_I == null)
				cb_getY_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_GetY_I);
			return cb_getY_I;
		}

		/// <summary>
		/// Same shape as n_GetX_I, routing Java's getY(int) to the managed GetY(int).
		/// </summary>
		static float n_GetY_I (IntPtr jnienv, IntPtr native__this, int pointer)
		{
			return Java.Lang.Object.GetObject<AndroidMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetY (pointer);
		}

		[Register ("getY", "(I)F", "GetGetY_IHandler")]
		public override unsafe float GetY (int pointer)
		{
			if (id_getY_I == IntPtr.Zero)
				id_getY_I = JNIEnv.GetMethodID (class_ref, "getY", "(I)F");
			// One JValue holds the pointer index for the call below.
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (pointer);
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod (Handle, id_getY_I, __args);
			return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getY", "(I)F"), __args);
		}

		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Recycle);
			return cb_recycle;
		}

		/// <summary>
		/// Void callback, so nothing is marshalled back to Java.
		/// </summary>
		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<AndroidMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Recycle ();
		}

		[Register ("recycle", "()V", "GetRecycleHandler")]
		public override void Recycle ()
		{
			if (id_recycle == IntPtr.Zero)
				id_recycle = JNIEnv.GetMethodID (class_ref, "recycle", "()V");
			if (GetType () == ThresholdType) {
				// The early return keeps the non-virtual call below from also running.
				JNIEnv.CallVoidMethod (Handle, id_recycle);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recycle", "()V"));
		}

		static Delegate GetWrap_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_wrap_Landroid_view_MotionEvent_ == null)
				cb_wrap_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Wrap_Landroid_view_MotionEvent_);
			return cb_wrap_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Both incoming references stay owned by Java, hence DoNotTransfer. The wrapped result
		/// goes back as a new local reference.
		/// </summary>
		static IntPtr n_Wrap_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = Java.Lang.Object.GetObject<AndroidMotionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Android event is wrapped as a managed MotionEvent so the managed Wrap can accept
			// it.
			var e = Java.Lang.Object.GetObject<MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Wrap (e));
		}

		[Register ("wrap", "(Landroid/view/MotionEvent;)Lorg/jalmerel/event/MotionEvent;", "GetWrap_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe Copy Wrap (MotionEvent e)
		{
			if (id_wrap_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_wrap_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "wrap", "(Landroid/view/MotionEvent;)Lorg/jalmerel/event/MotionEvent;");
			var __args = stackalloc JValue [1];
			// The JValue keeps only the raw handle of e, not the managed object.
			__args [0] = new JValue (e);
			Copy __rm;
			if (GetType () == ThresholdType)
				__rm = Java.Lang.Object.GetObject<Copy> (JNIEnv.CallObjectMethod (Handle, id_wrap_Landroid_view_MotionEvent_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = Java.Lang.Object.GetObject<Copy> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "wrap", "(Landroid/view/MotionEvent;)Lorg/jalmerel/event/MotionEvent;"), __args), JniHandleOwnership.TransferLocalRef);
			// After the JValue is built, e is no longer used, so KeepAlive stops the collector
			// from finalizing it and freeing its handle while Java is still using it.
			GC.KeepAlive (e);
			return __rm;
		}
	}
}
