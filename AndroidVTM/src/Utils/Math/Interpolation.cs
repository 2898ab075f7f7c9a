/*
 * Wraps the abstract Java class Interpolation, the root of the easing classes above, for managed
 * code. Subclasses implement Apply(float). Apply(start, end, a) is a virtual Java method called
 * through a cached method ID, and its callback pair lets a managed override receive Java's calls.
 * Static properties read Java static fields that hold ready-made instances; each caches its field
 * ID on first use and wraps the returned reference. The static field IDs and method IDs are looked
 * up against class_ref, which finds and caches the Java class handle on its first read.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Math
{
	[Register ("org/jalmerel/utils/math/Interpolation", DoNotGenerateAcw=true)]
	public abstract partial class Interpolation : Java.Lang.Object {
		/// <summary>
		/// Abstract here as in Java. The Register entry points at GetApply_FHandler, so a managed
		/// subclass's implementation can be called from Java's apply(F)F.
		/// </summary>
		[Register ("apply", "(F)F", "GetApply_FHandler")]
		public abstract float Apply (float p0);

		/// <summary>
		/// Zero until the first Circle read; after that it holds the JNI field ID and the lookup is
		/// skipped.
		/// </summary>
		static IntPtr circle_jfieldId;

		[Register ("circle")]
		public static Org.Jalmerel.Utils.Math.Interpolation Circle {
			get {
				// The field descriptor must match the declared type of the Java field, here
				// Interpolation, for the lookup to succeed.
				if (circle_jfieldId == IntPtr.Zero)
					circle_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "circle", "Lorg/jalmerel/utils/math/Interpolation;");
				// GetStaticObjectField returns a new local reference, and TransferLocalRef lets
				// GetObject take it over, so the caller gets a managed wrapper without releasing
				// anything itself.
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (JNIEnv.GetStaticObjectField (class_ref, circle_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr circleIn_jfieldId;

		[Register ("circleIn")]
		public static Org.Jalmerel.Utils.Math.Interpolation CircleIn {
			get {
				if (circleIn_jfieldId == IntPtr.Zero)
					circleIn_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "circleIn", "Lorg/jalmerel/utils/math/Interpolation;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (JNIEnv.GetStaticObjectField (class_ref, circleIn_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr circleOut_jfieldId;

		[Register ("circleOut")]
		public static Org.Jalmerel.Utils.Math.Interpolation CircleOut {
			get {
				if (circleOut_jfieldId == IntPtr.Zero)
					circleOut_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "circleOut", "Lorg/jalmerel/utils/math/Interpolation;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (JNIEnv.GetStaticObjectField (class_ref, circleOut_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Exp10, Exp10In and Exp10Out, and the Exp5 group after them, are declared as plain
		/// Interpolation even though Exp classes exist; the type comes from each Java field's
		/// descriptor.
		/// </summary>
		static IntPtr exp10_jfieldId;

		[Register ("exp10")]
		public static Org.Jalmerel.Utils.Math.Interpolation Exp10 {
			get {
				if (exp10_jfieldId == IntPtr.Zero)
					exp10_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "exp10", "Lorg/jalmerel/utils/math/Interpolation;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (JNIEnv.GetStaticObjectField (class_ref, exp10_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr exp10In_jfieldId;

		[Register ("exp10In")]
		public static Org.Jalmerel.Utils.Math.Interpolation Exp10In {
			get {
				if (exp10In_jfieldId == IntPtr.Zero)
					exp10In_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "exp10In", "Lorg/jalmerel/utils/math/Interpolation;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (JNIEnv.GetStaticObjectField (class_ref, exp10In_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr exp10Out_jfieldId;

		[Register ("exp10Out")]
		public static Org.Jalmerel.Utils.Math.Interpolation Exp10Out {
			get {
				if (exp10Out_jfieldId == IntPtr.Zero)
					exp10Out_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "exp10Out", "Lorg/jalmerel/utils/math/Interpolation;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (JNIEnv.GetStaticObjectField (class_ref, exp10Out_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr exp5_jfieldId;

		[Register ("exp5")]
		public static Org.Jalmerel.Utils.Math.Interpolation Exp5 {
			get {
				if (exp5_jfieldId == IntPtr.Zero)
					exp5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "exp5", "Lorg/jalmerel/utils/math/Interpolation;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (JNIEnv.GetStaticObjectField (class_ref, exp5_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr exp5In_jfieldId;

		[Register ("exp5In")]
		public static Org.Jalmerel.Utils.Math.Interpolation Exp5In {
			get {
				if (exp5In_jfieldId == IntPtr.Zero)
					exp5In_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "exp5In", "Lorg/jalmerel/utils/math/Interpolation;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (JNIEnv.GetStaticObjectField (class_ref, exp5In_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr exp5Out_jfieldId;

		[Register ("exp5Out")]
		public static Org.Jalmerel.Utils.Math.Interpolation Exp5Out {
			get {
				if (exp5Out_jfieldId == IntPtr.Zero)
					exp5Out_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "exp5Out", "Lorg/jalmerel/utils/math/Interpolation;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (JNIEnv.GetStaticObjectField (class_ref, exp5Out_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr fade_jfieldId;

		[Register ("fade")]
		public static Org.Jalmerel.Utils.Math.Interpolation Fade {
			get {
				if (fade_jfieldId == IntPtr.Zero)
					fade_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "fade", "Lorg/jalmerel/utils/math/Interpolation;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (JNIEnv.GetStaticObjectField (class_ref, fade_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr linear_jfieldId;

		[Register ("linear")]
		public static Org.Jalmerel.Utils.Math.Interpolation Linear {
			get {
				if (linear_jfieldId == IntPtr.Zero)
					linear_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "linear", "Lorg/jalmerel/utils/math/Interpolation;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (JNIEnv.GetStaticObjectField (class_ref, linear_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// From Pow2 on, the field descriptors name Interpolation$Pow, $PowIn or $PowOut, and each
		/// property returns that narrower managed type.
		/// </summary>
		static IntPtr pow2_jfieldId;

		[Register ("pow2")]
		public static Org.Jalmerel.Utils.Math.Interpolation.Pow Pow2 {
			get {
				if (pow2_jfieldId == IntPtr.Zero)
					pow2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pow2", "Lorg/jalmerel/utils/math/Interpolation$Pow;");
				// The generic argument of GetObject matches the Pow descriptor, so the result is
				// handed back as a Pow.
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation.Pow> (JNIEnv.GetStaticObjectField (class_ref, pow2_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr pow2In_jfieldId;

		[Register ("pow2In")]
		public static Org.Jalmerel.Utils.Math.Interpolation.PowIn Pow2In {
			get {
				if (pow2In_jfieldId == IntPtr.Zero)
					pow2In_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pow2In", "Lorg/jalmerel/utils/math/Interpolation$PowIn;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation.PowIn> (JNIEnv.GetStaticObjectField (class_ref, pow2In_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr pow2Out_jfieldId;

		[Register ("pow2Out")]
		public static Org.Jalmerel.Utils.Math.Interpolation.PowOut Pow2Out {
			get {
				if (pow2Out_jfieldId == IntPtr.Zero)
					pow2Out_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pow2Out", "Lorg/jalmerel/utils/math/Interpolation$PowOut;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation.PowOut> (JNIEnv.GetStaticObjectField (class_ref, pow2Out_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr pow3_jfieldId;

		[Register ("pow3")]
		public static Org.Jalmerel.Utils.Math.Interpolation.Pow Pow3 {
			get {
				// Pow3 through Pow5 repeat the Pow2 pattern; each group of three has one Pow, one
				// PowIn and one PowOut field.
				if (pow3_jfieldId == IntPtr.Zero)
					pow3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pow3", "Lorg/jalmerel/utils/math/Interpolation$Pow;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation.Pow> (JNIEnv.GetStaticObjectField (class_ref, pow3_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr pow3In_jfieldId;

		[Register ("pow3In")]
		public static Org.Jalmerel.Utils.Math.Interpolation.PowIn Pow3In {
			get {
				if (pow3In_jfieldId == IntPtr.Zero)
					pow3In_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pow3In", "Lorg/jalmerel/utils/math/Interpolation$PowIn;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation.PowIn> (JNIEnv.GetStaticObjectField (class_ref, pow3In_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr pow3Out_jfieldId;

		[Register ("pow3Out")]
		public static Org.Jalmerel.Utils.Math.Interpolation.PowOut Pow3Out {
			get {
				if (pow3Out_jfieldId == IntPtr.Zero)
					pow3Out_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pow3Out", "Lorg/jalmerel/utils/math/Interpolation$PowOut;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation.PowOut> (JNIEnv.GetStaticObjectField (class_ref, pow3Out_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr pow4_jfieldId;

		[Register ("pow4")]
		public static Org.Jalmerel.Utils.Math.Interpolation.Pow Pow4 {
			get {
				if (pow4_jfieldId == IntPtr.Zero)
					pow4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pow4", "Lorg/jalmerel/utils/math/Interpolation$Pow;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation.Pow> (JNIEnv.GetStaticObjectField (class_ref, pow4_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr pow4In_jfieldId;

		[Register ("pow4In")]
		public static Org.Jalmerel.Utils.Math.Interpolation.PowIn Pow4In {
			get {
				if (pow4In_jfieldId == IntPtr.Zero)
					pow4In_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pow4In", "Lorg/jalmerel/utils/math/Interpolation$PowIn;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation.PowIn> (JNIEnv.GetStaticObjectField (class_ref, pow4In_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr pow4Out_jfieldId;

		[Register ("pow4Out")]
		public static Org.Jalmerel.Utils.Math.Interpolation.PowOut Pow4Out {
			get {
				if (pow4Out_jfieldId == IntPtr.Zero)
					pow4Out_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pow4Out", "Lorg/jalmerel/utils/math/Interpolation$PowOut;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation.PowOut> (JNIEnv.GetStaticObjectField (class_ref, pow4Out_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr pow5_jfieldId;

		[Register ("pow5")]
		public static Org.Jalmerel.Utils.Math.Interpolation.Pow Pow5 {
			get {
				if (pow5_jfieldId == IntPtr.Zero)
					pow5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pow5", "Lorg/jalmerel/utils/math/Interpolation$Pow;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation.Pow> (JNIEnv.GetStaticObjectField (class_ref, pow5_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr pow5In_jfieldId;

		[Register ("pow5In")]
		public static Org.Jalmerel.Utils.Math.Interpolation.PowIn Pow5In {
			get {
				if (pow5In_jfieldId == IntPtr.Zero)
					pow5In_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pow5In", "Lorg/jalmerel/utils/math/Interpolation$PowIn;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation.PowIn> (JNIEnv.GetStaticObjectField (class_ref, pow5In_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr pow5Out_jfieldId;

		[Register ("pow5Out")]
		public static Org.Jalmerel.Utils.Math.Interpolation.PowOut Pow5Out {
			get {
				if (pow5Out_jfieldId == IntPtr.Zero)
					pow5Out_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pow5Out", "Lorg/jalmerel/utils/math/Interpolation$PowOut;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation.PowOut> (JNIEnv.GetStaticObjectField (class_ref, pow5Out_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Sine, SineIn and SineOut follow the same pattern and, like Circle, are typed as
		/// Interpolation.
		/// </summary>
		static IntPtr sine_jfieldId;

		[Register ("sine")]
		public static Org.Jalmerel.Utils.Math.Interpolation Sine {
			get {
				if (sine_jfieldId == IntPtr.Zero)
					sine_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sine", "Lorg/jalmerel/utils/math/Interpolation;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (JNIEnv.GetStaticObjectField (class_ref, sine_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr sineIn_jfieldId;

		[Register ("sineIn")]
		public static Org.Jalmerel.Utils.Math.Interpolation SineIn {
			get {
				if (sineIn_jfieldId == IntPtr.Zero)
					sineIn_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sineIn", "Lorg/jalmerel/utils/math/Interpolation;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (JNIEnv.GetStaticObjectField (class_ref, sineIn_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr sineOut_jfieldId;

		[Register ("sineOut")]
		public static Org.Jalmerel.Utils.Math.Interpolation SineOut {
			get {
				if (sineOut_jfieldId == IntPtr.Zero)
					sineOut_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sineOut", "Lorg/jalmerel/utils/math/Interpolation;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (JNIEnv.GetStaticObjectField (class_ref, sineOut_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Filled by class_ref on first use. Nested classes declare their own copies with new, so
		/// they do not share this handle.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// The static field IDs, the constructor ID and id_apply_FFF are all looked up against this
		/// class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/utils/math/Interpolation", ref java_class_handle);
			}
		}

		/// <summary>
		/// Nested classes override this with their own class_ref, so non-virtual apply calls target
		/// the Java class of the nearest bound type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Apply compares this with GetType(). They match only for an exact bound type, and that
		/// case gets a virtual Java call.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (Interpolation); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as the value of a static field. Subclasses
		/// call it with IntPtr.Zero from their public constructors, so that the subclass alone
		/// creates the Java object.
		/// </summary>
		protected Interpolation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public Interpolation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// Interpolation is abstract, so GetType() names a subclass. Its Java object is created
			// from the Java class registered for that type with a no-argument constructor, and
			// FinishCreateInstance runs that constructor after the handle is set.
			if (GetType () != typeof (Interpolation)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the delegate for Java's apply(F)F once it is built, keeping it referenced while
		/// Java can still call it.
		/// </summary>
		static Delegate cb_apply_F;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the abstract Apply, so a managed class that
		/// implements Apply can be reached from Java.
		/// </summary>
		static Delegate GetApply_FHandler ()
		{
			// Built on the first request and reused afterwards.
			if (cb_apply_F == null)
				cb_apply_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float>) n_Apply_F);
			return cb_apply_F;
		}

		static float n_Apply_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			// Looks up the managed object for native__this without owning the reference, then
			// calls its Apply; for a managed subclass this is its own implementation.
			Org.Jalmerel.Utils.Math.Interpolation __this = Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Apply (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for apply(FFF)F, filled by GetApply_FFFHandler on its first request.
		/// </summary>
		static Delegate cb_apply_FFF;
		#pragma warning disable 0169
		static Delegate GetApply_FFFHandler ()
		{
			// The delegate type lists the JNI environment, the Java object and the three float
			// arguments start, end and a, and returns a float.
			if (cb_apply_FFF == null)
				cb_apply_FFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, float>) n_Apply_FFF);
			return cb_apply_FFF;
		}

		/// <summary>
		/// Reached from Java when a managed subclass overrides Apply(start, end, a); the arguments
		/// pass through in the same order.
		/// </summary>
		static float n_Apply_FFF (IntPtr jnienv, IntPtr native__this, float start, float end, float a)
		{
			Org.Jalmerel.Utils.Math.Interpolation __this = Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Math.Interpolation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Apply (start, end, a);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for apply(FFF)F on the Interpolation class, cached after the first call.
		/// </summary>
		static IntPtr id_apply_FFF;
		[Register ("apply", "(FFF)F", "GetApply_FFFHandler")]
		public virtual unsafe float Apply (float start, float end, float a)
		{
			// Looked up on the Interpolation class; a virtual call with this ID reaches any
			// subclass's Java implementation.
			if (id_apply_FFF == IntPtr.Zero)
				id_apply_FFF = JNIEnv.GetMethodID (class_ref, "apply", "(FFF)F");
			// Arguments are stored in (FFF)F order: start, end, then a.
			var __args = stackalloc JValue [3];
			__args [0] = new JValue (start);
			__args [1] = new JValue (end);
			__args [2] = new JValue (a);

			// Trace for a managed subclass that overrides this method and calls base.Apply(0, 10,
			// 0.5f): GetType() differs from ThresholdType, so the base call goes non-virtually to
			// the Java apply(FFF)F of ThresholdClass. A virtual call would instead be dispatched
			// to n_Apply_FFF and back into the override without end.
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod (Handle, id_apply_FFF, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "apply", "(FFF)F"), __args);
		}
	}
}
