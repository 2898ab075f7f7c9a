/*
 * Wraps a Java circle style object and its builder so managed code can read and write the Java
 * object's fields and call its constructors, `builder`, `current`, `build`, `radius`, `reset`,
 * `scaleRadius` and `set` through JNI. Each field or method ID is looked up once from the class
 * reference and then reused by every instance, so the first access pays for a JNI lookup. Calls on
 * the builder choose between a virtual and a non-virtual JNI call depending on whether the runtime
 * type is the bound type. Managed overrides are reached from Java through the `n_` callbacks,
 * which the `Register` attributes name by their handler getters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jalmerel.Theme.Styles {
	/// <summary>
	/// Binds this managed type to the Java class path in the attribute; `DoNotGenerateAcw=true`
	/// means no Java callable wrapper is produced for it, so the existing Java class is used as is.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/theme/styles/CircleStyle", DoNotGenerateAcw=true)]
	public sealed class CircleStyle : global::Org.Jalmerel.Theme.Styles.RenderStyle {

		/// <summary>
		/// Cached JNI field ID for the Java `int` field; zero means not yet looked up, and the
		/// getter and setter both fill it lazily.
		/// </summary>
		static IntPtr fillColor_jfieldId;

		[global::Android.Runtime.Register ("fillColor")]
		public int FillColor {
			get {
				// The lookup uses the JNI type code `I` (int); the same test-and-fill appears in
				// the setter so either accessor may run first.
				if (fillColor_jfieldId == IntPtr.Zero)
					fillColor_jfieldId = JNIEnv.GetFieldID (class_ref, "fillColor", "I");
				// Reads the field live from the Java object each time, so a value changed on the
				// Java side is seen immediately and nothing is cached in managed memory.
				return JNIEnv.GetIntField (Handle, fillColor_jfieldId);
			}
			set {
				if (fillColor_jfieldId == IntPtr.Zero)
					fillColor_jfieldId = JNIEnv.GetFieldID (class_ref, "fillColor", "I");
				JNIEnv.SetField (Handle, fillColor_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java `float` field (`F` in the lookups below).
		/// </summary>
		static IntPtr radius_jfieldId;

		[global::Android.Runtime.Register ("radius")]
		public float Radius {
			get {
				if (radius_jfieldId == IntPtr.Zero)
					radius_jfieldId = JNIEnv.GetFieldID (class_ref, "radius", "F");
				return JNIEnv.GetFloatField (Handle, radius_jfieldId);
			}
			set {
				if (radius_jfieldId == IntPtr.Zero)
					radius_jfieldId = JNIEnv.GetFieldID (class_ref, "radius", "F");
				JNIEnv.SetField (Handle, radius_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java `boolean` field, looked up with type code `Z`; the value
		/// crosses JNI as a boolean and surfaces as a C# `bool`.
		/// </summary>
		static IntPtr scaleRadius_jfieldId;

		[global::Android.Runtime.Register ("scaleRadius")]
		public bool ScaleRadius {
			get {
				if (scaleRadius_jfieldId == IntPtr.Zero)
					scaleRadius_jfieldId = JNIEnv.GetFieldID (class_ref, "scaleRadius", "Z");
				return JNIEnv.GetBooleanField (Handle, scaleRadius_jfieldId);
			}
			set {
				if (scaleRadius_jfieldId == IntPtr.Zero)
					scaleRadius_jfieldId = JNIEnv.GetFieldID (class_ref, "scaleRadius", "Z");
				JNIEnv.SetField (Handle, scaleRadius_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the second Java `int` field; it is resolved independently of the
		/// other int field even though both use type code `I`.
		/// </summary>
		static IntPtr strokeColor_jfieldId;

		[global::Android.Runtime.Register ("strokeColor")]
		public int StrokeColor {
			get {
				if (strokeColor_jfieldId == IntPtr.Zero)
					strokeColor_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeColor", "I");
				return JNIEnv.GetIntField (Handle, strokeColor_jfieldId);
			}
			set {
				if (strokeColor_jfieldId == IntPtr.Zero)
					strokeColor_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeColor", "I");
				JNIEnv.SetField (Handle, strokeColor_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the second Java `float` field.
		/// </summary>
		static IntPtr strokeWidth_jfieldId;

		[global::Android.Runtime.Register ("strokeWidth")]
		public float StrokeWidth {
			get {
				if (strokeWidth_jfieldId == IntPtr.Zero)
					strokeWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeWidth", "F");
				return JNIEnv.GetFloatField (Handle, strokeWidth_jfieldId);
			}
			set {
				if (strokeWidth_jfieldId == IntPtr.Zero)
					strokeWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeWidth", "F");
				JNIEnv.SetField (Handle, strokeWidth_jfieldId, value);
			}
		}
		/// <summary>
		/// Holds the global class reference filled in by `FindClass`; `new` hides the base class's
		/// handle so this type resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in this class goes through here; `FindClass` stores its
		/// result in `java_class_handle` by reference, so later reads reuse the stored handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/theme/styles/CircleStyle", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base type which Java class the bound methods belong to; the builder compares
		/// against the matching `ThresholdType` to choose between virtual and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CircleStyle); }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one; `transfer` says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		internal CircleStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached method ID for the six-argument Java constructor, whose JNI signature `(FZIIFI)V`
		/// lists float, boolean, int, int, float, int and a void return.
		/// </summary>
		static IntPtr id_ctor_FZIIFI;
		[global::Android.Runtime.Register (".ctor", "(FZIIFI)V", "")]
		public unsafe CircleStyle (float radius, bool scaleRadius, int fillColor, int strokeColor, float strokeWidth, int level) : base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;
			// The argument slots must follow the order of the `(FZIIFI)V` signature exactly;
			// swapping, say, `fillColor` and `strokeColor` would still type-check but would pass
			// each value to the wrong Java parameter.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [6];
			__args [0] = new JValue (radius);
			__args [1] = new JValue (scaleRadius);
			__args [2] = new JValue (fillColor);
			__args [3] = new JValue (strokeColor);
			__args [4] = new JValue (strokeWidth);
			__args [5] = new JValue (level);
			// For a runtime type other than this one, the instance is created from that type and
			// the constructor signature instead of the cached method ID.
			if (GetType () != typeof (CircleStyle)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(FZIIFI)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(FZIIFI)V", __args);
				return;
			}

			// `StartCreateInstance` allocates the Java object and `SetHandle` attaches it to this
			// wrapper before `FinishCreateInstance` runs the Java constructor, so the wrapper
			// already owns the handle while the constructor executes.
			if (id_ctor_FZIIFI == IntPtr.Zero)
				id_ctor_FZIIFI = JNIEnv.GetMethodID (class_ref, "<init>", "(FZIIFI)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_FZIIFI, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_FZIIFI, __args);
		}

		/// <summary>
		/// Cached method ID for the Java constructor that takes a builder.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_theme_styles_CircleStyle_CircleBuilder_;
		[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;)V", "")]
		public unsafe CircleStyle (global::Org.Jalmerel.Theme.Styles.CircleStyle.CircleBuilder b) : base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// The builder is passed by its JNI handle, so its managed wrapper must still be
			// reachable until the constructor has run.
			__args [0] = new JValue (b);
			if (GetType () != typeof (CircleStyle)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_theme_styles_CircleStyle_CircleBuilder_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_theme_styles_CircleStyle_CircleBuilder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_theme_styles_CircleStyle_CircleBuilder_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_theme_styles_CircleStyle_CircleBuilder_, __args);
			// Keeps `b` alive until after the Java constructor returns; without it the wrapper
			// could be collected while its handle is still in use by the call.
			GC.KeepAlive (b);
		}

		/// <summary>
		/// Cached ID of the static Java method returning a new builder; as a static method it is
		/// looked up with `GetStaticMethodID` and called on the class, not on an instance.
		/// </summary>
		static IntPtr id_builder;
		[global::Android.Runtime.Register ("builder", "()Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;", "")]
		public static unsafe global::Org.Jalmerel.Theme.Styles.CircleStyle.CircleBuilder Builder ()
		{
			if (id_builder == IntPtr.Zero)
				id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;");
			// `TransferLocalRef` hands the returned local reference to the wrapper that
			// `GetObject` produces, so the caller does not release it.
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.CircleStyle.CircleBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached method ID for `current`; the Java method returns this class, but the override has
		/// to keep the base signature and so returns `RenderStyle`, and callers must cast to get a
		/// `CircleStyle`.
		/// </summary>
		static IntPtr id_current;
		[global::Android.Runtime.Register ("current", "()Lorg/jalmerel/theme/styles/CircleStyle;", "")]
		public override unsafe global::Org.Jalmerel.Theme.Styles.RenderStyle Current ()
		{
			if (id_current == IntPtr.Zero)
				id_current = JNIEnv.GetMethodID (class_ref, "current", "()Lorg/jalmerel/theme/styles/CircleStyle;");
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallObjectMethod  (Handle, id_current), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The Java builder is self-typed (`T extends CircleBuilder&lt;T&gt;`), so its chaining
		/// methods surface here as `Java.Lang.Object` and callers cast the result back to the
		/// builder type they expect.
		/// </summary>
		[global::Android.Runtime.Register ("org/jalmerel/theme/styles/CircleStyle$CircleBuilder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.jalmerel.theme.styles.CircleStyle.CircleBuilder<T>"})]
		public class CircleBuilder : global::Org.Jalmerel.Theme.Styles.RenderStyle.StyleBuilder {
			// Hides the outer class's handle so the nested builder resolves its own Java class
			// path, not the outer style class.
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/styles/CircleStyle$CircleBuilder", ref java_class_handle);
				}
			}

			// Used by the builder's methods to test whether the runtime type is exactly
			// `CircleBuilder` before picking a virtual or a non-virtual call.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CircleBuilder); }
			}

			// Protected wrap-existing-object constructor, so subclasses can be attached to a Java
			// object that already exists.
			protected CircleBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Cached ID of the no-argument Java constructor (`()V`).
			static IntPtr id_ctor;
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe CircleBuilder () : base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				// For a managed subclass the Java object is created from the subclass type, so the
				// Java side can route overridden methods back into it.
				if (GetType () != typeof (CircleBuilder)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// On the plain-builder path the cached constructor ID is reused, and the handle is
				// attached before the constructor runs, as in the outer class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			// Delegate handed to JNI for `build`, created at most once and then shared.
			static Delegate cb_build;
#pragma warning disable 0169
			// The `Register` attribute on `Build` names this getter, so the runtime calls it by
			// name when Java needs the managed callback for that method.
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			// Entry point from Java into a managed override of `Build`; `jnienv` is the JNI
			// environment and `native__this` is the Java receiver.
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// `DoNotTransfer` because the Java caller still owns `native__this`; the wrapper
				// only borrows it for the call.
				global::Org.Jalmerel.Theme.Styles.CircleStyle.CircleBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.CircleStyle.CircleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The result goes back to Java as a new local reference, which the Java side then
				// owns.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Cached method ID for `build`.
			static IntPtr id_build;
			[global::Android.Runtime.Register ("build", "()Lorg/jalmerel/theme/styles/CircleStyle;", "GetBuildHandler")]
			public override unsafe global::Org.Jalmerel.Theme.Styles.RenderStyle Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lorg/jalmerel/theme/styles/CircleStyle;");
				// Example: a managed subclass overriding `Build` and calling `base.Build()` has a
				// runtime type unequal to `ThresholdType`, so the non-virtual branch invokes the
				// Java `build` directly instead of dispatching back into the override and
				// recursing.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lorg/jalmerel/theme/styles/CircleStyle;")), JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for the `radius` callback, created on first request.
			static Delegate cb_radius_F;
#pragma warning disable 0169
			static Delegate GetRadius_FHandler ()
			{
				if (cb_radius_F == null)
					cb_radius_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_Radius_F);
				return cb_radius_F;
			}

			// Java passes the float argument as is; the managed `Radius` result is returned as a
			// local reference.
			static IntPtr n_Radius_F (IntPtr jnienv, IntPtr native__this, float radius)
			{
				global::Org.Jalmerel.Theme.Styles.CircleStyle.CircleBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.CircleStyle.CircleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Radius (radius));
			}
#pragma warning restore 0169

			// Cached method ID for `radius(float)`; the non-virtual branch below looks its ID up
			// again on every call rather than using this cache.
			static IntPtr id_radius_F;
			[global::Android.Runtime.Register ("radius", "(F)Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;", "GetRadius_FHandler")]
			public virtual unsafe global::Java.Lang.Object Radius (float radius)
			{
				if (id_radius_F == IntPtr.Zero)
					id_radius_F = JNIEnv.GetMethodID (class_ref, "radius", "(F)Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (radius);
				// Virtual call when the runtime type is exactly the builder, so Java may dispatch
				// to an override; otherwise a non-virtual call on the bound class.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_radius_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "radius", "(F)Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for the `reset` callback, created on first request.
			static Delegate cb_reset;
#pragma warning disable 0169
			static Delegate GetResetHandler ()
			{
				if (cb_reset == null)
					cb_reset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Reset);
				return cb_reset;
			}

			// Callback from Java into a managed `Reset` override; the receiver is borrowed, not
			// owned.
			static IntPtr n_Reset (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Theme.Styles.CircleStyle.CircleBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.CircleStyle.CircleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Reset ());
			}
#pragma warning restore 0169

			// Cached method ID for `reset`; like the other chaining methods, its result is typed
			// `Java.Lang.Object` and must be cast by the caller.
			static IntPtr id_reset;
			[global::Android.Runtime.Register ("reset", "()Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;", "GetResetHandler")]
			public virtual unsafe global::Java.Lang.Object Reset ()
			{
				if (id_reset == IntPtr.Zero)
					id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_reset), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;")), JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for the `scaleRadius` callback, created on first request.
			static Delegate cb_scaleRadius_Z;
#pragma warning disable 0169
			static Delegate GetScaleRadius_ZHandler ()
			{
				if (cb_scaleRadius_Z == null)
					cb_scaleRadius_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ScaleRadius_Z);
				return cb_scaleRadius_Z;
			}

			static IntPtr n_ScaleRadius_Z (IntPtr jnienv, IntPtr native__this, bool scaleRadius)
			{
				global::Org.Jalmerel.Theme.Styles.CircleStyle.CircleBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.CircleStyle.CircleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ScaleRadius (scaleRadius));
			}
#pragma warning restore 0169

			// Cached method ID for `scaleRadius(boolean)`; the `bool` argument is packed as a JNI
			// boolean in a single argument slot.
			static IntPtr id_scaleRadius_Z;
			[global::Android.Runtime.Register ("scaleRadius", "(Z)Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;", "GetScaleRadius_ZHandler")]
			public virtual unsafe global::Java.Lang.Object ScaleRadius (bool scaleRadius)
			{
				if (id_scaleRadius_Z == IntPtr.Zero)
					id_scaleRadius_Z = JNIEnv.GetMethodID (class_ref, "scaleRadius", "(Z)Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (scaleRadius);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_scaleRadius_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleRadius", "(Z)Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for the `set` callback, created on first request.
			static Delegate cb_set_Lorg_jalmerel_theme_styles_CircleStyle_;
#pragma warning disable 0169
			static Delegate GetSet_Lorg_jalmerel_theme_styles_CircleStyle_Handler ()
			{
				if (cb_set_Lorg_jalmerel_theme_styles_CircleStyle_ == null)
					cb_set_Lorg_jalmerel_theme_styles_CircleStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lorg_jalmerel_theme_styles_CircleStyle_);
				return cb_set_Lorg_jalmerel_theme_styles_CircleStyle_;
			}

			// Callback from Java into a managed `Set` override; both the receiver and the style
			// argument are Java-owned references.
			static IntPtr n_Set_Lorg_jalmerel_theme_styles_CircleStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_circle)
			{
				global::Org.Jalmerel.Theme.Styles.CircleStyle.CircleBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.CircleStyle.CircleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped with `DoNotTransfer` because the Java caller keeps
				// ownership of `native_circle`.
				global::Org.Jalmerel.Theme.Styles.CircleStyle circle = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.CircleStyle> (native_circle, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Set (circle));
			}
#pragma warning restore 0169

			// Cached method ID for `set`, which takes a circle style and returns the builder.
			static IntPtr id_set_Lorg_jalmerel_theme_styles_CircleStyle_;
			[global::Android.Runtime.Register ("set", "(Lorg/jalmerel/theme/styles/CircleStyle;)Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;", "GetSet_Lorg_jalmerel_theme_styles_CircleStyle_Handler")]
			public virtual unsafe global::Java.Lang.Object Set (global::Org.Jalmerel.Theme.Styles.CircleStyle circle)
			{
				if (id_set_Lorg_jalmerel_theme_styles_CircleStyle_ == IntPtr.Zero)
					id_set_Lorg_jalmerel_theme_styles_CircleStyle_ = JNIEnv.GetMethodID (class_ref, "set", "(Lorg/jalmerel/theme/styles/CircleStyle;)Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (circle);
				// The result is held in `__ret` so that `circle` can be kept alive after the JNI
				// call and before returning.
				global::Java.Lang.Object __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_set_Lorg_jalmerel_theme_styles_CircleStyle_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lorg/jalmerel/theme/styles/CircleStyle;)Lorg/jalmerel/theme/styles/CircleStyle$CircleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Prevents the `circle` wrapper from being collected while its handle is still
				// being passed to the Java call.
				GC.KeepAlive (circle);
				return __ret;
			}

		}
	}
}
