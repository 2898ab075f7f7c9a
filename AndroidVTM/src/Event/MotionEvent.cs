// Binding of the Java type org.jalmerel.event.MotionEvent (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Event {

	[global::Android.Runtime.Register ("org/jalmerel/event/MotionEvent", DoNotGenerateAcw=true)]
	public partial class MotionEvent : global::Java.Lang.Object {

		/// <summary>
		/// All members here check for a managed subclass. When there is one, they call
		/// MotionEvent's own Java method non-virtually, so a managed override does not call itself
		/// through Java.
		/// </summary>
		static IntPtr id_getAction;
		public virtual unsafe int Action {
			[Register ("getAction", "()I", "")]
			get {
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()I");
				// The subclass branch looks up its method ID on every call instead of using
				// id_getAction.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getAction);
				else
					return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAction", "()I"));
			}
		}

		static IntPtr id_getPointerCount;
		public virtual unsafe int PointerCount {
			[Register ("getPointerCount", "()I", "")]
			get {
				if (id_getPointerCount == IntPtr.Zero)
					id_getPointerCount = JNIEnv.GetMethodID (class_ref, "getPointerCount", "()I");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getPointerCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPointerCount", "()I"));
			}
		}

		static IntPtr id_getTime;
		public virtual unsafe long Time {
			[Register ("getTime", "()J", "")]
			get {
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()J");
				// "J" is the JNI signature for long, matching the 64-bit C# return type.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getTime);
				else
					return JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTime", "()J"));
			}
		}

		static IntPtr id_copy;
		[Register ("copy", "()Lorg/jalmerel/event/MotionEvent;", "")]
		public virtual unsafe global::Org.Jalmerel.Event.MotionEvent Copy ()
		{
			if (id_copy == IntPtr.Zero)
				id_copy = JNIEnv.GetMethodID (class_ref, "copy", "()Lorg/jalmerel/event/MotionEvent;");
			// The result is a new wrapper over the object Java returns. TransferLocalRef gives the
			// local reference to that wrapper.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.MotionEvent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_copy), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.MotionEvent> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copy", "()Lorg/jalmerel/event/MotionEvent;")), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getX;
		[Register ("getX", "()F", "")]
		public virtual unsafe float GetX ()
		{
			if (id_getX == IntPtr.Zero)
				id_getX = JNIEnv.GetMethodID (class_ref, "getX", "()F");
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getX);
			else
				return JNIEnv.CallNonvirtualFloatMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getX", "()F"));
		}

		/// <summary>
		/// Java overloads are separate JNI methods told apart only by signature. That is why "(I)F"
		/// has its own cached ID, distinct from the parameterless getX.
		/// </summary>
		static IntPtr id_getX_I;
		[Register ("getX", "(I)F", "")]
		public virtual unsafe float GetX (int pointer)
		{
			if (id_getX_I == IntPtr.Zero)
				id_getX_I = JNIEnv.GetMethodID (class_ref, "getX", "(I)F");
			JValue* __args = stackalloc JValue [1];
			// The pointer index is passed as a Java int without any check on this side.
			__args [0] = new JValue (pointer);
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getX_I, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getX", "(I)F"), __args);
		}

		static IntPtr id_getY;
		[Register ("getY", "()F", "")]
		public virtual unsafe float GetY ()
		{
			if (id_getY == IntPtr.Zero)
				id_getY = JNIEnv.GetMethodID (class_ref, "getY", "()F");
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getY);
			else
				return JNIEnv.CallNonvirtualFloatMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getY", "()F"));
		}

		static IntPtr id_getY_I;
		[Register ("getY", "(I)F", "")]
		public virtual unsafe float GetY (int pointer)
		{
			if (id_getY_I == IntPtr.Zero)
				id_getY_I = JNIEnv.GetMethodID (class_ref, "getY", "(I)F");
			// Same as GetX(int): a separate "(I)F" method ID, and the index is passed unchecked.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (pointer);
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getY_I, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getY", "(I)F"), __args);
		}

		static IntPtr id_recycle;
		[Register ("recycle", "()V", "")]
		public virtual unsafe void Recycle ()
		{
			if (id_recycle == IntPtr.Zero)
				id_recycle = JNIEnv.GetMethodID (class_ref, "recycle", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_recycle);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recycle", "()V"));
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/event/MotionEvent", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MotionEvent); }
		}

		protected MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
