/*
 * Wraps a Java extrusion style object and its nested builder so managed code can use them through
 * JNI. Property getters and setters read and write the Java object's own fields using field IDs
 * that are looked up once and cached. Constructors create the Java peer and bind it to this
 * wrapper through SetHandle. Static helpers copy managed float arrays into Java arrays and copy
 * them back after the call. Instance methods either call into Java or, for managed subclasses, are
 * reached from Java through the n_ callbacks, which find the managed peer and call its override.
 */
using Android.Runtime;

using System;
using System.Collections.Generic;
using Java.Interop;


namespace Org.Jalmerel.Theme.Styles {

	/// <summary>
	/// Managed peer for the Java class named in the attribute. It holds no state of its own: every
	/// value lives in the Java object behind Handle, so two wrappers around the same Java object
	/// see the same data.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/theme/styles/ExtrusionStyle", DoNotGenerateAcw=true)]
	public class ExtrusionStyle : global::Org.Jalmerel.Theme.Styles.RenderStyle {
		/// <summary>
		/// Cached JNI field ID for the Java int field "colorLine". It stays IntPtr.Zero until the
		/// first access, and one lookup then serves every instance. The getter and the setter share
		/// it.
		/// </summary>
		static IntPtr colorLine_jfieldId;

		[Register ("colorLine")]
		public int ColorLine {
			get {
				// The lookup only runs once. If two threads race here, both store the same ID,
				// because JNI field IDs stay the same while the class is loaded.
				if (colorLine_jfieldId == IntPtr.Zero)
					colorLine_jfieldId = JNIEnv.GetFieldID (class_ref, "colorLine", "I");
				// Reads straight from the Java object on each call, so the result reflects any
				// change Java made since the last read.
				return JNIEnv.GetIntField (Handle, colorLine_jfieldId);
			}
			set {
				if (colorLine_jfieldId == IntPtr.Zero)
					colorLine_jfieldId = JNIEnv.GetFieldID (class_ref, "colorLine", "I");
				// Writes straight into the Java field. Nothing is cached on the managed side, so
				// the next get returns this value unless Java changes it first.
				JNIEnv.SetField (Handle, colorLine_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID cache for "colorSide". It works like the colorLine cache above and is filled on
		/// the first get or set.
		/// </summary>
		static IntPtr colorSide_jfieldId;

		[Register ("colorSide")]
		public int ColorSide {
			get {
				if (colorSide_jfieldId == IntPtr.Zero)
					colorSide_jfieldId = JNIEnv.GetFieldID (class_ref, "colorSide", "I");
				return JNIEnv.GetIntField (Handle, colorSide_jfieldId);
			}
			set {
				if (colorSide_jfieldId == IntPtr.Zero)
					colorSide_jfieldId = JNIEnv.GetFieldID (class_ref, "colorSide", "I");
				JNIEnv.SetField (Handle, colorSide_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID cache for "colorTop". It follows the same lazy pattern as the other int fields.
		/// </summary>
		static IntPtr colorTop_jfieldId;

		[Register ("colorTop")]
		public int ColorTop {
			get {
				if (colorTop_jfieldId == IntPtr.Zero)
					colorTop_jfieldId = JNIEnv.GetFieldID (class_ref, "colorTop", "I");
				return JNIEnv.GetIntField (Handle, colorTop_jfieldId);
			}
			set {
				if (colorTop_jfieldId == IntPtr.Zero)
					colorTop_jfieldId = JNIEnv.GetFieldID (class_ref, "colorTop", "I");
				JNIEnv.SetField (Handle, colorTop_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID cache for the Java float array field "colors". Its JNI signature is "[F" rather
		/// than "I".
		/// </summary>
		static IntPtr colors_jfieldId;

		[Register ("colors")]
		public unsafe global::System.Collections.Generic.IList<float> Colors {
			get {
				if (colors_jfieldId == IntPtr.Zero)
					colors_jfieldId = JNIEnv.GetFieldID (class_ref, "colors", "[F");
				// Wraps the Java array that the field refers to. TransferLocalRef hands the local
				// reference returned by GetObjectField to the wrapper, which then owns its
				// release.
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (JNIEnv.GetObjectField (Handle, colors_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (colors_jfieldId == IntPtr.Zero)
					colors_jfieldId = JNIEnv.GetFieldID (class_ref, "colors", "[F");
				// Builds a new Java float array from the managed list and returns a local
				// reference to it. The Java field is then pointed at that array.
				IntPtr local_value = JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, colors_jfieldId, local_value);
				} finally {
					// Only the local reference is released here. The Java field now holds its own
					// reference to the array, so the array stays alive. The finally block releases
					// the reference even when SetField throws.
					JNIEnv.DeleteLocalRef (local_value); 
				}
			}
		}

		/// <summary>
		/// Field ID cache for the Java int field "defaultHeight".
		/// </summary>
		static IntPtr defaultHeight_jfieldId;

		[Register ("defaultHeight")]
		public int DefaultHeight {
			get {
				if (defaultHeight_jfieldId == IntPtr.Zero)
					defaultHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultHeight", "I");
				return JNIEnv.GetIntField (Handle, defaultHeight_jfieldId);
			}
			set {
				if (defaultHeight_jfieldId == IntPtr.Zero)
					defaultHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultHeight", "I");
				JNIEnv.SetField (Handle, defaultHeight_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the class reference that FindClass fills in on first use. It is declared `new` so
		/// that this class resolves its own Java class and not the base type's class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass resolves the class by its JNI name and stores the result in
				// java_class_handle through the ref argument, so later calls reuse it.
				return JNIEnv.FindClass ("org/jalmerel/theme/styles/ExtrusionStyle", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java implementation of this class lives.
		/// The method wrappers compare GetType() with ThresholdType to choose between a virtual
		/// Java call and a nonvirtual call to this class's Java code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ExtrusionStyle); }
		}

		/// <summary>
		/// Wraps an existing Java object. The runtime uses it when a Java reference must be shown
		/// as this type, and transfer says who owns the passed reference.
		/// </summary>
		protected ExtrusionStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for the five-int Java constructor. It is only filled on the direct,
		/// non-subclass path below.
		/// </summary>
		static IntPtr id_ctor_IIIII;
		// Metadata.xml XPath constructor reference: path="//class[@managed-name='org.jalmerel.theme.styles.ExtrusionStyle']/constructor[@name='ExtrusionStyle' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(IIIII)V", "")]
		public unsafe ExtrusionStyle (int level, int colorSide, int colorTop, int colorLine, int defaultHeight) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the peer was already bound, for example when Java created the
			// object first and the runtime is building its managed wrapper. Creating a second Java
			// object here would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			// The argument positions must match "(IIIII)V": level comes first and defaultHeight
			// last. The order differs from the order of the properties above, so swapping two ints
			// would compile but pass the wrong values.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (level);
			__args [1] = new JValue (colorSide);
			__args [2] = new JValue (colorTop);
			__args [3] = new JValue (colorLine);
			__args [4] = new JValue (defaultHeight);
			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java type, so that Java calls reach the managed overrides. The instance is therefore
			// created from GetType() and the signature string rather than from the cached ID.
			if (GetType () != typeof (ExtrusionStyle)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(IIIII)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(IIIII)V", __args);
				return;
			}

			// The exact type is being constructed, so the cached constructor ID on this class's
			// Java class is used.
			if (id_ctor_IIIII == IntPtr.Zero)
				id_ctor_IIIII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIII)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIII, __args),
					JniHandleOwnership.TransferLocalRef);
			// StartCreateInstance allocates the Java object and SetHandle binds it before
			// FinishCreateInstance runs the Java constructor. A callback made during construction
			// can then already find this peer.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIII, __args);
		}

		/// <summary>
		/// Cached method ID for the constructor that takes a builder.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_theme_styles_ExtrusionStyle_ExtrusionBuilder_;
		// Metadata.xml XPath constructor reference: path="//class[@managed-name='org.jalmerel.theme.styles.ExtrusionStyle']/constructor[@name='ExtrusionStyle' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.styles.ExtrusionStyle.ExtrusionBuilder']]"
		[Register (".ctor", "(Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;)V", "")]
		public unsafe ExtrusionStyle (global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder b) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// The JValue carries the Java handle of b. b must not be null here, because its Handle
			// is read.
			__args [0] = new JValue (b);
			if (GetType () != typeof (ExtrusionStyle)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_theme_styles_ExtrusionStyle_ExtrusionBuilder_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_theme_styles_ExtrusionStyle_ExtrusionBuilder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_theme_styles_ExtrusionStyle_ExtrusionBuilder_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_theme_styles_ExtrusionStyle_ExtrusionBuilder_, __args);

			// Keeps the managed builder reachable until the Java constructor has returned.
			// Otherwise b could be collected during the call and its Java reference released.
			global::System.GC.KeepAlive (b);
		}

		/// <summary>
		/// Method ID for the static Java blendAlpha that takes a float array and a float. It is
		/// kept apart from the int overload because the two JNI signatures differ.
		/// </summary>
		static IntPtr id_blendAlpha_arrayFF;
		[Register ("blendAlpha", "([FF)V", "")]
		public static unsafe void BlendAlpha (float[] colors, float alpha)
		{
			if (id_blendAlpha_arrayFF == IntPtr.Zero)
				id_blendAlpha_arrayFF = JNIEnv.GetStaticMethodID (class_ref, "blendAlpha", "([FF)V");
			// Copies the managed array into a new Java float array. Java works on this copy, not
			// on the managed memory.
			IntPtr native_colors = JNIEnv.NewArray (colors);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_colors);
				__args [1] = new JValue (alpha);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_blendAlpha_arrayFF, __args);
			} finally {
				// Copying back afterwards makes any change that Java made to the array visible in
				// the caller's array. The copy also happens when the call throws. A null array
				// skips both the copy and the release.
				if (colors != null) {
					JNIEnv.CopyArray (native_colors, colors);
					JNIEnv.DeleteLocalRef (native_colors);
					global::System.GC.KeepAlive (colors);
				}
			}
		}

		static IntPtr id_blendAlpha_IF;
		// Metadata.xml XPath method reference: path="//class[@managed-name='org.jalmerel.theme.styles.ExtrusionStyle']/method[@name='blendAlpha' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("blendAlpha", "(IF)I", "")]
		public static unsafe int BlendAlpha (int color, float alpha)
		{
			// Method ID for the "(IF)I" overload. The int color and float alpha are passed by
			// value, and the Java int result is returned unchanged.
			if (id_blendAlpha_IF == IntPtr.Zero)
				id_blendAlpha_IF = JNIEnv.GetStaticMethodID (class_ref, "blendAlpha", "(IF)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (color);
			__args [1] = new JValue (alpha);
			int __ret =  JNIEnv.CallStaticIntMethod  (class_ref, id_blendAlpha_IF, __args);
			return __ret;
		}

		static IntPtr id_builder;
		// Metadata.xml XPath method reference: path="//class[@managed-name='org.jalmerel.theme.styles.ExtrusionStyle']/method[@name='builder' and count(parameter)=0]"
		[Register ("builder", "()Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;", "")]
		public static unsafe global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder Builder ()
		{
			// Calls the static Java factory. GetObject takes ownership of the returned local
			// reference and gives back the managed wrapper for that Java builder.
			if (id_builder == IntPtr.Zero)
				id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;");
			global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of current(). It is created once on first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_current;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of Current(). The runtime finds it by that
		/// name when a managed subclass overrides Current, which is why the unused-member warning
		/// is turned off around it.
		/// </summary>
		static Delegate GetCurrentHandler ()
		{
			if (cb_current == null)
				cb_current = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Current);
			return cb_current;
		}

		static IntPtr n_Current (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer of the Java receiver. DoNotTransfer is used because the JNI
			// argument reference belongs to the calling Java frame.
			global::Org.Jalmerel.Theme.Styles.ExtrusionStyle __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Current(), which may be an override, and turns the result into a
			// local reference that is returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.Current ());
		}
#pragma warning restore 0169

		static IntPtr id_current;
		/// <summary>
		/// The Java method returns ExtrusionStyle, while the managed override is typed as
		/// RenderStyle to match the base declaration. Callers must cast the result to get
		/// ExtrusionStyle members.
		/// </summary>
		[Register ("current", "()Lorg/jalmerel/theme/styles/ExtrusionStyle;", "GetCurrentHandler")]
		public override unsafe global::Org.Jalmerel.Theme.Styles.RenderStyle Current ()
		{
			if (id_current == IntPtr.Zero)
				id_current = JNIEnv.GetMethodID (class_ref, "current", "()Lorg/jalmerel/theme/styles/ExtrusionStyle;");

			// For the exact type, a virtual Java call is made, and Java may dispatch to an
			// override. For a managed subclass, a nonvirtual call goes to this class's Java code,
			// so a base call from an override does not loop back into the managed override.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallObjectMethod  (Handle, id_current), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "current", "()Lorg/jalmerel/theme/styles/ExtrusionStyle;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID for the static Java fillColors, which takes three ints and a float array.
		/// </summary>
		static IntPtr id_fillColors_IIIarrayF;
		[Register ("fillColors", "(III[F)V", "")]
		public static unsafe void FillColors (int side, int top, int line, float[] colors)
		{
			if (id_fillColors_IIIarrayF == IntPtr.Zero)
				id_fillColors_IIIarrayF = JNIEnv.GetStaticMethodID (class_ref, "fillColors", "(III[F)V");
			// Java receives a copy of colors. The finally block copies that copy back, so values
			// Java writes into the array reach the caller's array.
			IntPtr native_colors = JNIEnv.NewArray (colors);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (side);
				__args [1] = new JValue (top);
				__args [2] = new JValue (line);
				__args [3] = new JValue (native_colors);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_fillColors_IIIarrayF, __args);
			} finally {
				// When colors is null, no copy-back and no release happen.
				if (colors != null) {
					JNIEnv.CopyArray (native_colors, colors);
					JNIEnv.DeleteLocalRef (native_colors);
					global::System.GC.KeepAlive (colors);
				}
			}
		}

		/// <summary>
		/// Managed peer for the nested Java builder. On the Java side it is generic over its own
		/// subclass, but here it is not generic, so the fluent methods return Java.Lang.Object.
		/// Chaining another builder call needs a conversion back to ExtrusionBuilder.
		/// </summary>
		[global::Android.Runtime.Register ("org/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.jalmerel.theme.styles.ExtrusionStyle.ExtrusionBuilder<T>"})]
		public class ExtrusionBuilder : global::Org.Jalmerel.Theme.Styles.RenderStyle.StyleBuilder {

			// Hides the outer class's class reference, so that builder lookups resolve against the
			// nested Java class and not against ExtrusionStyle.
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ExtrusionStyle.ExtrusionBuilder); }
			}

			// Wraps an existing Java builder reference. Builder() and the fluent methods reach it
			// through GetObject.
			protected ExtrusionBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="//class[@managed-name='org.jalmerel.theme.styles.ExtrusionStyle.ExtrusionBuilder']/constructor[@name='ExtrusionStyle.ExtrusionBuilder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ExtrusionBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Same split as in the style constructors: a managed subclass gets a Java instance
				// of its own Java type, and the exact type uses the cached no-argument constructor
				// ID.
				if (GetType () != typeof (ExtrusionStyle.ExtrusionBuilder)) {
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
			}

			// Delegate for Java calls of build() on a managed subclass. It is created lazily and
			// shared by all instances.
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			// Finds the managed builder and runs its Build(), which may be overridden. The built
			// style is then returned to Java as a local reference.
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			// Like Current(), this returns RenderStyle, although Java returns ExtrusionStyle.
			[Register ("build", "()Lorg/jalmerel/theme/styles/ExtrusionStyle;", "GetBuildHandler")]
			public override unsafe global::Org.Jalmerel.Theme.Styles.RenderStyle Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lorg/jalmerel/theme/styles/ExtrusionStyle;");

				// A virtual call is made only for the exact type. A subclass calls this class's
				// Java build() nonvirtually, so an overriding Build can call the base without
				// recursing.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lorg/jalmerel/theme/styles/ExtrusionStyle;")), JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for the int overload of colorLine. Its Func shape is env, receiver and int,
			// and it returns a Java reference.
			static Delegate cb_colorLine_I;
#pragma warning disable 0169
			static Delegate GetColorLine_IHandler ()
			{
				if (cb_colorLine_I == null)
					cb_colorLine_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ColorLine_I);
				return cb_colorLine_I;
			}

			// The int comes from Java by value, so no conversion is needed before the managed
			// ColorLine is called.
			static IntPtr n_ColorLine_I (IntPtr jnienv, IntPtr native__this, int colorLine)
			{
				global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ColorLine (colorLine));
			}
#pragma warning restore 0169

			static IntPtr id_colorLine_I;
			// The Java method returns the builder for chaining. Here it is typed as
			// Java.Lang.Object, because the Java return type is the generic builder type.
			[Register ("colorLine", "(I)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;", "GetColorLine_IHandler")]
			public virtual unsafe global::Java.Lang.Object ColorLine (int colorLine)
			{
				if (id_colorLine_I == IntPtr.Zero)
					id_colorLine_I = JNIEnv.GetMethodID (class_ref, "colorLine", "(I)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (colorLine);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_colorLine_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "colorLine", "(I)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_colorLine_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetColorLine_Ljava_lang_String_Handler ()
			{
				if (cb_colorLine_Ljava_lang_String_ == null)
					cb_colorLine_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ColorLine_Ljava_lang_String_);
				return cb_colorLine_Ljava_lang_String_;
			}

			// Handles the string overload when Java calls into a managed subclass.
			static IntPtr n_ColorLine_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colorLine)
			{
				global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Java string to a managed string without taking over the caller's
				// reference. What the text may contain is decided by the Java implementation.
				string colorLine = JNIEnv.GetString (native_colorLine, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ColorLine (colorLine));
			}
#pragma warning restore 0169

			static IntPtr id_colorLine_Ljava_lang_String_;
			[Register ("colorLine", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;", "GetColorLine_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object ColorLine (string colorLine)
			{
				if (id_colorLine_Ljava_lang_String_ == IntPtr.Zero)
					id_colorLine_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "colorLine", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;");
				// Creates a Java string from the managed text. The local reference must live until
				// the call returns and is released in the finally block.
				IntPtr native_colorLine = JNIEnv.NewString (colorLine);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_colorLine);
					global::Java.Lang.Object __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_colorLine_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "colorLine", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
					// The result is wrapped before the finally block runs, so only the argument
					// string is released and not the returned builder.
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_colorLine);
				}
			}

			// Delegate for the int overload of colorSide. It mirrors the colorLine handler.
			static Delegate cb_colorSide_I;
#pragma warning disable 0169
			static Delegate GetColorSide_IHandler ()
			{
				if (cb_colorSide_I == null)
					cb_colorSide_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ColorSide_I);
				return cb_colorSide_I;
			}

			// Forwards an int colorSide call from Java to the managed override.
			static IntPtr n_ColorSide_I (IntPtr jnienv, IntPtr native__this, int colorSide)
			{
				global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ColorSide (colorSide));
			}
#pragma warning restore 0169

			static IntPtr id_colorSide_I;
			[Register ("colorSide", "(I)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;", "GetColorSide_IHandler")]
			public virtual unsafe global::Java.Lang.Object ColorSide (int colorSide)
			{
				if (id_colorSide_I == IntPtr.Zero)
					id_colorSide_I = JNIEnv.GetMethodID (class_ref, "colorSide", "(I)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (colorSide);
				// Uses the same dispatch choice as the other builder methods: a virtual call for
				// the exact type and a nonvirtual call to this class's Java code for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_colorSide_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "colorSide", "(I)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_colorSide_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetColorSide_Ljava_lang_String_Handler ()
			{
				if (cb_colorSide_Ljava_lang_String_ == null)
					cb_colorSide_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ColorSide_Ljava_lang_String_);
				return cb_colorSide_Ljava_lang_String_;
			}

			// Handles the string overload of colorSide. The Java string argument is read but its
			// reference is not taken over.
			static IntPtr n_ColorSide_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colorSide)
			{
				global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string colorSide = JNIEnv.GetString (native_colorSide, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ColorSide (colorSide));
			}
#pragma warning restore 0169

			static IntPtr id_colorSide_Ljava_lang_String_;
			[Register ("colorSide", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;", "GetColorSide_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object ColorSide (string colorSide)
			{
				if (id_colorSide_Ljava_lang_String_ == IntPtr.Zero)
					id_colorSide_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "colorSide", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;");
				// The local string reference is released in the finally block after the Java call.
				IntPtr native_colorSide = JNIEnv.NewString (colorSide);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_colorSide);
					global::Java.Lang.Object __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_colorSide_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "colorSide", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_colorSide);
				}
			}

			// Delegate for the int overload of colorTop.
			static Delegate cb_colorTop_I;
#pragma warning disable 0169
			static Delegate GetColorTop_IHandler ()
			{
				if (cb_colorTop_I == null)
					cb_colorTop_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ColorTop_I);
				return cb_colorTop_I;
			}

			// Forwards an int colorTop call from Java to the managed method.
			static IntPtr n_ColorTop_I (IntPtr jnienv, IntPtr native__this, int colorTop)
			{
				global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ColorTop (colorTop));
			}
#pragma warning restore 0169

			static IntPtr id_colorTop_I;
			[Register ("colorTop", "(I)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;", "GetColorTop_IHandler")]
			public virtual unsafe global::Java.Lang.Object ColorTop (int colorTop)
			{
				if (id_colorTop_I == IntPtr.Zero)
					id_colorTop_I = JNIEnv.GetMethodID (class_ref, "colorTop", "(I)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (colorTop);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_colorTop_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "colorTop", "(I)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_colorTop_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetColorTop_Ljava_lang_String_Handler ()
			{
				if (cb_colorTop_Ljava_lang_String_ == null)
					cb_colorTop_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ColorTop_Ljava_lang_String_);
				return cb_colorTop_Ljava_lang_String_;
			}

			// Handles the string overload of colorTop in the same way as the other string
			// overloads.
			static IntPtr n_ColorTop_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colorTop)
			{
				global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string colorTop = JNIEnv.GetString (native_colorTop, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ColorTop (colorTop));
			}
#pragma warning restore 0169

			static IntPtr id_colorTop_Ljava_lang_String_;
			[Register ("colorTop", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;", "GetColorTop_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object ColorTop (string colorTop)
			{
				if (id_colorTop_Ljava_lang_String_ == IntPtr.Zero)
					id_colorTop_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "colorTop", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;");
				// The Java string created here is owned by this method and released after the
				// call.
				IntPtr native_colorTop = JNIEnv.NewString (colorTop);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_colorTop);
					global::Java.Lang.Object __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_colorTop_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "colorTop", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_colorTop);
				}
			}

			// Delegate for defaultHeight. Unlike the colors, this setter has only an int overload.
			static Delegate cb_defaultHeight_I;
#pragma warning disable 0169
			static Delegate GetDefaultHeight_IHandler ()
			{
				if (cb_defaultHeight_I == null)
					cb_defaultHeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_DefaultHeight_I);
				return cb_defaultHeight_I;
			}

			// Forwards the height from Java to the managed DefaultHeight and returns the resulting
			// builder reference.
			static IntPtr n_DefaultHeight_I (IntPtr jnienv, IntPtr native__this, int defaultHeight)
			{
				global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DefaultHeight (defaultHeight));
			}
#pragma warning restore 0169

			// Cached method ID for defaultHeight(int).
			static IntPtr id_defaultHeight_I;
			[Register ("defaultHeight", "(I)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;", "GetDefaultHeight_IHandler")]
			public virtual unsafe global::Java.Lang.Object DefaultHeight (int defaultHeight)
			{
				if (id_defaultHeight_I == IntPtr.Zero)
					id_defaultHeight_I = JNIEnv.GetMethodID (class_ref, "defaultHeight", "(I)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (defaultHeight);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_defaultHeight_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "defaultHeight", "(I)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for Java calls of reset() on a managed subclass.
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
				global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Reset ());
			}
#pragma warning restore 0169

			static IntPtr id_reset;
			// Declared `new virtual`, so it hides StyleBuilder's Reset and does not override it. A
			// call through a StyleBuilder-typed reference goes to the base wrapper and not to this
			// one or its overrides.
			[Register ("reset", "()Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;", "GetResetHandler")]
			public virtual unsafe new global::Java.Lang.Object Reset ()
			{
				if (id_reset == IntPtr.Zero)
					id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_reset), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;")), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_set_Lorg_jalmerel_theme_styles_ExtrusionStyle_;
#pragma warning disable 0169
			static Delegate GetSet_Lorg_jalmerel_theme_styles_ExtrusionStyle_Handler ()
			{
				if (cb_set_Lorg_jalmerel_theme_styles_ExtrusionStyle_ == null)
					cb_set_Lorg_jalmerel_theme_styles_ExtrusionStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lorg_jalmerel_theme_styles_ExtrusionStyle_);
				return cb_set_Lorg_jalmerel_theme_styles_ExtrusionStyle_;
			}

			// Unwraps both the receiver and the ExtrusionStyle argument from their Java
			// references. Neither reference is taken over, because both belong to the calling Java
			// frame.
			static IntPtr n_Set_Lorg_jalmerel_theme_styles_ExtrusionStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extrusion)
			{
				global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle.ExtrusionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Unlike the receiver lookup, this GetObject overload takes no JNI environment. It
				// yields the managed style, or a new wrapper when none exists yet.
				global::Org.Jalmerel.Theme.Styles.ExtrusionStyle extrusion = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle> (native_extrusion, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Set (extrusion));
			}
#pragma warning restore 0169

			static IntPtr id_set_Lorg_jalmerel_theme_styles_ExtrusionStyle_;
			[Register ("set", "(Lorg/jalmerel/theme/styles/ExtrusionStyle;)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;", "GetSet_Lorg_jalmerel_theme_styles_ExtrusionStyle_Handler")]
			public virtual unsafe global::Java.Lang.Object Set (global::Org.Jalmerel.Theme.Styles.ExtrusionStyle extrusion)
			{
				if (id_set_Lorg_jalmerel_theme_styles_ExtrusionStyle_ == IntPtr.Zero)
					id_set_Lorg_jalmerel_theme_styles_ExtrusionStyle_ = JNIEnv.GetMethodID (class_ref, "set", "(Lorg/jalmerel/theme/styles/ExtrusionStyle;)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;");

				JValue* __args = stackalloc JValue [1];
				// The JValue holds the handle of extrusion, which must still be valid when the
				// Java call runs.
				__args [0] = new JValue (extrusion);
				global::Java.Lang.Object __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_set_Lorg_jalmerel_theme_styles_ExtrusionStyle_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lorg/jalmerel/theme/styles/ExtrusionStyle;)Lorg/jalmerel/theme/styles/ExtrusionStyle$ExtrusionBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps the managed style alive until after the Java call, so its underlying
				// reference is not released while Java is still reading it.
				global::System.GC.KeepAlive (extrusion);
				return __ret;
			}

		}
	}
}
