/*
 * Exposes the Java class org/jalmerel/event/Gesture, whose six static IGesture fields (DOUBLE_TAP,
 * LONG_PRESS, PRESS, TAP, TRIPLE_TAP, TWO_FINGER_TAP) are read and written through static
 * properties. Each property keeps its own JNI field ID, resolved on first use against class_ref.
 * No property caches the value it reads, so a change made from Java shows up on the next get.
 * Gesture also implements IGesture, and it can be wrapped around an existing Java object or
 * created through the Java no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Jalmerel.Event {
	[global::Android.Runtime.Register ("org/jalmerel/event/Gesture", DoNotGenerateAcw=true)]
	public class Gesture : global::Java.Lang.Object, global::Org.Jalmerel.Event.IGesture {
		/// <summary>
		/// Stays zero until the first get or set of DoubleTap resolves it. GetStaticFieldID needs
		/// both the name and the type signature to match the Java field.
		/// </summary>
		static IntPtr DOUBLE_TAP_jfieldId;

		[Register ("DOUBLE_TAP")]
		public static global::Org.Jalmerel.Event.IGesture DoubleTap {
			get {
				if (DOUBLE_TAP_jfieldId == IntPtr.Zero)
					DOUBLE_TAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOUBLE_TAP", "Lorg/jalmerel/event/IGesture;");
				// Every read fetches the field anew; TransferLocalRef lets the returned wrapper
				// own the local reference that GetStaticObjectField creates.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.IGesture> (JNIEnv.GetStaticObjectField (class_ref, DOUBLE_TAP_jfieldId), JniHandleOwnership.TransferLocalRef);
			} 
        	set  {
			if (DOUBLE_TAP_jfieldId == IntPtr.Zero)
				DOUBLE_TAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOUBLE_TAP", "Lorg/jalmerel/event/IGesture;");
			// The local reference is needed only for the SetStaticField call; the Java static
			// field holds its own reference once the finally block deletes this one.
			IntPtr value_lref = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, DOUBLE_TAP_jfieldId, value_lref);
			} finally {
				JNIEnv.DeleteLocalRef (value_lref);
			}
		}
	}
		/// <summary>
		/// LONG_PRESS follows the DOUBLE_TAP pattern: a lazily resolved ID, a fresh fetch on every
		/// read and a short-lived local reference on every write.
		/// </summary>
		static IntPtr LONG_PRESS_jfieldId;

		[Register ("LONG_PRESS")]
		public static global::Org.Jalmerel.Event.IGesture LongPress {
			get {
				if (LONG_PRESS_jfieldId == IntPtr.Zero)
					LONG_PRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LONG_PRESS", "Lorg/jalmerel/event/IGesture;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.IGesture> (JNIEnv.GetStaticObjectField (class_ref, LONG_PRESS_jfieldId), JniHandleOwnership.TransferLocalRef);
			} 
        	set  {
			if (LONG_PRESS_jfieldId == IntPtr.Zero)
				LONG_PRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LONG_PRESS", "Lorg/jalmerel/event/IGesture;");
			IntPtr value_lref = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, LONG_PRESS_jfieldId, value_lref);
			} finally {
				JNIEnv.DeleteLocalRef (value_lref);
			}
		}
	}
		/// <summary>
		/// Field ID for PRESS, resolved on first access and shared by the getter and the setter.
		/// </summary>
		static IntPtr PRESS_jfieldId;

		[Register ("PRESS")]
		public static global::Org.Jalmerel.Event.IGesture Press {
			get {
				if (PRESS_jfieldId == IntPtr.Zero)
					PRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRESS", "Lorg/jalmerel/event/IGesture;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.IGesture> (JNIEnv.GetStaticObjectField (class_ref, PRESS_jfieldId), JniHandleOwnership.TransferLocalRef);
			} 
        	set  {
			if (PRESS_jfieldId == IntPtr.Zero)
				PRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRESS", "Lorg/jalmerel/event/IGesture;");
			IntPtr value_lref = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, PRESS_jfieldId, value_lref);
			} finally {
				JNIEnv.DeleteLocalRef (value_lref);
			}
		}
	}
		/// <summary>
		/// Field ID for TAP; it is kept separate from PRESS because each field name resolves to its
		/// own ID.
		/// </summary>
		static IntPtr TAP_jfieldId;

		[Register ("TAP")]
		public static global::Org.Jalmerel.Event.IGesture Tap {
			get {
				if (TAP_jfieldId == IntPtr.Zero)
					TAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAP", "Lorg/jalmerel/event/IGesture;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.IGesture> (JNIEnv.GetStaticObjectField (class_ref, TAP_jfieldId), JniHandleOwnership.TransferLocalRef);
			} 
        	set  {
			if (TAP_jfieldId == IntPtr.Zero)
				TAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAP", "Lorg/jalmerel/event/IGesture;");
			IntPtr value_lref = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, TAP_jfieldId, value_lref);
			} finally {
				JNIEnv.DeleteLocalRef (value_lref);
			}
		}
	}
		/// <summary>
		/// Field ID for TRIPLE_TAP, filled by whichever of its accessors runs first.
		/// </summary>
		static IntPtr TRIPLE_TAP_jfieldId;

		[Register ("TRIPLE_TAP")]
		public static global::Org.Jalmerel.Event.IGesture TripleTap {
			get {
				if (TRIPLE_TAP_jfieldId == IntPtr.Zero)
					TRIPLE_TAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRIPLE_TAP", "Lorg/jalmerel/event/IGesture;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.IGesture> (JNIEnv.GetStaticObjectField (class_ref, TRIPLE_TAP_jfieldId), JniHandleOwnership.TransferLocalRef);
			} 
        	set  {
			if (TRIPLE_TAP_jfieldId == IntPtr.Zero)
				TRIPLE_TAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRIPLE_TAP", "Lorg/jalmerel/event/IGesture;");
			IntPtr value_lref = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, TRIPLE_TAP_jfieldId, value_lref);
			} finally {
				JNIEnv.DeleteLocalRef (value_lref);
			}
		}
	}
		/// <summary>
		/// Field ID for TWO_FINGER_TAP; like the others, it is resolved through class_ref, which in
		/// turn loads the Gesture class on first use.
		/// </summary>
		static IntPtr TWO_FINGER_TAP_jfieldId;

		[Register ("TWO_FINGER_TAP")]
		public static global::Org.Jalmerel.Event.IGesture TwoFingerTap {
			get {
				if (TWO_FINGER_TAP_jfieldId == IntPtr.Zero)
					TWO_FINGER_TAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TWO_FINGER_TAP", "Lorg/jalmerel/event/IGesture;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.IGesture> (JNIEnv.GetStaticObjectField (class_ref, TWO_FINGER_TAP_jfieldId), JniHandleOwnership.TransferLocalRef);
			} 
        	set  {
			if (TWO_FINGER_TAP_jfieldId == IntPtr.Zero)
				TWO_FINGER_TAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TWO_FINGER_TAP", "Lorg/jalmerel/event/IGesture;");
			IntPtr value_lref = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, TWO_FINGER_TAP_jfieldId, value_lref);
			} finally {
				JNIEnv.DeleteLocalRef (value_lref);
			}
		}
	}
		
		/// <summary>
		/// Global handle to the Java Gesture class, filled when class_ref is first read; every
		/// static field lookup above depends on it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/event/Gesture", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the wrapper machinery know which Java class and managed type form the boundary for
		/// this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Gesture); }
		}

		/// <summary>
		/// Wraps a Java Gesture that already exists; transfer says whether this wrapper takes over
		/// javaReference.
		/// </summary>
		protected Gesture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public Gesture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the runtime is wrapping an object Java already made, so no
			// new instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through its own Java peer class, which is found
				// from GetType().
				if (GetType () != typeof (Gesture)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For an exact Gesture, the constructor ID is looked up once; StartCreateInstance
				// allocates the object and FinishCreateInstance runs the Java constructor on it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
