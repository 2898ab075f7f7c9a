/*
 * Exposes a Java line-style object and its nested builder to C# through JNI. Each property reads
 * or writes a Java instance field on the wrapped object, and each method forwards to the Java
 * method registered under the same name. Field and method IDs are looked up on first use and kept
 * in static fields, and the Java class reference itself is resolved lazily through class_ref. A
 * LineStyle comes either from a constructor, which creates a Java object and attaches its handle,
 * or from Builder(), whose LineBuilder is configured by chained calls and finished with Build.
 * Every builder method can also run the other way: Java reaches a managed subclass override
 * through a static n_ callback, whose delegate is fetched by the handler name in the Register
 * attribute.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using System.Collections;
using Org.Jalmerel.Backend.Canvas;
using Org.Jalmerel.Renderer.Bucket;
using Org.Jalmerel.Theme.Styles;

namespace Org.Jalmerel.Theme.Styles {
	/// <summary>
	/// Binds the C# type to the Java class named in the attribute. DoNotGenerateAcw tells the build
	/// not to emit a Java callable wrapper, because the Java class already exists and this type
	/// only wraps instances of it. The class is sealed, so every LineStyle peer has exactly this
	/// runtime type, and the class-level ID caches below serve every instance.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("org/jalmerel/theme/styles/LineStyle", DoNotGenerateAcw=true)]
	public sealed class LineStyle : global::Org.Jalmerel.Theme.Styles.RenderStyle {
		/// <summary>
		/// Mirrors the Java static constant registered under the same name. As a C# const, 200f is
		/// copied into every calling assembly at compile time. A different value on the Java side
		/// would not reach those callers until they are rebuilt against a matching value here.
		/// </summary>
		[global::Android.Runtime.Register ("REPEAT_GAP_DEFAULT")]
		public const float RepeatGapDefault = 200f;

		/// <summary>
		/// Same compile-time mirroring as the gap default, here holding 30f for the Java constant
		/// registered under the matching name.
		/// </summary>
		[global::Android.Runtime.Register ("REPEAT_START_DEFAULT")]
		public const float RepeatStartDefault = 30f;

		/// <summary>
		/// Each of these statics caches one JNI field ID. It starts at IntPtr.Zero and is filled by
		/// the first getter or setter that needs it. Field IDs belong to the class rather than to
		/// an instance, so one lookup serves every LineStyle object. Both accessors of a property
		/// repeat the zero check, so whichever runs first does the lookup.
		/// </summary>
		static IntPtr blur_jfieldId;
		static IntPtr cap_jfieldId;
		static IntPtr color_jfieldId;
		static IntPtr dashArray_jfieldId;
		static IntPtr fadeScale_jfieldId;
		static IntPtr fixed_jfieldId;
		static IntPtr heightOffset_jfieldId;
		static IntPtr outline_jfieldId;
		static IntPtr randomOffset_jfieldId;
		static IntPtr repeatGap_jfieldId;
		static IntPtr repeatStart_jfieldId;
		static IntPtr stipple_jfieldId;
		static IntPtr stippleColor_jfieldId;
		static IntPtr stippleWidth_jfieldId;
		static IntPtr strokeIncrease_jfieldId;
		static IntPtr style_jfieldId;
		static IntPtr symbolHeight_jfieldId;
		static IntPtr symbolPercent_jfieldId;
		static IntPtr symbolWidth_jfieldId;
		static IntPtr texture_jfieldId;
		static IntPtr width_jfieldId;
		/// <summary>
		/// Reads and writes the Java float field directly on the wrapped object each time, with no
		/// managed copy kept. The descriptor F in the lookup must match the Java field's type, or
		/// GetFieldID fails at runtime. Every primitive property in this class follows this same
		/// lookup-then-access pattern.
		/// </summary>
		[global::Android.Runtime.Register ("blur")]
		public float Blur {
			get {
				if (blur_jfieldId == IntPtr.Zero)
					blur_jfieldId = JNIEnv.GetFieldID (class_ref, "blur", "F");
				return JNIEnv.GetFloatField (Handle, blur_jfieldId);
			}
			set {
				if (blur_jfieldId == IntPtr.Zero)
					blur_jfieldId = JNIEnv.GetFieldID (class_ref, "blur", "F");
				JNIEnv.SetField (Handle, blur_jfieldId, value);
			}
		}

		/// <summary>
		/// An object-typed field. The descriptor Lorg/jalmerel/backend/canvas/Paint$Cap; names the
		/// class Cap nested inside Paint, which is why the managed type is PaintCap.
		/// </summary>
		[global::Android.Runtime.Register ("cap")]
		public global::Org.Jalmerel.Backend.Canvas.PaintCap Cap {
			get {
				if (cap_jfieldId == IntPtr.Zero)
					cap_jfieldId = JNIEnv.GetFieldID (class_ref, "cap", "Lorg/jalmerel/backend/canvas/Paint$Cap;");
				// GetObjectField yields a new local reference. TransferLocalRef hands it to
				// GetObject, which returns the existing managed peer for that Java object or
				// creates one, and takes over releasing the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintCap> (JNIEnv.GetObjectField (Handle, cap_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (cap_jfieldId == IntPtr.Zero)
					cap_jfieldId = JNIEnv.GetFieldID (class_ref, "cap", "Lorg/jalmerel/backend/canvas/Paint$Cap;");
				// The setter needs a JNI handle for the managed wrapper, so ToLocalJniHandle makes
				// a fresh local reference that this method owns.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, cap_jfieldId, native_value);
				} finally {
					// Deleting the local reference in finally keeps it from piling up in the
					// thread's local reference table when the setter is called repeatedly from
					// managed code. Once SetField has run, the Java field holds its own reference
					// to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("color")]
		public int Color {
			get {
				if (color_jfieldId == IntPtr.Zero)
					color_jfieldId = JNIEnv.GetFieldID (class_ref, "color", "I");
				return JNIEnv.GetIntField (Handle, color_jfieldId);
			}
			set {
				if (color_jfieldId == IntPtr.Zero)
					color_jfieldId = JNIEnv.GetFieldID (class_ref, "color", "I");
				JNIEnv.SetField (Handle, color_jfieldId, value);
			}
		}

		/// <summary>
		/// Wraps the Java float[] field; the descriptor [F means an array of float.
		/// </summary>
		[global::Android.Runtime.Register ("dashArray")]
		public IList<float> DashArray {
			get {
				if (dashArray_jfieldId == IntPtr.Zero)
					dashArray_jfieldId = JNIEnv.GetFieldID (class_ref, "dashArray", "[F");
				// The Java array arrives as a local reference that FromJniHandle takes over. The
				// result is exposed as IList<float> rather than as a managed float[].
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (JNIEnv.GetObjectField (Handle, dashArray_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (dashArray_jfieldId == IntPtr.Zero)
					dashArray_jfieldId = JNIEnv.GetFieldID (class_ref, "dashArray", "[F");
				// Converts the managed list into a Java float array handle before storing it in
				// the field. The handle is released afterwards, while the Java object keeps the
				// array through its field.
				IntPtr native_value = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, dashArray_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("fadeScale")]
		public int FadeScale {
			get {
				if (fadeScale_jfieldId == IntPtr.Zero)
					fadeScale_jfieldId = JNIEnv.GetFieldID (class_ref, "fadeScale", "I");
				return JNIEnv.GetIntField (Handle, fadeScale_jfieldId);
			}
			set {
				if (fadeScale_jfieldId == IntPtr.Zero)
					fadeScale_jfieldId = JNIEnv.GetFieldID (class_ref, "fadeScale", "I");
				JNIEnv.SetField (Handle, fadeScale_jfieldId, value);
			}
		}

		/// <summary>
		/// JNI uses the descriptor Z for booleans (B would mean byte). GetBooleanField and the bool
		/// overload of SetField match that descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("fixed")]
		public bool Fixed {
			get {
				if (fixed_jfieldId == IntPtr.Zero)
					fixed_jfieldId = JNIEnv.GetFieldID (class_ref, "fixed", "Z");
				return JNIEnv.GetBooleanField (Handle, fixed_jfieldId);
			}
			set {
				if (fixed_jfieldId == IntPtr.Zero)
					fixed_jfieldId = JNIEnv.GetFieldID (class_ref, "fixed", "Z");
				JNIEnv.SetField (Handle, fixed_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("heightOffset")]
		public float HeightOffset {
			get {
				if (heightOffset_jfieldId == IntPtr.Zero)
					heightOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "heightOffset", "F");
				return JNIEnv.GetFloatField (Handle, heightOffset_jfieldId);
			}
			set {
				if (heightOffset_jfieldId == IntPtr.Zero)
					heightOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "heightOffset", "F");
				JNIEnv.SetField (Handle, heightOffset_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("outline")]
		public bool Outline {
			get {
				if (outline_jfieldId == IntPtr.Zero)
					outline_jfieldId = JNIEnv.GetFieldID (class_ref, "outline", "Z");
				return JNIEnv.GetBooleanField (Handle, outline_jfieldId);
			}
			set {
				if (outline_jfieldId == IntPtr.Zero)
					outline_jfieldId = JNIEnv.GetFieldID (class_ref, "outline", "Z");
				JNIEnv.SetField (Handle, outline_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("randomOffset")]
		public bool RandomOffset {
			get {
				if (randomOffset_jfieldId == IntPtr.Zero)
					randomOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "randomOffset", "Z");
				return JNIEnv.GetBooleanField (Handle, randomOffset_jfieldId);
			}
			set {
				if (randomOffset_jfieldId == IntPtr.Zero)
					randomOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "randomOffset", "Z");
				JNIEnv.SetField (Handle, randomOffset_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("repeatGap")]
		public float RepeatGap {
			get {
				if (repeatGap_jfieldId == IntPtr.Zero)
					repeatGap_jfieldId = JNIEnv.GetFieldID (class_ref, "repeatGap", "F");
				return JNIEnv.GetFloatField (Handle, repeatGap_jfieldId);
			}
			set {
				if (repeatGap_jfieldId == IntPtr.Zero)
					repeatGap_jfieldId = JNIEnv.GetFieldID (class_ref, "repeatGap", "F");
				JNIEnv.SetField (Handle, repeatGap_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("repeatStart")]
		public float RepeatStart {
			get {
				if (repeatStart_jfieldId == IntPtr.Zero)
					repeatStart_jfieldId = JNIEnv.GetFieldID (class_ref, "repeatStart", "F");
				return JNIEnv.GetFloatField (Handle, repeatStart_jfieldId);
			}
			set {
				if (repeatStart_jfieldId == IntPtr.Zero)
					repeatStart_jfieldId = JNIEnv.GetFieldID (class_ref, "repeatStart", "F");
				JNIEnv.SetField (Handle, repeatStart_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("stipple")]
		public int Stipple {
			get {
				if (stipple_jfieldId == IntPtr.Zero)
					stipple_jfieldId = JNIEnv.GetFieldID (class_ref, "stipple", "I");
				return JNIEnv.GetIntField (Handle, stipple_jfieldId);
			}
			set {
				if (stipple_jfieldId == IntPtr.Zero)
					stipple_jfieldId = JNIEnv.GetFieldID (class_ref, "stipple", "I");
				JNIEnv.SetField (Handle, stipple_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("stippleColor")]
		public int StippleColor {
			get {
				if (stippleColor_jfieldId == IntPtr.Zero)
					stippleColor_jfieldId = JNIEnv.GetFieldID (class_ref, "stippleColor", "I");
				return JNIEnv.GetIntField (Handle, stippleColor_jfieldId);
			}
			set {
				if (stippleColor_jfieldId == IntPtr.Zero)
					stippleColor_jfieldId = JNIEnv.GetFieldID (class_ref, "stippleColor", "I");
				JNIEnv.SetField (Handle, stippleColor_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("stippleWidth")]
		public float StippleWidth {
			get {
				if (stippleWidth_jfieldId == IntPtr.Zero)
					stippleWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "stippleWidth", "F");
				return JNIEnv.GetFloatField (Handle, stippleWidth_jfieldId);
			}
			set {
				if (stippleWidth_jfieldId == IntPtr.Zero)
					stippleWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "stippleWidth", "F");
				JNIEnv.SetField (Handle, stippleWidth_jfieldId, value);
			}
		}

		/// <summary>
		/// The only double-typed field here, with descriptor D, so it uses the double accessors.
		/// The builder's StrokeIncrease method likewise takes a double.
		/// </summary>
		[global::Android.Runtime.Register ("strokeIncrease")]
		public double StrokeIncrease {
			get {
				if (strokeIncrease_jfieldId == IntPtr.Zero)
					strokeIncrease_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeIncrease", "D");
				return JNIEnv.GetDoubleField (Handle, strokeIncrease_jfieldId);
			}
			set {
				if (strokeIncrease_jfieldId == IntPtr.Zero)
					strokeIncrease_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeIncrease", "D");
				JNIEnv.SetField (Handle, strokeIncrease_jfieldId, value);
			}
		}

		/// <summary>
		/// A Java String field with descriptor Ljava/lang/String;. Managed strings do not cross JNI
		/// as object handles, so both accessors convert explicitly.
		/// </summary>
		[global::Android.Runtime.Register ("style")]
		public string Style {
			get {
				if (style_jfieldId == IntPtr.Zero)
					style_jfieldId = JNIEnv.GetFieldID (class_ref, "style", "Ljava/lang/String;");
				// GetString turns the Java string into a managed string. With TransferLocalRef, it
				// also releases the local reference from GetObjectField once the conversion is
				// done.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, style_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (style_jfieldId == IntPtr.Zero)
					style_jfieldId = JNIEnv.GetFieldID (class_ref, "style", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference owned here. It is stored in
				// the field and then deleted in finally, while the field keeps the string
				// reachable on the Java side.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, style_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("symbolHeight")]
		public int SymbolHeight {
			get {
				if (symbolHeight_jfieldId == IntPtr.Zero)
					symbolHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolHeight", "I");
				return JNIEnv.GetIntField (Handle, symbolHeight_jfieldId);
			}
			set {
				if (symbolHeight_jfieldId == IntPtr.Zero)
					symbolHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolHeight", "I");
				JNIEnv.SetField (Handle, symbolHeight_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("symbolPercent")]
		public int SymbolPercent {
			get {
				if (symbolPercent_jfieldId == IntPtr.Zero)
					symbolPercent_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolPercent", "I");
				return JNIEnv.GetIntField (Handle, symbolPercent_jfieldId);
			}
			set {
				if (symbolPercent_jfieldId == IntPtr.Zero)
					symbolPercent_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolPercent", "I");
				JNIEnv.SetField (Handle, symbolPercent_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("symbolWidth")]
		public int SymbolWidth {
			get {
				if (symbolWidth_jfieldId == IntPtr.Zero)
					symbolWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolWidth", "I");
				return JNIEnv.GetIntField (Handle, symbolWidth_jfieldId);
			}
			set {
				if (symbolWidth_jfieldId == IntPtr.Zero)
					symbolWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolWidth", "I");
				JNIEnv.SetField (Handle, symbolWidth_jfieldId, value);
			}
		}

		/// <summary>
		/// Same object-field pattern as Cap, applied to TextureItem. The getter returns the
		/// existing managed peer when the Java object already has one.
		/// </summary>
		[global::Android.Runtime.Register ("texture")]
		public global::Org.Jalmerel.Renderer.Bucket.TextureItem Texture {
			get {
				if (texture_jfieldId == IntPtr.Zero)
					texture_jfieldId = JNIEnv.GetFieldID (class_ref, "texture", "Lorg/jalmerel/renderer/bucket/TextureItem;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem> (JNIEnv.GetObjectField (Handle, texture_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (texture_jfieldId == IntPtr.Zero)
					texture_jfieldId = JNIEnv.GetFieldID (class_ref, "texture", "Lorg/jalmerel/renderer/bucket/TextureItem;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, texture_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A float field read live from the Java object on every get, so a value set by Java code
		/// is visible here without refreshing anything.
		/// </summary>
		[global::Android.Runtime.Register ("width")]
		public float Width {
			get {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "F");
				return JNIEnv.GetFloatField (Handle, width_jfieldId);
			}
			set {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "F");
				JNIEnv.SetField (Handle, width_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the class reference that FindClass resolves on first use. The new modifier hides
		/// the base class's field, so this type caches its own Java class instead of RenderStyle's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java LineStyle class lazily: FindClass fills java_class_handle on the first
		/// call and reuses it afterwards. Every field ID, method ID and constructor lookup in
		/// LineStyle goes through this property, so it must name the same class as the Register
		/// attribute on the type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/theme/styles/LineStyle", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the runtime the Java class that marks the boundary between bound code and managed
		/// overrides; for this type it is the LineStyle class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass. Because LineStyle is sealed, every instance's runtime type
		/// equals this value.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LineStyle); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating a new one. GetObject&lt;LineStyle&gt;
		/// calls in this file reach it when a Java reference has no managed peer yet. The transfer
		/// argument says whether the wrapper takes over the reference passed in.
		/// </summary>
		internal LineStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID for the Java (int, float) constructor. Each constructor below
		/// keeps its own ID, because JNI identifies constructors by their signature.
		/// </summary>
		static IntPtr id_ctor_IF;
		[global::Android.Runtime.Register (".ctor", "(IF)V", "")]
		public unsafe LineStyle (int stroke, float width) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object was already attached to this peer before the
			// body ran, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments live in a stack buffer whose order matches the signature: index 0
				// gets stroke for I, and index 1 gets width for F.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (stroke);
				__args [1] = new JValue (width);
				if (GetType () != typeof (LineStyle)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(IF)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(IF)V", __args);
					return;
				}

				// Looks up the constructor's method ID for this signature only once. JNI calls
				// constructors under the method name <init>.
				if (id_ctor_IF == IntPtr.Zero)
					id_ctor_IF = JNIEnv.GetMethodID (class_ref, "<init>", "(IF)V");
				// StartCreateInstance produces the Java object's local reference, and SetHandle
				// attaches it to this peer. TransferLocalRef lets the peer replace it with its own
				// long-lived reference. The handle is attached between the Start and Finish steps,
				// so the two steps must stay in this order.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IF, __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same class, constructor ID and arguments that
				// were passed to StartCreateInstance. All three must match those of the Start
				// step.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IF, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_IFLorg_jalmerel_backend_canvas_Paint_Cap_;
		/// <summary>
		/// Cached ID for the three-argument constructor
		/// (IFLorg/jalmerel/backend/canvas/Paint$Cap;)V, which adds a Cap object after stroke and
		/// width.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IFLorg/jalmerel/backend/canvas/Paint$Cap;)V", "")]
		public unsafe LineStyle (int stroke, float width, global::Org.Jalmerel.Backend.Canvas.PaintCap cap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (stroke);
				__args [1] = new JValue (width);
				// new JValue(cap) stores the wrapper's JNI handle, not the managed object itself.
				// Without a further reference, the managed cap could be collected while its handle
				// is still in use.
				__args [2] = new JValue (cap);
				if (GetType () != typeof (LineStyle)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(IFLorg/jalmerel/backend/canvas/Paint$Cap;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(IFLorg/jalmerel/backend/canvas/Paint$Cap;)V", __args);
					return;
				}

				if (id_ctor_IFLorg_jalmerel_backend_canvas_Paint_Cap_ == IntPtr.Zero)
					id_ctor_IFLorg_jalmerel_backend_canvas_Paint_Cap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IFLorg/jalmerel/backend/canvas/Paint$Cap;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IFLorg_jalmerel_backend_canvas_Paint_Cap_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IFLorg_jalmerel_backend_canvas_Paint_Cap_, __args);
			} finally {
				// KeepAlive in finally keeps cap reachable until both creation calls have
				// returned, on every path, including when an exception is thrown.
				GC.KeepAlive (cap);
			}
		}

		static IntPtr id_ctor_IIF;
		/// <summary>
		/// Constructor variant (IIF)V: two ints, level then stroke, followed by the float width.
		/// The argument buffer below is filled in exactly that order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IIF)V", "")]
		public unsafe LineStyle (int level, int stroke, float width) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (level);
				__args [1] = new JValue (stroke);
				__args [2] = new JValue (width);
				if (GetType () != typeof (LineStyle)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(IIF)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(IIF)V", __args);
					return;
				}

				if (id_ctor_IIF == IntPtr.Zero)
					id_ctor_IIF = JNIEnv.GetMethodID (class_ref, "<init>", "(IIF)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IIF, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIF, __args);
			} finally {
			}
		}

		static IntPtr id_builder;
		/// <summary>
		/// Calls the Java static builder() factory, which takes no arguments. Static methods use
		/// GetStaticMethodID and CallStaticObjectMethod on the class reference instead of an
		/// instance handle.
		/// </summary>
		[global::Android.Runtime.Register ("builder", "()Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "")]
		public static unsafe global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder Builder ()
		{
			if (id_builder == IntPtr.Zero)
				id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
			// The factory's result is a local reference adopted by GetObject. The returned
			// LineBuilder starts a chain whose setter methods return Java.Lang.Object, so chained
			// calls need a cast back to LineBuilder.
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_current;
		/// <summary>
		/// Overrides RenderStyle.Current, while the Java method is registered with a LineStyle
		/// return type. The managed signature must stay RenderStyle to match the override, so
		/// callers downcast when they need LineStyle members.
		/// </summary>
		[global::Android.Runtime.Register ("current", "()Lorg/jalmerel/theme/styles/LineStyle;", "")]
		public override unsafe global::Org.Jalmerel.Theme.Styles.RenderStyle Current ()
		{
			if (id_current == IntPtr.Zero)
				id_current = JNIEnv.GetMethodID (class_ref, "current", "()Lorg/jalmerel/theme/styles/LineStyle;");
			// Always a virtual Java call on the instance handle. LineStyle is sealed, so no
			// managed subclass can override Current, and no non-virtual path is needed.
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallObjectMethod  (Handle, id_current), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Wraps the Java nested class LineStyle$LineBuilder, which Java declares generic over T
		/// extends LineBuilder&lt;T&gt;. The C# class is not generic, so each chained method
		/// returns the Java builder as Java.Lang.Object. Unlike LineStyle, this class is not
		/// sealed, so managed subclasses can override its virtual methods and be called back from
		/// Java.
		/// </summary>
		[global::Android.Runtime.Register ("org/jalmerel/theme/styles/LineStyle$LineBuilder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.jalmerel.theme.styles.LineStyle.LineBuilder<T>"})]
		public class LineBuilder : global::Org.Jalmerel.Theme.Styles.RenderStyle.StyleBuilder {
			// Field ID for the builder's own outline boolean, kept separate from LineStyle's
			// because field IDs belong to a class. The Outline property reads and writes the field
			// directly, without going through any builder method.
			static IntPtr outline_jfieldId;
			[global::Android.Runtime.Register ("outline")]
			public bool Outline {
				get {
					if (outline_jfieldId == IntPtr.Zero)
						outline_jfieldId = JNIEnv.GetFieldID (class_ref, "outline", "Z");
					return JNIEnv.GetBooleanField (Handle, outline_jfieldId);
				}
				set {
					if (outline_jfieldId == IntPtr.Zero)
						outline_jfieldId = JNIEnv.GetFieldID (class_ref, "outline", "Z");
					JNIEnv.SetField (Handle, outline_jfieldId, value);
				}
			}

			// Resolves the Java class LineStyle$LineBuilder, where the $ marks it as nested inside
			// LineStyle. This class_ref hides the outer one, so the builder's IDs are looked up on
			// the builder class.
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/styles/LineStyle$LineBuilder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LineBuilder); }
			}

			// Protected constructor that wraps an existing object. It is reached when
			// GetObject<LineBuilder> wraps a Java builder reference that has no managed peer yet,
			// and subclasses can use it for the same purpose.
			protected LineBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Cached ID of the no-argument Java constructor, whose descriptor ()V takes nothing
			// and returns void.
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/constructor[@name='LineStyle.LineBuilder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public LineBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a managed subclass, creation goes by the runtime type:
					// StartCreateInstance(GetType(), ...) finds the Java class registered for that
					// subclass. The Java object is then an instance of that class, so the
					// subclass's overrides can be reached from Java.
					if (GetType () != typeof (LineBuilder)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Plain LineBuilder instances use the cached <init> ID on the builder class
					// itself.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			// Caches the delegate that Java invokes when a managed subclass override of Blur must
			// be reached from Java. It stays null until the runtime first asks for it.
			static Delegate cb_blur_F;
#pragma warning disable 0169
			// Named as the connector in the Register attribute on Blur; the runtime finds it by
			// that name. That is why it and n_Blur_F compile with the unused-member warning
			// disabled. CreateDelegate wraps n_Blur_F for native invocation, and the result is
			// reused on later requests.
			static Delegate GetBlur_FHandler ()
			{
				if (cb_blur_F == null)
					cb_blur_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_Blur_F);
				return cb_blur_F;
			}

			// Entry point from Java: jnienv is the calling thread's JNI environment and
			// native__this is the Java builder. It forwards blur to the virtual Blur so that a
			// managed override runs, then hands the result back to Java.
			static IntPtr n_Blur_F (IntPtr jnienv, IntPtr native__this, float blur)
			{
				// DoNotTransfer is used because the reference belongs to the Java caller, so the
				// peer lookup must not delete it.
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java expects a reference for its LineBuilder return value. ToLocalJniHandle
				// produces a new local reference, which JNI releases when the native frame returns
				// to Java.
				return JNIEnv.ToLocalJniHandle (__this.Blur (blur));
			}
#pragma warning restore 0169

			// Cached ID for the Java blur(float) method. The descriptor
			// (F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder; records its erased return type,
			// which is the builder class.
			static IntPtr id_blur_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='blur' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("blur", "(F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetBlur_FHandler")]
			public virtual unsafe global::Java.Lang.Object Blur (float blur)
			{
				if (id_blur_F == IntPtr.Zero)
					id_blur_F = JNIEnv.GetMethodID (class_ref, "blur", "(F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (blur);
					// When this object is exactly a LineBuilder, a normal virtual call is correct.
					// Consider a managed subclass that overrode Blur and called base: a virtual
					// Java call would dispatch back to the Java override that forwards into
					// managed code, and so call the override again without end. The else branch
					// instead calls LineBuilder's own implementation non-virtually on
					// ThresholdClass, looking its method ID up fresh each time.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_blur_F, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blur", "(F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lorg/jalmerel/theme/styles/LineStyle;", "GetBuildHandler")]
			public override unsafe global::Org.Jalmerel.Theme.Styles.RenderStyle Build ()
			{
				// Cached ID for build(). Its descriptor returns LineStyle, while the managed
				// override returns RenderStyle to match StyleBuilder.Build.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lorg/jalmerel/theme/styles/LineStyle;");
				try {

					// Same dispatch choice as in Blur. The returned LineStyle arrives as a local
					// reference, and GetObject creates or reuses its LineStyle peer, typed as
					// RenderStyle.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lorg/jalmerel/theme/styles/LineStyle;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_;
#pragma warning disable 0169
			static Delegate GetCap_Lorg_jalmerel_backend_canvas_Paint_Cap_Handler ()
			{
				if (cb_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_ == null)
					cb_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Cap_Lorg_jalmerel_backend_canvas_Paint_Cap_);
				return cb_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_;
			}

			// Callback for cap(Paint$Cap). Besides the builder, the Java caller passes the cap as
			// a handle, which is wrapped into its PaintCap peer before the managed Cap runs.
			static IntPtr n_Cap_Lorg_jalmerel_backend_canvas_Paint_Cap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cap)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer again: native_cap is the Java caller's reference, so wrapping it
				// must not release it.
				global::Org.Jalmerel.Backend.Canvas.PaintCap cap = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintCap> (native_cap, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Cap (cap));
			}
#pragma warning restore 0169

			static IntPtr id_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='cap' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.canvas.Paint.Cap']]"
			[global::Android.Runtime.Register ("cap", "(Lorg/jalmerel/backend/canvas/Paint$Cap;)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetCap_Lorg_jalmerel_backend_canvas_Paint_Cap_Handler")]
			public virtual unsafe global::Java.Lang.Object Cap (global::Org.Jalmerel.Backend.Canvas.PaintCap cap)
			{
				if (id_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_ == IntPtr.Zero)
					id_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_ = JNIEnv.GetMethodID (class_ref, "cap", "(Lorg/jalmerel/backend/canvas/Paint$Cap;)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (cap);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cap", "(Lorg/jalmerel/backend/canvas/Paint$Cap;)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the cap wrapper reachable until the JNI call has returned, because
					// only its handle went into the argument buffer.
					GC.KeepAlive (cap);
				}
			}

			static Delegate cb_dashArray_arrayF;
#pragma warning disable 0169
			static Delegate GetDashArray_arrayFHandler ()
			{
				if (cb_dashArray_arrayF == null)
					cb_dashArray_arrayF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DashArray_arrayF);
				return cb_dashArray_arrayF;
			}

			// Arrays cross in both directions here. The Java float[] is turned into a managed
			// array and the managed DashArray runs on it. Any element changes it made are then
			// copied back into the Java array before returning.
			static IntPtr n_DashArray_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_dashArray)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray with typeof(float) builds a managed float[] from the Java array. That
				// is why element changes must be written back afterwards instead of appearing in
				// the Java array on their own.
				float[] dashArray = (float[]) JNIEnv.GetArray (native_dashArray, JniHandleOwnership.DoNotTransfer, typeof (float));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DashArray (dashArray));
				// The copy-back runs only when a managed array exists; with a null array there is
				// nothing to write back.
				if (dashArray != null)
					JNIEnv.CopyArray (dashArray, native_dashArray);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_dashArray_arrayF;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='dashArray' and count(parameter)=1 and parameter[1][@type='float[]']]"
			[global::Android.Runtime.Register ("dashArray", "([F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetDashArray_arrayFHandler")]
			public virtual unsafe global::Java.Lang.Object DashArray (float[] dashArray)
			{
				if (id_dashArray_arrayF == IntPtr.Zero)
					id_dashArray_arrayF = JNIEnv.GetMethodID (class_ref, "dashArray", "([F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				// NewArray creates a Java float array from the managed array's contents as a local
				// reference. The call below passes this Java array, not the managed one.
				IntPtr native_dashArray = JNIEnv.NewArray (dashArray);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_dashArray);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_dashArray_arrayF, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dashArray", "([F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// After the Java call, the Java array's current contents are copied into the
					// caller's array, so writes made on the Java side become visible in managed
					// code. The local reference is then released. Both steps happen only when
					// dashArray is not null.
					if (dashArray != null) {
						JNIEnv.CopyArray (native_dashArray, dashArray);
						JNIEnv.DeleteLocalRef (native_dashArray);
					}
					// Keeps the managed array reachable until the copy-back has finished.
					GC.KeepAlive (dashArray);
				}
			}

			static Delegate cb_fadeScale_I;
#pragma warning disable 0169
			static Delegate GetFadeScale_IHandler ()
			{
				if (cb_fadeScale_I == null)
					cb_fadeScale_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_FadeScale_I);
				return cb_fadeScale_I;
			}

			// Callback for fadeScale(int). The int arrives under the name zoom and is passed
			// unchanged to the managed FadeScale.
			static IntPtr n_FadeScale_I (IntPtr jnienv, IntPtr native__this, int zoom)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FadeScale (zoom));
			}
#pragma warning restore 0169

			static IntPtr id_fadeScale_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='fadeScale' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("fadeScale", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetFadeScale_IHandler")]
			public virtual unsafe global::Java.Lang.Object FadeScale (int zoom)
			{
				// Cached ID for fadeScale, whose descriptor (I) takes a single int argument.
				if (id_fadeScale_I == IntPtr.Zero)
					id_fadeScale_I = JNIEnv.GetMethodID (class_ref, "fadeScale", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (zoom);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_fadeScale_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fadeScale", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_fixed_Z;
#pragma warning disable 0169
			static Delegate GetFixed_ZHandler ()
			{
				if (cb_fixed_Z == null)
					cb_fixed_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Fixed_Z);
				return cb_fixed_Z;
			}

			// Callback for fixed(boolean). The flag b is forwarded unchanged to the managed Fixed,
			// and its return value goes back to Java as a new local reference.
			static IntPtr n_Fixed_Z (IntPtr jnienv, IntPtr native__this, bool b)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Fixed (b));
			}
#pragma warning restore 0169

			static IntPtr id_fixed_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='fixed' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("fixed", "(Z)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetFixed_ZHandler")]
			public virtual unsafe global::Java.Lang.Object Fixed (bool b)
			{
				if (id_fixed_Z == IntPtr.Zero)
					id_fixed_Z = JNIEnv.GetMethodID (class_ref, "fixed", "(Z)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (b);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_fixed_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fixed", "(Z)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_heightOffset_F;
#pragma warning disable 0169
			static Delegate GetHeightOffset_FHandler ()
			{
				if (cb_heightOffset_F == null)
					cb_heightOffset_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_HeightOffset_F);
				return cb_heightOffset_F;
			}

			// Callback for heightOffset(float), with the same shape as the blur callback: one
			// float forwarded to the virtual managed method.
			static IntPtr n_HeightOffset_F (IntPtr jnienv, IntPtr native__this, float heightOffset)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.HeightOffset (heightOffset));
			}
#pragma warning restore 0169

			static IntPtr id_heightOffset_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='heightOffset' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("heightOffset", "(F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetHeightOffset_FHandler")]
			public virtual unsafe global::Java.Lang.Object HeightOffset (float heightOffset)
			{
				if (id_heightOffset_F == IntPtr.Zero)
					id_heightOffset_F = JNIEnv.GetMethodID (class_ref, "heightOffset", "(F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (heightOffset);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_heightOffset_F, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "heightOffset", "(F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Delegate cache for the isOutline(boolean) callback. Despite the Java is prefix, this
			// method takes a flag and returns the builder like the other chained methods, rather
			// than returning a boolean.
			static Delegate cb_isOutline_Z;
#pragma warning disable 0169
			static Delegate GetIsOutline_ZHandler ()
			{
				if (cb_isOutline_Z == null)
					cb_isOutline_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_IsOutline_Z);
				return cb_isOutline_Z;
			}

			static IntPtr n_IsOutline_Z (IntPtr jnienv, IntPtr native__this, bool outline)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.IsOutline (outline));
			}
#pragma warning restore 0169

			static IntPtr id_isOutline_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='isOutline' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("isOutline", "(Z)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetIsOutline_ZHandler")]
			public virtual unsafe global::Java.Lang.Object IsOutline (bool outline)
			{
				// Looks up isOutline by its exact Java name. Renaming the managed method would not
				// change this lookup, but changing the string would make GetMethodID fail at
				// runtime.
				if (id_isOutline_Z == IntPtr.Zero)
					id_isOutline_Z = JNIEnv.GetMethodID (class_ref, "isOutline", "(Z)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (outline);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_isOutline_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOutline", "(Z)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_randomOffset_Z;
#pragma warning disable 0169
			static Delegate GetRandomOffset_ZHandler ()
			{
				if (cb_randomOffset_Z == null)
					cb_randomOffset_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_RandomOffset_Z);
				return cb_randomOffset_Z;
			}

			// Callback for randomOffset(boolean), with the same shape as the fixed callback.
			static IntPtr n_RandomOffset_Z (IntPtr jnienv, IntPtr native__this, bool randomOffset)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RandomOffset (randomOffset));
			}
#pragma warning restore 0169

			static IntPtr id_randomOffset_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='randomOffset' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("randomOffset", "(Z)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetRandomOffset_ZHandler")]
			public virtual unsafe global::Java.Lang.Object RandomOffset (bool randomOffset)
			{
				if (id_randomOffset_Z == IntPtr.Zero)
					id_randomOffset_Z = JNIEnv.GetMethodID (class_ref, "randomOffset", "(Z)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (randomOffset);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_randomOffset_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "randomOffset", "(Z)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_repeatGap_F;
#pragma warning disable 0169
			static Delegate GetRepeatGap_FHandler ()
			{
				if (cb_repeatGap_F == null)
					cb_repeatGap_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_RepeatGap_F);
				return cb_repeatGap_F;
			}

			static IntPtr n_RepeatGap_F (IntPtr jnienv, IntPtr native__this, float repeatGap)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RepeatGap (repeatGap));
			}
#pragma warning restore 0169

			static IntPtr id_repeatGap_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='repeatGap' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("repeatGap", "(F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetRepeatGap_FHandler")]
			public virtual unsafe global::Java.Lang.Object RepeatGap (float repeatGap)
			{
				// Cached ID for repeatGap(float). The managed parameter must stay a float to match
				// F in the descriptor, since the JValue buffer carries no type information for JNI
				// to check.
				if (id_repeatGap_F == IntPtr.Zero)
					id_repeatGap_F = JNIEnv.GetMethodID (class_ref, "repeatGap", "(F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (repeatGap);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_repeatGap_F, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "repeatGap", "(F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_repeatStart_F;
#pragma warning disable 0169
			static Delegate GetRepeatStart_FHandler ()
			{
				if (cb_repeatStart_F == null)
					cb_repeatStart_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_RepeatStart_F);
				return cb_repeatStart_F;
			}

			static IntPtr n_RepeatStart_F (IntPtr jnienv, IntPtr native__this, float repeatStart)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RepeatStart (repeatStart));
			}
#pragma warning restore 0169

			static IntPtr id_repeatStart_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='repeatStart' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("repeatStart", "(F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetRepeatStart_FHandler")]
			public virtual unsafe global::Java.Lang.Object RepeatStart (float repeatStart)
			{
				// Cached ID for repeatStart(float), the second of the two repeat settings that
				// share the float descriptor.
				if (id_repeatStart_F == IntPtr.Zero)
					id_repeatStart_F = JNIEnv.GetMethodID (class_ref, "repeatStart", "(F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (repeatStart);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_repeatStart_F, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "repeatStart", "(F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Delegate cache for the no-argument reset() callback, which needs only the JNI
			// environment and the builder handle.
			static Delegate cb_reset;
#pragma warning disable 0169
			static Delegate GetResetHandler ()
			{
				if (cb_reset == null)
					cb_reset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Reset);
				return cb_reset;
			}

			static IntPtr n_Reset (IntPtr jnienv, IntPtr native__this)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Reset ());
			}
#pragma warning restore 0169

			static IntPtr id_reset;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='reset' and count(parameter)=0]"
			[global::Android.Runtime.Register ("reset", "()Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetResetHandler")]
			public virtual unsafe global::Java.Lang.Object Reset ()
			{
				// reset() takes no arguments, so no JValue buffer is allocated. The returned
				// builder reference goes through GetObject just as the setters' results do.
				if (id_reset == IntPtr.Zero)
					id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_reset), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_set_Lorg_jalmerel_theme_styles_LineStyle_;
#pragma warning disable 0169
			static Delegate GetSet_Lorg_jalmerel_theme_styles_LineStyle_Handler ()
			{
				if (cb_set_Lorg_jalmerel_theme_styles_LineStyle_ == null)
					cb_set_Lorg_jalmerel_theme_styles_LineStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lorg_jalmerel_theme_styles_LineStyle_);
				return cb_set_Lorg_jalmerel_theme_styles_LineStyle_;
			}

			// Callback for set(LineStyle). The Java LineStyle argument is wrapped into its managed
			// peer, using the internal LineStyle wrapping constructor when no peer exists yet.
			static IntPtr n_Set_Lorg_jalmerel_theme_styles_LineStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_line)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				LineStyle line = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle> (native_line, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Set (line));
			}
#pragma warning restore 0169

			static IntPtr id_set_Lorg_jalmerel_theme_styles_LineStyle_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='set' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.styles.LineStyle']]"
			[global::Android.Runtime.Register ("set", "(Lorg/jalmerel/theme/styles/LineStyle;)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetSet_Lorg_jalmerel_theme_styles_LineStyle_Handler")]
			public virtual unsafe global::Java.Lang.Object Set (global::Org.Jalmerel.Theme.Styles.LineStyle line)
			{
				// Cached ID for set(LineStyle). The builder receives an existing LineStyle whose
				// handle goes into the argument buffer.
				if (id_set_Lorg_jalmerel_theme_styles_LineStyle_ == IntPtr.Zero)
					id_set_Lorg_jalmerel_theme_styles_LineStyle_ = JNIEnv.GetMethodID (class_ref, "set", "(Lorg/jalmerel/theme/styles/LineStyle;)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (line);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_set_Lorg_jalmerel_theme_styles_LineStyle_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lorg/jalmerel/theme/styles/LineStyle;)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the LineStyle wrapper alive while its handle sits in the argument
					// buffer of the Java call.
					GC.KeepAlive (line);
				}
			}

			static Delegate cb_stipple_I;
#pragma warning disable 0169
			static Delegate GetStipple_IHandler ()
			{
				if (cb_stipple_I == null)
					cb_stipple_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Stipple_I);
				return cb_stipple_I;
			}

			// Callback for stipple(int). The int arrives as width and is forwarded unchanged.
			static IntPtr n_Stipple_I (IntPtr jnienv, IntPtr native__this, int width)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Stipple (width));
			}
#pragma warning restore 0169

			static IntPtr id_stipple_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='stipple' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("stipple", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetStipple_IHandler")]
			public virtual unsafe global::Java.Lang.Object Stipple (int width)
			{
				if (id_stipple_I == IntPtr.Zero)
					id_stipple_I = JNIEnv.GetMethodID (class_ref, "stipple", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (width);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_stipple_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stipple", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_stippleColor_I;
#pragma warning disable 0169
			static Delegate GetStippleColor_IHandler ()
			{
				if (cb_stippleColor_I == null)
					cb_stippleColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_StippleColor_I);
				return cb_stippleColor_I;
			}

			static IntPtr n_StippleColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StippleColor (color));
			}
#pragma warning restore 0169

			static IntPtr id_stippleColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='stippleColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("stippleColor", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetStippleColor_IHandler")]
			public virtual unsafe global::Java.Lang.Object StippleColor (int color)
			{
				// Cached ID for the int overload of stippleColor. The string overload below has a
				// different descriptor and therefore its own ID, delegate and callback.
				if (id_stippleColor_I == IntPtr.Zero)
					id_stippleColor_I = JNIEnv.GetMethodID (class_ref, "stippleColor", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (color);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_stippleColor_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stippleColor", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Delegate cache for the string overload of stippleColor. It shares its Java method
			// name with the int overload; only the descriptor and the handler name tell them
			// apart.
			static Delegate cb_stippleColor_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetStippleColor_Ljava_lang_String_Handler ()
			{
				if (cb_stippleColor_Ljava_lang_String_ == null)
					cb_stippleColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StippleColor_Ljava_lang_String_);
				return cb_stippleColor_Ljava_lang_String_;
			}

			static IntPtr n_StippleColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Java string to a managed string. DoNotTransfer leaves the caller's
				// reference in place, and the managed string does not depend on it afterwards.
				string color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StippleColor (color));
			}
#pragma warning restore 0169

			static IntPtr id_stippleColor_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='stippleColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("stippleColor", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetStippleColor_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object StippleColor (string color)
			{
				if (id_stippleColor_Ljava_lang_String_ == IntPtr.Zero)
					id_stippleColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stippleColor", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				// NewString makes a Java string as a local reference for the argument. The finally
				// block deletes it once the call has returned, whichever branch ran.
				IntPtr native_color = JNIEnv.NewString (color);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_color);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_stippleColor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stippleColor", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_color);
				}
			}

			static Delegate cb_stippleWidth_F;
#pragma warning disable 0169
			static Delegate GetStippleWidth_FHandler ()
			{
				if (cb_stippleWidth_F == null)
					cb_stippleWidth_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_StippleWidth_F);
				return cb_stippleWidth_F;
			}

			static IntPtr n_StippleWidth_F (IntPtr jnienv, IntPtr native__this, float width)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StippleWidth (width));
			}
#pragma warning restore 0169

			static IntPtr id_stippleWidth_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='stippleWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("stippleWidth", "(F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetStippleWidth_FHandler")]
			public virtual unsafe global::Java.Lang.Object StippleWidth (float width)
			{
				// Cached ID for stippleWidth(float), a float setting unlike the int stipple and
				// stippleColor methods.
				if (id_stippleWidth_F == IntPtr.Zero)
					id_stippleWidth_F = JNIEnv.GetMethodID (class_ref, "stippleWidth", "(F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (width);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_stippleWidth_F, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stippleWidth", "(F)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_strokeIncrease_D;
#pragma warning disable 0169
			static Delegate GetStrokeIncrease_DHandler ()
			{
				if (cb_strokeIncrease_D == null)
					cb_strokeIncrease_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_StrokeIncrease_D);
				return cb_strokeIncrease_D;
			}

			// Callback for strokeIncrease(double). The delegate type uses double to match the D
			// descriptor, unlike the float callbacks.
			static IntPtr n_StrokeIncrease_D (IntPtr jnienv, IntPtr native__this, double strokeIncrease)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StrokeIncrease (strokeIncrease));
			}
#pragma warning restore 0169

			static IntPtr id_strokeIncrease_D;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='strokeIncrease' and count(parameter)=1 and parameter[1][@type='double']]"
			[global::Android.Runtime.Register ("strokeIncrease", "(D)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetStrokeIncrease_DHandler")]
			public virtual unsafe global::Java.Lang.Object StrokeIncrease (double strokeIncrease)
			{
				if (id_strokeIncrease_D == IntPtr.Zero)
					id_strokeIncrease_D = JNIEnv.GetMethodID (class_ref, "strokeIncrease", "(D)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The double overload of JValue is used here, matching the D descriptor of
					// strokeIncrease.
					__args [0] = new JValue (strokeIncrease);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_strokeIncrease_D, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "strokeIncrease", "(D)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_symbolHeight_I;
#pragma warning disable 0169
			static Delegate GetSymbolHeight_IHandler ()
			{
				if (cb_symbolHeight_I == null)
					cb_symbolHeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SymbolHeight_I);
				return cb_symbolHeight_I;
			}

			static IntPtr n_SymbolHeight_I (IntPtr jnienv, IntPtr native__this, int symbolHeight)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SymbolHeight (symbolHeight));
			}
#pragma warning restore 0169

			// Cached ID for symbolHeight(int). symbolHeight, symbolPercent and symbolWidth all
			// take int, but each keeps its own ID and delegate because JNI resolves methods by
			// name and descriptor together.
			static IntPtr id_symbolHeight_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='symbolHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("symbolHeight", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetSymbolHeight_IHandler")]
			public virtual unsafe global::Java.Lang.Object SymbolHeight (int symbolHeight)
			{
				if (id_symbolHeight_I == IntPtr.Zero)
					id_symbolHeight_I = JNIEnv.GetMethodID (class_ref, "symbolHeight", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (symbolHeight);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_symbolHeight_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "symbolHeight", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_symbolPercent_I;
#pragma warning disable 0169
			static Delegate GetSymbolPercent_IHandler ()
			{
				if (cb_symbolPercent_I == null)
					cb_symbolPercent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SymbolPercent_I);
				return cb_symbolPercent_I;
			}

			// Callback for symbolPercent(int), forwarding the value unchanged to the managed
			// SymbolPercent.
			static IntPtr n_SymbolPercent_I (IntPtr jnienv, IntPtr native__this, int symbolPercent)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SymbolPercent (symbolPercent));
			}
#pragma warning restore 0169

			static IntPtr id_symbolPercent_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='symbolPercent' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("symbolPercent", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetSymbolPercent_IHandler")]
			public virtual unsafe global::Java.Lang.Object SymbolPercent (int symbolPercent)
			{
				if (id_symbolPercent_I == IntPtr.Zero)
					id_symbolPercent_I = JNIEnv.GetMethodID (class_ref, "symbolPercent", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (symbolPercent);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_symbolPercent_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "symbolPercent", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_symbolWidth_I;
#pragma warning disable 0169
			static Delegate GetSymbolWidth_IHandler ()
			{
				if (cb_symbolWidth_I == null)
					cb_symbolWidth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SymbolWidth_I);
				return cb_symbolWidth_I;
			}

			// Callback for symbolWidth(int), forwarding the value unchanged to the managed
			// SymbolWidth.
			static IntPtr n_SymbolWidth_I (IntPtr jnienv, IntPtr native__this, int symbolWidth)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SymbolWidth (symbolWidth));
			}
#pragma warning restore 0169

			static IntPtr id_symbolWidth_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='symbolWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("symbolWidth", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetSymbolWidth_IHandler")]
			public virtual unsafe global::Java.Lang.Object SymbolWidth (int symbolWidth)
			{
				if (id_symbolWidth_I == IntPtr.Zero)
					id_symbolWidth_I = JNIEnv.GetMethodID (class_ref, "symbolWidth", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (symbolWidth);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_symbolWidth_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "symbolWidth", "(I)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Delegate cache for the texture(TextureItem) callback. As in the cap callback, the
			// Java TextureItem is wrapped into its managed peer before forwarding.
			static Delegate cb_texture_Lorg_jalmerel_renderer_bucket_TextureItem_;
#pragma warning disable 0169
			static Delegate GetTexture_Lorg_jalmerel_renderer_bucket_TextureItem_Handler ()
			{
				if (cb_texture_Lorg_jalmerel_renderer_bucket_TextureItem_ == null)
					cb_texture_Lorg_jalmerel_renderer_bucket_TextureItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Texture_Lorg_jalmerel_renderer_bucket_TextureItem_);
				return cb_texture_Lorg_jalmerel_renderer_bucket_TextureItem_;
			}

			static IntPtr n_Texture_Lorg_jalmerel_renderer_bucket_TextureItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_texture)
			{
				LineStyle.LineBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle.LineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jalmerel.Renderer.Bucket.TextureItem texture = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem> (native_texture, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Texture (texture));
			}
#pragma warning restore 0169

			static IntPtr id_texture_Lorg_jalmerel_renderer_bucket_TextureItem_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='LineStyle.LineBuilder']/method[@name='texture' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.bucket.TextureItem']]"
			[global::Android.Runtime.Register ("texture", "(Lorg/jalmerel/renderer/bucket/TextureItem;)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;", "GetTexture_Lorg_jalmerel_renderer_bucket_TextureItem_Handler")]
			public virtual unsafe global::Java.Lang.Object Texture (global::Org.Jalmerel.Renderer.Bucket.TextureItem texture)
			{
				// Cached ID for texture. The argument descriptor
				// Lorg/jalmerel/renderer/bucket/TextureItem; must name the Java class that the
				// TextureItem wrapper is bound to.
				if (id_texture_Lorg_jalmerel_renderer_bucket_TextureItem_ == IntPtr.Zero)
					id_texture_Lorg_jalmerel_renderer_bucket_TextureItem_ = JNIEnv.GetMethodID (class_ref, "texture", "(Lorg/jalmerel/renderer/bucket/TextureItem;)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (texture);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_texture_Lorg_jalmerel_renderer_bucket_TextureItem_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texture", "(Lorg/jalmerel/renderer/bucket/TextureItem;)Lorg/jalmerel/theme/styles/LineStyle$LineBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// As with cap and set, the object argument is kept alive in finally until the
					// Java call returns.
					GC.KeepAlive (texture);
				}
			}

		}
	}
}
