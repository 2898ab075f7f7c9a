/*
 * Wraps a Java render theme and two of its nested classes so managed code can build a theme from
 * an array of rules, read its settings and ask it for the render styles that match a geometry
 * type, tag set and zoom level. Each wrapped Java method follows the same path: on first use it
 * looks up and caches a JNI class or method ID, packs any arguments into a stack-allocated JValue
 * array, calls through JNIEnv, and converts the returned reference into a managed value. Each
 * overridable member also has a static handler and an n_ callback, so Java calls can reach an
 * override in a managed subclass. The static ID and delegate fields are shared by all instances
 * and are filled lazily.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Theme {
	/// <summary>
	/// <para><para>java.lang.Object </para></para>
	/// </summary>
	/// <java-name>
	/// org/jalmerel/theme/RenderTheme
	/// </java-name>
	[global::Android.Runtime.Register ("org/jalmerel/theme/RenderTheme", DoNotGenerateAcw=true)]
	public class RenderTheme : global::Java.Lang.Object, global::Org.Jalmerel.Theme.IRenderTheme {
		/// <summary>
		/// <para><para>java.lang.Object </para><para>org.jalmerel.theme.RenderTheme$RenderStyleCache </para></para>
		/// </summary>
		/// <java-name>
		/// org/jalmerel/theme/RenderTheme$RenderStyleCache
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/theme/RenderTheme$RenderStyleCache", DoNotGenerateAcw=true)]
		public class RenderStyleCache : global::Java.Lang.Object {
			/// <summary>
			/// Holds the JNI class reference once FindClass has resolved it. The new modifier hides
			/// the base class field, so this nested type keeps its own cache.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the Java class on the first read and reuses java_class_handle afterwards,
			/// so later reads skip the lookup.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/RenderTheme$RenderStyleCache", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the Java.Lang.Object base the Java class this wrapper is bound to, taken from
			/// the shared class_ref cache.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Names this exact managed type. An object whose runtime type differs from this value
			/// belongs to a managed subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RenderTheme.RenderStyleCache); }
			}

			/// <summary>
			/// Used when the runtime wraps a Java object that already exists. transfer says whether
			/// this wrapper takes over the given reference.
			/// </summary>
			protected RenderStyleCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the Java constructor that takes the enclosing theme and an int. It is
			/// cached after the first lookup and used only on the direct-type path.
			/// </summary>
			static IntPtr id_ctor_Lorg_jalmerel_theme_RenderTheme_I;
			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/theme/RenderTheme;I)V", "")]
			public unsafe RenderStyleCache (global::Org.Jalmerel.Theme.RenderTheme __self, int type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already set when the runtime is binding this object to an existing
				// Java instance, so no second Java object may be created.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lorg/jalmerel/theme/RenderTheme;I)V";
				// The enclosing RenderTheme goes first because the JNI signature of this inner
				// class's constructor takes the outer instance as an explicit parameter, followed
				// by type.
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (type);
					// A managed subclass needs its own Java counterpart. The signature is
					// therefore rebuilt from the JNI name of the subclass's declaring type. For
					// example, for a subclass nested in a class whose JNI name is a/B, the
					// signature becomes (La/B;I)V.
					if (((object) this).GetType () != typeof (RenderTheme.RenderStyleCache)) {
						// StartCreateInstance only allocates the Java object. The handle is stored
						// before the constructor runs, so callbacks made during Java construction
						// can find this managed peer.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";I)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// FinishCreateInstance then runs the Java constructor on the object that
						// is already bound to this wrapper.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";I)V", __args);
						return;
					}

					// A direct instance of this type uses the constructor ID on class_ref, which
					// is fetched once and cached.
					if (id_ctor_Lorg_jalmerel_theme_RenderTheme_I == IntPtr.Zero)
						id_ctor_Lorg_jalmerel_theme_RenderTheme_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/theme/RenderTheme;I)V");
					// Uses the same two-step creation as above, against the fixed class and cached
					// ID. TransferLocalRef lets the wrapper take over the returned local
					// reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_theme_RenderTheme_I, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_theme_RenderTheme_I, __args);
				} finally {
					// Keeps the outer wrapper reachable until the JNI calls finish, because the
					// argument array holds only its raw handle.
					global::System.GC.KeepAlive (__self);
				}
			}
		}

		/// <summary>
		/// <para><para>java.lang.Object </para><para>org.jalmerel.theme.RenderTheme$RenderStyleItem </para></para>
		/// </summary>
		/// <java-name>
		/// org/jalmerel/theme/RenderTheme$RenderStyleItem
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/theme/RenderTheme$RenderStyleItem", DoNotGenerateAcw=true)]
		public class RenderStyleItem : global::Java.Lang.Object {
			/// <summary>
			/// Separate class cache for this nested type, hidden from the base class in the same
			/// way as RenderStyleCache's cache.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/RenderTheme$RenderStyleItem", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RenderTheme.RenderStyleItem); }
			}

			/// <summary>
			/// This is the only constructor shown, so managed code gets instances of this type by
			/// wrapping existing Java references.
			/// </summary>
			protected RenderStyleItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Class reference cache for RenderTheme itself. It is shared by all instances and filled
		/// on the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// FindClass fills java_class_handle on the first call. Every method ID lookup in this
		/// class goes through this property.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/theme/RenderTheme", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for nonvirtual calls when the runtime type is a managed subclass, so that a
		/// base call reaches the Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every wrapped member compares the object's runtime type with this value. Equal means a
		/// plain virtual JNI call; different means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RenderTheme); }
		}

		/// <summary>
		/// Wraps an existing Java RenderTheme. The runtime uses it when a Java reference must
		/// become a managed object, such as in the n_ callbacks below.
		/// </summary>
		protected RenderTheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for the four-argument Java constructor, set on the first direct
		/// construction.
		/// </summary>
		static IntPtr id_ctor_IFarrayLorg_jalmerel_theme_rule_Rule_I;
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(IF[Lorg/jalmerel/theme/rule/Rule;I)V", "")]
		public unsafe RenderTheme (int mapBackground, float baseTextSize, global::Org.Jalmerel.Theme.Rule.Rule[] rules, int levels) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already bound this object to a Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed rules into a new Java array, because the JNI call needs a Java
			// array reference as its third argument.
			var __rules = global::Android.Runtime.JNIEnv.NewArray (rules);
			const string __id = "(IF[Lorg/jalmerel/theme/rule/Rule;I)V";
			try {
				// Argument order must match the JNI signature: int, float, Rule array, int.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (mapBackground);
				__args [1] = new JValue (baseTextSize);
				__args [2] = new JValue (__rules);
				__args [3] = new JValue (levels);
				// Subclass path: the Java object is created for the subclass's own JNI type, using
				// the same signature string.
				if (((object) this).GetType () != typeof (RenderTheme)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(IF[Lorg/jalmerel/theme/rule/Rule;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(IF[Lorg/jalmerel/theme/rule/Rule;I)V", __args);
					return;
				}

				// Direct path: the constructor ID is looked up once on class_ref and then reused.
				if (id_ctor_IFarrayLorg_jalmerel_theme_rule_Rule_I == IntPtr.Zero)
					id_ctor_IFarrayLorg_jalmerel_theme_rule_Rule_I = JNIEnv.GetMethodID (class_ref, "<init>", "(IF[Lorg/jalmerel/theme/rule/Rule;I)V");
				// The handle is bound before the Java constructor runs, so callbacks from that
				// constructor reach this peer.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IFarrayLorg_jalmerel_theme_rule_Rule_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IFarrayLorg_jalmerel_theme_rule_Rule_I, __args);
			} finally {
				// Cleanup runs only for a non-null rules array, and it runs whether or not
				// construction threw.
				if (rules != null) {
					// Copies the Java array's elements back into the managed array, so both sides
					// hold the same Rule objects after construction.
					JNIEnv.CopyArray (__rules, rules);
					// Releases the local reference made by NewArray. JNI local references are
					// limited, and otherwise they last until control returns to Java.
					JNIEnv.DeleteLocalRef (__rules);
					// Keeps the managed array and its elements reachable through the native calls
					// above.
					global::System.GC.KeepAlive (rules);
				}
			}
		}

		/// <summary>
		/// The overload with mapsforgeTheme adds a trailing boolean to the JNI signature
		/// "(IF[Lorg/jalmerel/theme/rule/Rule;IZ)V"; its method ID is cached apart from the
		/// four-argument one.
		/// </summary>
		static IntPtr id_ctor_IFarrayLorg_jalmerel_theme_rule_Rule_IZ;
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(IF[Lorg/jalmerel/theme/rule/Rule;IZ)V", "")]
		public unsafe RenderTheme (int mapBackground, float baseTextSize, global::Org.Jalmerel.Theme.Rule.Rule[] rules, int levels, bool mapsforgeTheme) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the object is already bound to a Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Handles the rules array the same way as the four-argument constructor: it is copied
			// in here, then copied back and released in finally.
			var __rules = global::Android.Runtime.JNIEnv.NewArray (rules);
			const string __id = "(IF[Lorg/jalmerel/theme/rule/Rule;IZ)V";
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (mapBackground);
				__args [1] = new JValue (baseTextSize);
				__args [2] = new JValue (__rules);
				__args [3] = new JValue (levels);
				// The added bool is passed last, matching the trailing Z of the signature.
				__args [4] = new JValue (mapsforgeTheme);
				// A managed subclass takes the signature-string path; a direct instance uses the
				// cached five-argument ID below.
				if (((object) this).GetType () != typeof (RenderTheme)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(IF[Lorg/jalmerel/theme/rule/Rule;IZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(IF[Lorg/jalmerel/theme/rule/Rule;IZ)V", __args);
					return;
				}

				if (id_ctor_IFarrayLorg_jalmerel_theme_rule_Rule_IZ == IntPtr.Zero)
					id_ctor_IFarrayLorg_jalmerel_theme_rule_Rule_IZ = JNIEnv.GetMethodID (class_ref, "<init>", "(IF[Lorg/jalmerel/theme/rule/Rule;IZ)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IFarrayLorg_jalmerel_theme_rule_Rule_IZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IFarrayLorg_jalmerel_theme_rule_Rule_IZ, __args);
			} finally {
				// Same copy-back and release of the rules array as in the four-argument
				// constructor.
				if (rules != null) {
					JNIEnv.CopyArray (__rules, rules);
					JNIEnv.DeleteLocalRef (__rules);
					global::System.GC.KeepAlive (rules);
				}
			}
		}

		/// <summary>
		/// Delegate and method ID caches for isMapsforgeTheme. Both start empty and are filled on
		/// first use.
		/// </summary>
		static Delegate cb_isMapsforgeTheme;
		static IntPtr id_isMapsforgeTheme;
		/// <java-name>
		/// isMapsforgeTheme
		/// </java-name>
		public virtual bool IsMapsforgeTheme {
			[global::Android.Runtime.Register ("isMapsforgeTheme", "()Z", "GetIsMapsforgeThemeHandler")]
			get {
				// The method ID is looked up once and kept for the plain virtual path.
				if (id_isMapsforgeTheme == IntPtr.Zero)
					id_isMapsforgeTheme = JNIEnv.GetMethodID (class_ref, "isMapsforgeTheme", "()Z");

				// A direct RenderTheme gets a virtual call. For a subclass, the nonvirtual call on
				// ThresholdClass runs the Java method itself, so a managed override that reads the
				// base property does not call back into itself. The nonvirtual method ID is
				// fetched on each such call.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isMapsforgeTheme);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMapsforgeTheme", "()Z"));
			}
		}

		/// <summary>
		/// Named in the Register attribute. The runtime calls it to get the native callback when a
		/// managed subclass overrides this property. The wrapped delegate is created once and
		/// reused.
		/// </summary>
		static Delegate GetIsMapsforgeThemeHandler ()
		{
			if (cb_isMapsforgeTheme == null)
				cb_isMapsforgeTheme = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMapsforgeTheme);
			return cb_isMapsforgeTheme;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java object without taking over
		/// the reference, then reads the virtual property so that any override answers.
		/// </summary>
		static bool n_IsMapsforgeTheme (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Theme.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMapsforgeTheme;
		}

		/// <summary>
		/// Caches for getLevels, filled on first use like the others.
		/// </summary>
		static Delegate cb_getLevels;
		static IntPtr id_getLevels;
		/// <java-name>
		/// getLevels
		/// </java-name>
		public virtual int Levels {
			[global::Android.Runtime.Register ("getLevels", "()I", "GetGetLevelsHandler")]
			get {
				if (id_getLevels == IntPtr.Zero)
					id_getLevels = JNIEnv.GetMethodID (class_ref, "getLevels", "()I");

				// Same dispatch choice as IsMapsforgeTheme: a virtual call for a direct instance,
				// and a nonvirtual Java call for a subclass.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getLevels);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevels", "()I"));
			}
		}

		/// <summary>
		/// Creates the getLevels callback delegate on the first request and returns the same
		/// delegate afterwards.
		/// </summary>
		static Delegate GetGetLevelsHandler ()
		{
			if (cb_getLevels == null)
				cb_getLevels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLevels);
			return cb_getLevels;
		}

		/// <summary>
		/// Java callback that returns the managed Levels value as a JNI int.
		/// </summary>
		static int n_GetLevels (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Theme.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Levels;
		}

		/// <summary>
		/// Caches for getMapBackground, shared by all instances.
		/// </summary>
		static Delegate cb_getMapBackground;
		static IntPtr id_getMapBackground;
		/// <java-name>
		/// getMapBackground
		/// </java-name>
		public virtual int MapBackground {
			[global::Android.Runtime.Register ("getMapBackground", "()I", "GetGetMapBackgroundHandler")]
			get {
				if (id_getMapBackground == IntPtr.Zero)
					id_getMapBackground = JNIEnv.GetMethodID (class_ref, "getMapBackground", "()I");

				// The int comes straight from the Java getter, with no conversion on the managed
				// side.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMapBackground);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapBackground", "()I"));
			}
		}

		/// <summary>
		/// Creates the getMapBackground callback delegate once, for subclasses that override
		/// MapBackground.
		/// </summary>
		static Delegate GetGetMapBackgroundHandler ()
		{
			if (cb_getMapBackground == null)
				cb_getMapBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMapBackground);
			return cb_getMapBackground;
		}

		/// <summary>
		/// Callback for Java calls to getMapBackground on a managed subclass; it returns the value
		/// of the override.
		/// </summary>
		static int n_GetMapBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Theme.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapBackground;
		}

		/// <summary>
		/// Caches for the Java dispose method.
		/// </summary>
		static Delegate cb_dispose;
		static IntPtr id_dispose;
		/// <java-name>
		/// dispose
		/// </java-name>
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");

			// Forwards to the Java dispose method with the usual dispatch choice. Nothing on the
			// managed side is released here.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

		/// <summary>
		/// Creates the dispose callback delegate once and reuses it for every later request.
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Lets a Java dispose call reach a managed override of Dispose.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Theme.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}

		/// <summary>
		/// Caches for matchElement, named after its full JNI signature.
		/// </summary>
		static Delegate cb_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I;
		static IntPtr id_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I;
		/// <java-name>
		/// matchElement
		/// </java-name>
		[global::Android.Runtime.Register ("matchElement", "(Lorg/jalmerel/core/GeometryBuffer$GeometryType;Lorg/jalmerel/core/TagSet;I)[Lorg/jalmerel/theme/styles/RenderStyle;", "GetMatchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_IHandler")]
		public virtual unsafe global::Org.Jalmerel.Theme.Styles.RenderStyle[] MatchElement (global::Org.Jalmerel.Core.GeometryBuffer.GeometryType geometryType, global::Org.Jalmerel.Core.TagSet tags, int zoomLevel)
		{
			// The method ID is fetched once for the direct-instance path.
			if (id_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I == IntPtr.Zero)
				id_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I = JNIEnv.GetMethodID (class_ref, "matchElement", "(Lorg/jalmerel/core/GeometryBuffer$GeometryType;Lorg/jalmerel/core/TagSet;I)[Lorg/jalmerel/theme/styles/RenderStyle;");
			// geometryType and tags are passed as object references and zoomLevel as an int, in
			// signature order.
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (geometryType);
				__args [1] = new JValue (tags);
				__args [2] = new JValue (zoomLevel);
				global::Org.Jalmerel.Theme.Styles.RenderStyle[] __ret;
				// The Java call returns a local reference to a RenderStyle array. GetArray takes
				// it over through TransferLocalRef and builds a managed RenderStyle[] from its
				// elements.
				if (((object) this).GetType () == ThresholdType)
					__ret = (global::Org.Jalmerel.Theme.Styles.RenderStyle[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Theme.Styles.RenderStyle));
				else
					__ret = (global::Org.Jalmerel.Theme.Styles.RenderStyle[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matchElement", "(Lorg/jalmerel/core/GeometryBuffer$GeometryType;Lorg/jalmerel/core/TagSet;I)[Lorg/jalmerel/theme/styles/RenderStyle;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Theme.Styles.RenderStyle));
				return __ret;
			} finally {
				// Keeps both argument wrappers alive while __args holds only their handles.
				global::System.GC.KeepAlive (geometryType);
				global::System.GC.KeepAlive (tags);
			}
		}

		/// <summary>
		/// Creates the matchElement callback delegate once, typed to take the JNI env, this, two
		/// object references and an int.
		/// </summary>
		static Delegate GetMatchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_IHandler ()
		{
			if (cb_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I == null)
				cb_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_MatchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I);
			return cb_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I;
		}

		/// <summary>
		/// Callback for a managed override. It wraps the Java this, geometry type and tag set
		/// without taking over their references, because the Java caller still owns them.
		/// </summary>
		static IntPtr n_MatchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I (IntPtr jnienv, IntPtr native__this, IntPtr native_geometryType, IntPtr native_tags, int zoomLevel)
		{
			global::Org.Jalmerel.Theme.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeometryBuffer.GeometryType geometryType = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeometryBuffer.GeometryType> (native_geometryType, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.TagSet tags = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.TagSet> (native_tags, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.MatchElement (geometryType, tags, zoomLevel);
			// Hands the managed result back to Java as a new Java array reference.
			return JNIEnv.NewArray (__ret);
		}

		/// <summary>
		/// Caches for scaleTextSize.
		/// </summary>
		static Delegate cb_scaleTextSize_F;
		static IntPtr id_scaleTextSize_F;
		/// <java-name>
		/// scaleTextSize
		/// </java-name>
		[global::Android.Runtime.Register ("scaleTextSize", "(F)V", "GetScaleTextSize_FHandler")]
		public virtual unsafe void ScaleTextSize (float scaleFactor)
		{
			if (id_scaleTextSize_F == IntPtr.Zero)
				id_scaleTextSize_F = JNIEnv.GetMethodID (class_ref, "scaleTextSize", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (scaleFactor);
				// Passes a single float argument with no return value; the same virtual or
				// nonvirtual choice applies.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_scaleTextSize_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleTextSize", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Creates the scaleTextSize callback delegate once.
		/// </summary>
		static Delegate GetScaleTextSize_FHandler ()
		{
			if (cb_scaleTextSize_F == null)
				cb_scaleTextSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ScaleTextSize_F);
			return cb_scaleTextSize_F;
		}

		/// <summary>
		/// Passes the float from Java straight to the managed ScaleTextSize, so that an override
		/// runs.
		/// </summary>
		static void n_ScaleTextSize_F (IntPtr jnienv, IntPtr native__this, float scaleFactor)
		{
			global::Org.Jalmerel.Theme.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleTextSize (scaleFactor);
		}

		/// <summary>
		/// Caches for transformKey.
		/// </summary>
		static Delegate cb_transformKey_Ljava_lang_String_;
		static IntPtr id_transformKey_Ljava_lang_String_;
		/// <java-name>
		/// transformKey
		/// </java-name>
		[global::Android.Runtime.Register ("transformKey", "(Ljava/lang/String;)Ljava/lang/String;", "GetTransformKey_Ljava_lang_String_Handler")]
		public virtual unsafe string TransformKey (string key)
		{
			if (id_transformKey_Ljava_lang_String_ == IntPtr.Zero)
				id_transformKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "transformKey", "(Ljava/lang/String;)Ljava/lang/String;");
			// The managed key becomes a new local Java string, owned here and deleted in finally
			// whether the call succeeds or throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);
				string __ret;
				// The returned Java string reference is read into a managed string and released
				// through TransferLocalRef.
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_transformKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transformKey", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the argument string made above. Its reference was never handed to any
				// wrapper.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Creates the transformKey callback delegate once.
		/// </summary>
		static Delegate GetTransformKey_Ljava_lang_String_Handler ()
		{
			if (cb_transformKey_Ljava_lang_String_ == null)
				cb_transformKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TransformKey_Ljava_lang_String_);
			return cb_transformKey_Ljava_lang_String_;
		}

		static IntPtr n_TransformKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Org.Jalmerel.Theme.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Uses DoNotTransfer because the Java caller keeps ownership of the key string.
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// Makes a new Java string from the override's result and returns it to Java.
			return JNIEnv.NewString (__this.TransformKey (key));
		}

		/// <summary>
		/// Caches for transformTag.
		/// </summary>
		static Delegate cb_transformTag_Lorg_jalmerel_core_Tag_;
		static IntPtr id_transformTag_Lorg_jalmerel_core_Tag_;
		/// <java-name>
		/// transformTag
		/// </java-name>
		[global::Android.Runtime.Register ("transformTag", "(Lorg/jalmerel/core/Tag;)Lorg/jalmerel/core/Tag;", "GetTransformTag_Lorg_jalmerel_core_Tag_Handler")]
		public virtual unsafe global::Org.Jalmerel.Core.Tag TransformTag (global::Org.Jalmerel.Core.Tag tag)
		{
			if (id_transformTag_Lorg_jalmerel_core_Tag_ == IntPtr.Zero)
				id_transformTag_Lorg_jalmerel_core_Tag_ = JNIEnv.GetMethodID (class_ref, "transformTag", "(Lorg/jalmerel/core/Tag;)Lorg/jalmerel/core/Tag;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tag);
				global::Org.Jalmerel.Core.Tag __ret;
				// The returned Tag reference is wrapped into a managed Tag, and the wrapper takes
				// over the local reference.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tag> (JNIEnv.CallObjectMethod  (Handle, id_transformTag_Lorg_jalmerel_core_Tag_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tag> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transformTag", "(Lorg/jalmerel/core/Tag;)Lorg/jalmerel/core/Tag;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the argument wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (tag);
			}
		}

		/// <summary>
		/// Creates the transformTag callback delegate once.
		/// </summary>
		static Delegate GetTransformTag_Lorg_jalmerel_core_Tag_Handler ()
		{
			if (cb_transformTag_Lorg_jalmerel_core_Tag_ == null)
				cb_transformTag_Lorg_jalmerel_core_Tag_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TransformTag_Lorg_jalmerel_core_Tag_);
			return cb_transformTag_Lorg_jalmerel_core_Tag_;
		}

		static IntPtr n_TransformTag_Lorg_jalmerel_core_Tag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Org.Jalmerel.Theme.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tag tag = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tag> (native_tag, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the managed
			// result.
			return JNIEnv.ToLocalJniHandle (__this.TransformTag (tag));
		}

		/// <summary>
		/// Caches for traverseRules.
		/// </summary>
		static Delegate cb_traverseRules_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_;
		static IntPtr id_traverseRules_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_;
		/// <java-name>
		/// traverseRules
		/// </java-name>
		[global::Android.Runtime.Register ("traverseRules", "(Lorg/jalmerel/theme/rule/Rule$RuleVisitor;)V", "GetTraverseRules_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_Handler")]
		public virtual unsafe void TraverseRules (global::Org.Jalmerel.Theme.Rule.Rule.RuleVisitor visitor)
		{
			if (id_traverseRules_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_ == IntPtr.Zero)
				id_traverseRules_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_ = JNIEnv.GetMethodID (class_ref, "traverseRules", "(Lorg/jalmerel/theme/rule/Rule$RuleVisitor;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (visitor);
				// The visitor is passed as a reference; Java may call back into it while the
				// traversal runs.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_traverseRules_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "traverseRules", "(Lorg/jalmerel/theme/rule/Rule$RuleVisitor;)V"), __args);
			} finally {
				// Keeps the visitor wrapper reachable until the traversal call returns.
				global::System.GC.KeepAlive (visitor);
			}
		}

		/// <summary>
		/// Creates the traverseRules callback delegate once.
		/// </summary>
		static Delegate GetTraverseRules_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_Handler ()
		{
			if (cb_traverseRules_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_ == null)
				cb_traverseRules_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TraverseRules_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_);
			return cb_traverseRules_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_;
		}

		/// <summary>
		/// Wraps the Java visitor without taking over its reference, then runs the managed
		/// TraverseRules.
		/// </summary>
		static void n_TraverseRules_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visitor)
		{
			global::Org.Jalmerel.Theme.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Rule.Rule.RuleVisitor visitor = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule.RuleVisitor> (native_visitor, JniHandleOwnership.DoNotTransfer);
			__this.TraverseRules (visitor);
		}

		/// <summary>
		/// Caches for updateStyles.
		/// </summary>
		static Delegate cb_updateStyles;
		static IntPtr id_updateStyles;
		/// <java-name>
		/// updateStyles
		/// </java-name>
		[global::Android.Runtime.Register ("updateStyles", "()V", "GetUpdateStylesHandler")]
		public virtual void UpdateStyles ()
		{
			if (id_updateStyles == IntPtr.Zero)
				id_updateStyles = JNIEnv.GetMethodID (class_ref, "updateStyles", "()V");

			// A call with no arguments and no result, using the same dispatch choice as the other
			// members.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateStyles);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateStyles", "()V"));
		}

		/// <summary>
		/// Creates the updateStyles callback delegate once.
		/// </summary>
		static Delegate GetUpdateStylesHandler ()
		{
			if (cb_updateStyles == null)
				cb_updateStyles = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateStyles);
			return cb_updateStyles;
		}

		/// <summary>
		/// Lets a Java updateStyles call reach a managed override.
		/// </summary>
		static void n_UpdateStyles (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Theme.RenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateStyles ();
		}

	}
}
