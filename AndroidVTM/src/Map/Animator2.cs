/*
 * Exposes a Java map animator class to C# through JNI: three static float fields become static
 * properties, and four animation methods become virtual instance methods. Every member caches its
 * JNI field or method ID in a static slot on first use, and all of them share the class handle
 * behind class_ref. Calls from C# pack their arguments into a stack-allocated JValue array and
 * invoke the Java method. Calls from Java come in through a cached delegate and an n_ method,
 * which look up the managed wrapper and call the same virtual method, so a C# subclass override
 * also runs when Java calls it.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.Jalmerel.Map
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Animator2']"
	[global::Android.Runtime.Register("org/jalmerel/map/Animator2", DoNotGenerateAcw=true)]
	public class Animator2 : global::Org.Jalmerel.Map.Animator
	{
		/// <summary>
		/// Cached JNI field ID, zero until the first get or set; the getter and the setter fill it
		/// the same way, so either may run first.
		/// </summary>
		static IntPtr FLING_FRICTION_MOVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Animator2']/field[@name='FLING_FRICTION_MOVE']"
		[Register ("FLING_FRICTION_MOVE")]
		public static float FlingFrictionMove {
			get {
				// The descriptor "F" tells JNI the field is a Java float, so the lookup fails if
				// the Java field has another type.
				if (FLING_FRICTION_MOVE_jfieldId == IntPtr.Zero)
					FLING_FRICTION_MOVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLING_FRICTION_MOVE", "F");
				return JNIEnv.GetStaticFloatField (class_ref, FLING_FRICTION_MOVE_jfieldId);
			}
			set {
				if (FLING_FRICTION_MOVE_jfieldId == IntPtr.Zero)
					FLING_FRICTION_MOVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLING_FRICTION_MOVE", "F");
				// This writes a static Java field, so the new value is seen by every Java object
				// of this class, not just one wrapper.
				JNIEnv.SetStaticField (class_ref, FLING_FRICTION_MOVE_jfieldId, value);
			}
		}

		/// <summary>
		/// Same lazy ID caching as the move friction field, for the rotate friction value.
		/// </summary>
		static IntPtr FLING_FRICTION_ROTATE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Animator2']/field[@name='FLING_FRICTION_ROTATE']"
		[Register ("FLING_FRICTION_ROTATE")]
		public static float FlingFrictionRotate {
			get {
				if (FLING_FRICTION_ROTATE_jfieldId == IntPtr.Zero)
					FLING_FRICTION_ROTATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLING_FRICTION_ROTATE", "F");
				return JNIEnv.GetStaticFloatField (class_ref, FLING_FRICTION_ROTATE_jfieldId);
			}
			set {
				if (FLING_FRICTION_ROTATE_jfieldId == IntPtr.Zero)
					FLING_FRICTION_ROTATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLING_FRICTION_ROTATE", "F");
				JNIEnv.SetStaticField (class_ref, FLING_FRICTION_ROTATE_jfieldId, value);
			}
		}

		/// <summary>
		/// Same lazy ID caching as the move friction field, for the scale friction value.
		/// </summary>
		static IntPtr FLING_FRICTION_SCALE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Animator2']/field[@name='FLING_FRICTION_SCALE']"
		[Register ("FLING_FRICTION_SCALE")]
		public static float FlingFrictionScale {
			get {
				if (FLING_FRICTION_SCALE_jfieldId == IntPtr.Zero)
					FLING_FRICTION_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLING_FRICTION_SCALE", "F");
				return JNIEnv.GetStaticFloatField (class_ref, FLING_FRICTION_SCALE_jfieldId);
			}
			set {
				if (FLING_FRICTION_SCALE_jfieldId == IntPtr.Zero)
					FLING_FRICTION_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLING_FRICTION_SCALE", "F");
				JNIEnv.SetStaticField (class_ref, FLING_FRICTION_SCALE_jfieldId, value);
			}
		}
		/// <summary>
		/// This hides the base class handle so that class_ref resolves org/jalmerel/map/Animator2
		/// rather than the parent Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class once, stores it in java_class_handle through the ref
		/// argument, and reuses it afterwards; every ID lookup in this class uses it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/map/Animator2", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the class for nonvirtual calls when the runtime type is a subclass, so
		/// Animator2's own Java implementation runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each wrapper method to tell a plain Animator2 from a C#
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Animator2); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper takes over the given
		/// reference or leaves it to the caller.
		/// </summary>
		protected Animator2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID, used only on the path where the runtime type is exactly
		/// Animator2.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Animator2']/constructor[@name='Animator2' and count(parameter)=1 and parameter[1][@type='Map']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
		public unsafe Animator2 (global::Org.Jalmerel.Map.Map map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot matches the single Map parameter in the "(Lorg/jalmerel/map/Map;)V"
				// signature; the stack buffer lives only until the constructor returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (map);
				// For a C# subclass, the Java object is created from the subclass's own type
				// rather than from Animator2, so Java-side calls can reach the subclass overrides.
				if (GetType () != typeof (Animator2)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates; FinishCreateInstance runs the Java
					// constructor once the handle is set, so the two calls must stay in this
					// order.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;)V", __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
				// TransferLocalRef hands the new local reference to the wrapper, which then owns
				// it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args);
			} finally {
				// The JValue keeps only map's handle, so map must stay reachable until the Java
				// constructor has finished, even when it throws.
				GC.KeepAlive (map);
			}
		}
		/// <summary>
		/// Delegate made once and reused for every Java call into animateFlingRotate, which also
		/// keeps it alive.
		/// </summary>
		static Delegate cb_animateFlingRotate_FFF;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute below; the runtime calls it to get the entry point that
		/// Java invokes.
		/// </summary>
		static Delegate GetAnimateFlingRotate_FFFHandler ()
		{
			if (cb_animateFlingRotate_FFF == null)
				cb_animateFlingRotate_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_AnimateFlingRotate_FFF);
			return cb_animateFlingRotate_FFF;
		}

		static void n_AnimateFlingRotate_FFF (IntPtr jnienv, IntPtr native__this, float angularVelocity, float pivotX, float pivotY)
		{
			// DoNotTransfer leaves native__this owned by the caller; only a managed wrapper is
			// looked up or made for it.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Animator2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnimateFlingRotate (angularVelocity, pivotX, pivotY);
		}
#pragma warning restore 0169

		static IntPtr id_animateFlingRotate_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Animator2']/method[@name='animateFlingRotate' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("animateFlingRotate", "(FFF)V", "GetAnimateFlingRotate_FFFHandler")]
		public virtual unsafe void AnimateFlingRotate (float angularVelocity, float pivotX, float pivotY)
		{
			// The ID is looked up on class_ref once, then reused on each call.
			if (id_animateFlingRotate_FFF == IntPtr.Zero)
				id_animateFlingRotate_FFF = JNIEnv.GetMethodID (class_ref, "animateFlingRotate", "(FFF)V");

			// Order must follow "(FFF)V": angular velocity, then pivot x, then pivot y.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (angularVelocity);
			__args [1] = new JValue (pivotX);
			__args [2] = new JValue (pivotY);
			// For a C# subclass a virtual call could dispatch back into the managed override and
			// loop, so the nonvirtual call pins Animator2's Java body; its method ID is looked up
			// on every such call and not cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_animateFlingRotate_FFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateFlingRotate", "(FFF)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls into animateFlingScroll, built on first request.
		/// </summary>
		static Delegate cb_animateFlingScroll_FFIIII;
#pragma warning disable 0169
		static Delegate GetAnimateFlingScroll_FFIIIIHandler ()
		{
			if (cb_animateFlingScroll_FFIIII == null)
				cb_animateFlingScroll_FFIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, int, int, int, int>) n_AnimateFlingScroll_FFIIII);
			return cb_animateFlingScroll_FFIIII;
		}

		/// <summary>
		/// Passes all six values through unchanged, so bounds reach the managed method exactly as
		/// Java sent them.
		/// </summary>
		static void n_AnimateFlingScroll_FFIIII (IntPtr jnienv, IntPtr native__this, float velocityX, float velocityY, int xmin, int xmax, int ymin, int ymax)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Animator2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnimateFlingScroll (velocityX, velocityY, xmin, xmax, ymin, ymax);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the plain-type path; the subclass path does its own lookup each time.
		/// </summary>
		static IntPtr id_animateFlingScroll_FFIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Animator2']/method[@name='animateFlingScroll' and count(parameter)=6 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("animateFlingScroll", "(FFIIII)V", "GetAnimateFlingScroll_FFIIIIHandler")]
		public virtual unsafe void AnimateFlingScroll (float velocityX, float velocityY, int xmin, int xmax, int ymin, int ymax)
		{
			if (id_animateFlingScroll_FFIIII == IntPtr.Zero)
				id_animateFlingScroll_FFIIII = JNIEnv.GetMethodID (class_ref, "animateFlingScroll", "(FFIIII)V");

			// Two floats then four ints, as in "(FFIIII)V"; for example (1.5, -2, 0, 100, 0, 50)
			// fills slots 0 to 5 in that order.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (velocityX);
			__args [1] = new JValue (velocityY);
			__args [2] = new JValue (xmin);
			__args [3] = new JValue (xmax);
			__args [4] = new JValue (ymin);
			__args [5] = new JValue (ymax);
			// Same dispatch choice as AnimateFlingRotate: exact type calls virtually, a subclass
			// calls Animator2's Java method directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_animateFlingScroll_FFIIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateFlingScroll", "(FFIIII)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls into animateFlingZoom.
		/// </summary>
		static Delegate cb_animateFlingZoom_FFF;
#pragma warning disable 0169
		static Delegate GetAnimateFlingZoom_FFFHandler ()
		{
			if (cb_animateFlingZoom_FFF == null)
				cb_animateFlingZoom_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_AnimateFlingZoom_FFF);
			return cb_animateFlingZoom_FFF;
		}

		/// <summary>
		/// Forwards the scale velocity and pivot point unchanged to the virtual managed method.
		/// </summary>
		static void n_AnimateFlingZoom_FFF (IntPtr jnienv, IntPtr native__this, float scaleVelocity, float pivotX, float pivotY)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Animator2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnimateFlingZoom (scaleVelocity, pivotX, pivotY);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for animateFlingZoom, filled on the first call from C#.
		/// </summary>
		static IntPtr id_animateFlingZoom_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Animator2']/method[@name='animateFlingZoom' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("animateFlingZoom", "(FFF)V", "GetAnimateFlingZoom_FFFHandler")]
		public virtual unsafe void AnimateFlingZoom (float scaleVelocity, float pivotX, float pivotY)
		{
			if (id_animateFlingZoom_FFF == IntPtr.Zero)
				id_animateFlingZoom_FFF = JNIEnv.GetMethodID (class_ref, "animateFlingZoom", "(FFF)V");

			// Slot order is scale velocity, pivot x, pivot y, matching "(FFF)V".
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (scaleVelocity);
			__args [1] = new JValue (pivotX);
			__args [2] = new JValue (pivotY);
			// A subclass goes through ThresholdClass so the Java call does not re-enter its own
			// override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_animateFlingZoom_FFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateFlingZoom", "(FFF)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls into kineticScroll, built the first time the runtime asks
		/// for it.
		/// </summary>
		static Delegate cb_kineticScroll_FFIIII;
#pragma warning disable 0169
		static Delegate GetKineticScroll_FFIIIIHandler ()
		{
			if (cb_kineticScroll_FFIIII == null)
				cb_kineticScroll_FFIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, int, int, int, int>) n_KineticScroll_FFIIII);
			return cb_kineticScroll_FFIIII;
		}

		/// <summary>
		/// Same parameter shape as animateFlingScroll; values pass through unchanged.
		/// </summary>
		static void n_KineticScroll_FFIIII (IntPtr jnienv, IntPtr native__this, float velocityX, float velocityY, int xmin, int xmax, int ymin, int ymax)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Animator2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KineticScroll (velocityX, velocityY, xmin, xmax, ymin, ymax);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for kineticScroll on the plain-type path.
		/// </summary>
		static IntPtr id_kineticScroll_FFIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Animator2']/method[@name='kineticScroll' and count(parameter)=6 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("kineticScroll", "(FFIIII)V", "GetKineticScroll_FFIIIIHandler")]
		public virtual unsafe void KineticScroll (float velocityX, float velocityY, int xmin, int xmax, int ymin, int ymax)
		{
			if (id_kineticScroll_FFIIII == IntPtr.Zero)
				id_kineticScroll_FFIIII = JNIEnv.GetMethodID (class_ref, "kineticScroll", "(FFIIII)V");

			// Velocities fill slots 0 and 1, and the x and y bounds fill slots 2 to 5, in the
			// "(FFIIII)V" order.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (velocityX);
			__args [1] = new JValue (velocityY);
			__args [2] = new JValue (xmin);
			__args [3] = new JValue (xmax);
			__args [4] = new JValue (ymin);
			__args [5] = new JValue (ymax);
			// Exact type uses the cached ID; a subclass looks the method up again on
			// ThresholdClass and calls it nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_kineticScroll_FFIIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "kineticScroll", "(FFIIII)V"), __args);
		}

	}
}
