/*
 * Wraps a Java rule builder class through JNI so managed code can create builders, chain
 * configuration calls that each return a builder, and finish with OnComplete, which yields a Rule.
 * Each instance wrapper caches its JNI method ID in a static field, packs its arguments into a
 * stack-allocated JValue array, and calls into Java either virtually or non-virtually, depending
 * on whether the runtime type is this class or a managed subclass. For every virtual wrapper, a
 * static n_ callback and a lazily created delegate let Java reach managed overrides: handles
 * become managed objects, and the result goes back as a new local reference. String and array
 * arguments are copied into fresh Java objects for the call and released afterwards, and non-null
 * arrays are copied back so changes made in Java are visible to the caller. The nested RuleType
 * wraps a Java enum, reading its constants from static fields and exposing valueOf and values.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Theme.Rule {
	/// <java-name>
	/// org/jalmerel/theme/rule/RuleBuilder
	/// </java-name>
	[global::Android.Runtime.Register ("org/jalmerel/theme/rule/RuleBuilder", DoNotGenerateAcw=true)]
	public class RuleBuilder : global::Java.Lang.Object {

		/// <summary>
		/// Holds the global class reference that FindClass fills in on first use and reuses
		/// afterwards. The same handle serves every method-ID lookup and static call in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first access resolves the class by its JNI name and stores it through the
				// ref parameter, so later accesses avoid another lookup.
				return JNIEnv.FindClass ("org/jalmerel/theme/rule/RuleBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementations are used when the managed object is a
		/// subclass. The non-virtual calls below target this class so that a base call from an
		/// override does not come back into that override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares GetType() with this value. An exact match means no managed
		/// override can exist, so a plain virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RuleBuilder); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value tells
		/// the wrapper whether it takes ownership of the passed reference or must make its own.
		/// </summary>
		protected RuleBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The constructor's method ID is looked up once and shared by all later plain RuleBuilder
		/// constructions.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='RuleBuilder']/constructor[@name='RuleBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public RuleBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, for example
			// when Java created the object and the runtime is building its managed peer. Creating
			// a second Java object would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java peer is made from the subclass's own generated Java
			// type and not from org/jalmerel/theme/rule/RuleBuilder. That way Java calls reach the
			// managed overrides.
			if (GetType () != typeof (RuleBuilder)) {
				// Allocation and constructor execution are split so the new Java object is bound
				// to this managed instance before its Java constructor runs. Callbacks made during
				// construction can then find the managed peer.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the object that was just allocated and
				// bound.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// This is reached only for an exact RuleBuilder, so the lookup is done against
			// class_ref itself.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef lets SetHandle take over the local reference returned by
			// StartCreateInstance and manage it from then on.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Passing class_ref and id_ctor runs this class's constructor on the allocated object.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Caches the delegate Java invokes when a managed subclass overrides AddStyle. It is
		/// created at most once and then reused.
		/// </summary>
		static Delegate cb_addStyle_Lorg_jalmerel_theme_styles_RenderStyle_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AddStyle names this method, and the runtime calls it to obtain
		/// the native callback. CreateDelegate wraps n_AddStyle so that managed exceptions are
		/// carried across to the Java side.
		/// </summary>
		static Delegate GetAddStyle_Lorg_jalmerel_theme_styles_RenderStyle_Handler ()
		{
			if (cb_addStyle_Lorg_jalmerel_theme_styles_RenderStyle_ == null)
				cb_addStyle_Lorg_jalmerel_theme_styles_RenderStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddStyle_Lorg_jalmerel_theme_styles_RenderStyle_);
			return cb_addStyle_Lorg_jalmerel_theme_styles_RenderStyle_;
		}

		/// <summary>
		/// Entry point when Java calls addStyle on an object whose managed type overrides AddStyle.
		/// Both incoming handles belong to the Java caller.
		/// </summary>
		static IntPtr n_AddStyle_Lorg_jalmerel_theme_styles_RenderStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			// DoNotTransfer is used because the JNI frame owns these references. Taking ownership
			// would release a reference the caller still relies on.
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Styles.RenderStyle style = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so it reaches the subclass override.
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __ret = __this.AddStyle (style);
			// The managed result goes back to Java as a fresh local reference. A null result
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_addStyle_Lorg_jalmerel_theme_styles_RenderStyle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='RuleBuilder']/method[@name='addStyle' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.styles.RenderStyle']]"
		[global::Android.Runtime.Register ("addStyle", "(Lorg/jalmerel/theme/styles/RenderStyle;)Lorg/jalmerel/theme/rule/RuleBuilder;", "GetAddStyle_Lorg_jalmerel_theme_styles_RenderStyle_Handler")]
		public unsafe virtual global::Org.Jalmerel.Theme.Rule.RuleBuilder AddStyle (global::Org.Jalmerel.Theme.Styles.RenderStyle style)
		{
			// The lookup happens once per process. Later calls reuse the cached ID from the static
			// field.
			if (id_addStyle_Lorg_jalmerel_theme_styles_RenderStyle_ == IntPtr.Zero)
				id_addStyle_Lorg_jalmerel_theme_styles_RenderStyle_ = JNIEnv.GetMethodID (class_ref, "addStyle", "(Lorg/jalmerel/theme/styles/RenderStyle;)Lorg/jalmerel/theme/rule/RuleBuilder;");
			// A one-slot stack buffer holds the JNI argument. It lives only for this call, so
			// nothing needs freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (style);
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __ret;
			// For a subclass, CallNonvirtualObjectMethod runs Java's addStyle itself, so an
			// override that calls base.AddStyle does not loop back into itself. That path looks up
			// the method ID again on every call instead of caching it.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addStyle_Lorg_jalmerel_theme_styles_RenderStyle_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addStyle", "(Lorg/jalmerel/theme/styles/RenderStyle;)Lorg/jalmerel/theme/rule/RuleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps style reachable until the JNI call has finished with its handle. Otherwise the
			// managed peer could be collected while Java is still reading it.
			global::System.GC.KeepAlive (style);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of AddSubRule.
		/// </summary>
		static Delegate cb_addSubRule_Lorg_jalmerel_theme_rule_RuleBuilder_;
#pragma warning disable 0169
		static Delegate GetAddSubRule_Lorg_jalmerel_theme_rule_RuleBuilder_Handler ()
		{
			if (cb_addSubRule_Lorg_jalmerel_theme_rule_RuleBuilder_ == null)
				cb_addSubRule_Lorg_jalmerel_theme_rule_RuleBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSubRule_Lorg_jalmerel_theme_rule_RuleBuilder_);
			return cb_addSubRule_Lorg_jalmerel_theme_rule_RuleBuilder_;
		}

		/// <summary>
		/// The child builder arrives as a raw handle and is turned into its managed peer before the
		/// managed AddSubRule runs.
		/// </summary>
		static IntPtr n_AddSubRule_Lorg_jalmerel_theme_rule_RuleBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rule)
		{
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Rule.RuleBuilder rule = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (native_rule, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __ret = __this.AddSubRule (rule);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_addSubRule_Lorg_jalmerel_theme_rule_RuleBuilder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='RuleBuilder']/method[@name='addSubRule' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.rule.RuleBuilder']]"
		[global::Android.Runtime.Register ("addSubRule", "(Lorg/jalmerel/theme/rule/RuleBuilder;)Lorg/jalmerel/theme/rule/RuleBuilder;", "GetAddSubRule_Lorg_jalmerel_theme_rule_RuleBuilder_Handler")]
		public unsafe virtual global::Org.Jalmerel.Theme.Rule.RuleBuilder AddSubRule (global::Org.Jalmerel.Theme.Rule.RuleBuilder rule)
		{
			// Uses the same lazy method-ID pattern as AddStyle. The argument here is another
			// RuleBuilder, not a style.
			if (id_addSubRule_Lorg_jalmerel_theme_rule_RuleBuilder_ == IntPtr.Zero)
				id_addSubRule_Lorg_jalmerel_theme_rule_RuleBuilder_ = JNIEnv.GetMethodID (class_ref, "addSubRule", "(Lorg/jalmerel/theme/rule/RuleBuilder;)Lorg/jalmerel/theme/rule/RuleBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (rule);
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addSubRule_Lorg_jalmerel_theme_rule_RuleBuilder_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSubRule", "(Lorg/jalmerel/theme/rule/RuleBuilder;)Lorg/jalmerel/theme/rule/RuleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the child builder alive across the JNI call, just as AddStyle does for its
			// style.
			global::System.GC.KeepAlive (rule);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of Cat.
		/// </summary>
		static Delegate cb_cat_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCat_Ljava_lang_String_Handler ()
		{
			if (cb_cat_Ljava_lang_String_ == null)
				cb_cat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Cat_Ljava_lang_String_);
			return cb_cat_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this with a java.lang.String handle. It is turned into a managed string
		/// before the override runs.
		/// </summary>
		static IntPtr n_Cat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cat)
		{
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java characters into a new managed string. A zero handle yields
			// null.
			string cat = JNIEnv.GetString (native_cat, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __ret = __this.Cat (cat);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for cat, filled in on the first call.
		/// </summary>
		static IntPtr id_cat_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='RuleBuilder']/method[@name='cat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("cat", "(Ljava/lang/String;)Lorg/jalmerel/theme/rule/RuleBuilder;", "GetCat_Ljava_lang_String_Handler")]
		public unsafe virtual global::Org.Jalmerel.Theme.Rule.RuleBuilder Cat (string cat)
		{
			if (id_cat_Ljava_lang_String_ == IntPtr.Zero)
				id_cat_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cat", "(Ljava/lang/String;)Lorg/jalmerel/theme/rule/RuleBuilder;");
			// A new Java string is created from the managed text, and the finally block below must
			// delete its local reference.
			IntPtr native_cat = JNIEnv.NewString (cat);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_cat);
				global::Org.Jalmerel.Theme.Rule.RuleBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_cat_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cat", "(Ljava/lang/String;)Lorg/jalmerel/theme/rule/RuleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				// The return happens inside try, so the finally block still runs and frees
				// native_cat even if the JNI call throws.
				return __ret;
			} finally {
				// Without this delete, each call would leave a local reference behind until the
				// thread returns to Java.
				JNIEnv.DeleteLocalRef (native_cat);
			}
		}

		/// <summary>
		/// Create is static, so it has no callback or delegate. Only the static method ID is
		/// cached.
		/// </summary>
		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='RuleBuilder']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jalmerel/theme/rule/RuleBuilder;", "")]
		public static unsafe global::Org.Jalmerel.Theme.Rule.RuleBuilder Create (string k, string v)
		{
			// GetStaticMethodID is used because create is a static Java method. An instance method
			// ID would not match.
			if (id_create_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jalmerel/theme/rule/RuleBuilder;");
			// Both strings are converted before the try block. Both are deleted in the finally
			// block whatever the call's outcome.
			IntPtr native_k = JNIEnv.NewString (k);
			IntPtr native_v = JNIEnv.NewString (v);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_k);
				__args [1] = new JValue (native_v);
				// A static call needs no virtual or non-virtual choice, because overrides do not
				// apply to static methods.
				global::Org.Jalmerel.Theme.Rule.RuleBuilder __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both local references are released here, including on the exception path.
				JNIEnv.DeleteLocalRef (native_k);
				JNIEnv.DeleteLocalRef (native_v);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of Element.
		/// </summary>
		static Delegate cb_element_I;
#pragma warning disable 0169
		static Delegate GetElement_IHandler ()
		{
			if (cb_element_I == null)
				cb_element_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Element_I);
			return cb_element_I;
		}

		/// <summary>
		/// The int argument arrives by value, so only the receiver needs converting to a managed
		/// object.
		/// </summary>
		static IntPtr n_Element_I (IntPtr jnienv, IntPtr native__this, int element)
		{
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __ret = __this.Element (element);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for element(int), filled in on the first call.
		/// </summary>
		static IntPtr id_element_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='RuleBuilder']/method[@name='element' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("element", "(I)Lorg/jalmerel/theme/rule/RuleBuilder;", "GetElement_IHandler")]
		public unsafe virtual global::Org.Jalmerel.Theme.Rule.RuleBuilder Element (int element)
		{
			// The ID is looked up with the signature (I), so it refers to the int overload.
			if (id_element_I == IntPtr.Zero)
				id_element_I = JNIEnv.GetMethodID (class_ref, "element", "(I)Lorg/jalmerel/theme/rule/RuleBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (element);
			// The result is returned directly from both branches. No argument needs freeing or
			// keeping alive because the int is passed by value.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_element_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "element", "(I)Lorg/jalmerel/theme/rule/RuleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of OnComplete.
		/// </summary>
		static Delegate cb_onComplete_arrayI;
#pragma warning disable 0169
		static Delegate GetOnComplete_arrayIHandler ()
		{
			if (cb_onComplete_arrayI == null)
				cb_onComplete_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_arrayI);
			return cb_onComplete_arrayI;
		}

		/// <summary>
		/// Java passes an int[] handle. The managed override receives a copy, and any changes it
		/// makes are written back before returning.
		/// </summary>
		static IntPtr n_OnComplete_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_level)
		{
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's elements into a new managed int[]. The two arrays
			// are separate storage.
			int[] level = (int[]) JNIEnv.GetArray (native_level, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.Jalmerel.Theme.Rule.Rule __ret = __this.OnComplete (level);
			// The result handle is taken before the copy-back so the copy cannot disturb it.
			IntPtr __retval = JNIEnv.ToLocalJniHandle (__ret);
			// Writes the override's changes to level back into the caller's Java array, so Java
			// sees them. This is skipped when level is null.
			if (level != null) {
				JNIEnv.CopyArray (level, native_level);
			}
			return __retval;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onComplete. Unlike the other wrappers, it returns a Rule rather than a
		/// builder.
		/// </summary>
		static IntPtr id_onComplete_arrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='RuleBuilder']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("onComplete", "([I)Lorg/jalmerel/theme/rule/Rule;", "GetOnComplete_arrayIHandler")]
		public unsafe virtual global::Org.Jalmerel.Theme.Rule.Rule OnComplete (int[] level)
		{
			if (id_onComplete_arrayI == IntPtr.Zero)
				id_onComplete_arrayI = JNIEnv.GetMethodID (class_ref, "onComplete", "([I)Lorg/jalmerel/theme/rule/Rule;");
			// The managed level array is copied into a new Java int[] for the call. With the
			// example level {3}, Java receives an array holding 3.
			IntPtr native_level = JNIEnv.NewArray (level);
			global::Org.Jalmerel.Theme.Rule.Rule __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_level);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule> (JNIEnv.CallObjectMethod  (Handle, id_onComplete_arrayI, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "([I)Lorg/jalmerel/theme/rule/Rule;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs only for a non-null array. Then it copies Java's changes back and
				// frees the local reference, even if the call threw.
				if (level != null) {
					// Copying back means a value Java writes into level, say 3 becoming 4, shows
					// up in the caller's managed array after the call.
					JNIEnv.CopyArray (native_level, level);
					JNIEnv.DeleteLocalRef (native_level);
				}
			}
			// Keeps the managed array alive until after the copy-back.
			global::System.GC.KeepAlive (level);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of Rules.
		/// </summary>
		static Delegate cb_rules_arrayLorg_jalmerel_theme_rule_RuleBuilder_;
#pragma warning disable 0169
		static Delegate GetRules_arrayLorg_jalmerel_theme_rule_RuleBuilder_Handler ()
		{
			if (cb_rules_arrayLorg_jalmerel_theme_rule_RuleBuilder_ == null)
				cb_rules_arrayLorg_jalmerel_theme_rule_RuleBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Rules_arrayLorg_jalmerel_theme_rule_RuleBuilder_);
			return cb_rules_arrayLorg_jalmerel_theme_rule_RuleBuilder_;
		}

		/// <summary>
		/// Java passes a RuleBuilder[] handle. Each element is turned into its managed peer before
		/// the override runs.
		/// </summary>
		static IntPtr n_Rules_arrayLorg_jalmerel_theme_rule_RuleBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rules)
		{
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new managed array holds peers for the Java elements. Null elements stay null.
			global::Org.Jalmerel.Theme.Rule.RuleBuilder[] rules = (global::Org.Jalmerel.Theme.Rule.RuleBuilder[]) JNIEnv.GetArray (native_rules, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Jalmerel.Theme.Rule.RuleBuilder));
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __ret = __this.Rules (rules);
			IntPtr __retval = JNIEnv.ToLocalJniHandle (__ret);
			// Element replacements the override makes are written back into the Java array, unless
			// the array is null.
			if (rules != null) {
				JNIEnv.CopyArray (rules, native_rules);
			}
			return __retval;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for rules. The params keyword on the managed side lets callers list builders
		/// without creating an array themselves.
		/// </summary>
		static IntPtr id_rules_arrayLorg_jalmerel_theme_rule_RuleBuilder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='RuleBuilder']/method[@name='rules' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.rule.RuleBuilder...']]"
		[global::Android.Runtime.Register ("rules", "([Lorg/jalmerel/theme/rule/RuleBuilder;)Lorg/jalmerel/theme/rule/RuleBuilder;", "GetRules_arrayLorg_jalmerel_theme_rule_RuleBuilder_Handler")]
		public unsafe virtual global::Org.Jalmerel.Theme.Rule.RuleBuilder Rules (params global::Org.Jalmerel.Theme.Rule.RuleBuilder[] rules)
		{
			if (id_rules_arrayLorg_jalmerel_theme_rule_RuleBuilder_ == IntPtr.Zero)
				id_rules_arrayLorg_jalmerel_theme_rule_RuleBuilder_ = JNIEnv.GetMethodID (class_ref, "rules", "([Lorg/jalmerel/theme/rule/RuleBuilder;)Lorg/jalmerel/theme/rule/RuleBuilder;");
			// NewArray creates a Java object array that holds references to each builder's Java
			// object.
			IntPtr native_rules = JNIEnv.NewArray (rules);
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_rules);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_rules_arrayLorg_jalmerel_theme_rule_RuleBuilder_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rules", "([Lorg/jalmerel/theme/rule/RuleBuilder;)Lorg/jalmerel/theme/rule/RuleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copying back keeps the caller's managed array in step with any element changes
				// made by Java. The local array reference is then freed.
				if (rules != null) {
					JNIEnv.CopyArray (native_rules, rules);
					JNIEnv.DeleteLocalRef (native_rules);
				}
			}
			// Keeps the managed array, and through it the builders it holds, alive across the
			// call.
			global::System.GC.KeepAlive (rules);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of Select.
		/// </summary>
		static Delegate cb_select_I;
#pragma warning disable 0169
		static Delegate GetSelect_IHandler ()
		{
			if (cb_select_I == null)
				cb_select_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Select_I);
			return cb_select_I;
		}

		/// <summary>
		/// The int selector is passed straight through to the override.
		/// </summary>
		static IntPtr n_Select_I (IntPtr jnienv, IntPtr native__this, int selector)
		{
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __ret = __this.Select (selector);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for select(int), filled in on the first call.
		/// </summary>
		static IntPtr id_select_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='RuleBuilder']/method[@name='select' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("select", "(I)Lorg/jalmerel/theme/rule/RuleBuilder;", "GetSelect_IHandler")]
		public unsafe virtual global::Org.Jalmerel.Theme.Rule.RuleBuilder Select (int selector)
		{
			if (id_select_I == IntPtr.Zero)
				id_select_I = JNIEnv.GetMethodID (class_ref, "select", "(I)Lorg/jalmerel/theme/rule/RuleBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (selector);
			// Uses the same dispatch as Element: virtual for an exact RuleBuilder, non-virtual to
			// Java's own select for a subclass.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_select_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "select", "(I)Lorg/jalmerel/theme/rule/RuleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of Style.
		/// </summary>
		static Delegate cb_style_arrayLorg_jalmerel_theme_styles_RenderStyle_StyleBuilder_;
#pragma warning disable 0169
		static Delegate GetStyle_arrayLorg_jalmerel_theme_styles_RenderStyle_StyleBuilder_Handler ()
		{
			if (cb_style_arrayLorg_jalmerel_theme_styles_RenderStyle_StyleBuilder_ == null)
				cb_style_arrayLorg_jalmerel_theme_styles_RenderStyle_StyleBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Style_arrayLorg_jalmerel_theme_styles_RenderStyle_StyleBuilder_);
			return cb_style_arrayLorg_jalmerel_theme_styles_RenderStyle_StyleBuilder_;
		}

		/// <summary>
		/// Java passes an array of the nested StyleBuilder type. Its elements are turned into
		/// managed peers before the override runs.
		/// </summary>
		static IntPtr n_Style_arrayLorg_jalmerel_theme_styles_RenderStyle_StyleBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_styles)
		{
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The element type given to GetArray is RenderStyle.StyleBuilder, which matches the
			// $StyleBuilder inner-class name in the JNI signature.
			global::Org.Jalmerel.Theme.Styles.RenderStyle.StyleBuilder[] styles = (global::Org.Jalmerel.Theme.Styles.RenderStyle.StyleBuilder[]) JNIEnv.GetArray (native_styles, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Jalmerel.Theme.Styles.RenderStyle.StyleBuilder));
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __ret = __this.Style (styles);
			IntPtr __retval = JNIEnv.ToLocalJniHandle (__ret);
			if (styles != null) {
				JNIEnv.CopyArray (styles, native_styles);
			}
			return __retval;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for style. The signature uses $ because StyleBuilder is a nested Java class.
		/// </summary>
		static IntPtr id_style_arrayLorg_jalmerel_theme_styles_RenderStyle_StyleBuilder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='RuleBuilder']/method[@name='style' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.styles.RenderStyle.StyleBuilder...']]"
		[global::Android.Runtime.Register ("style", "([Lorg/jalmerel/theme/styles/RenderStyle$StyleBuilder;)Lorg/jalmerel/theme/rule/RuleBuilder;", "GetStyle_arrayLorg_jalmerel_theme_styles_RenderStyle_StyleBuilder_Handler")]
		public unsafe virtual global::Org.Jalmerel.Theme.Rule.RuleBuilder Style (params global::Org.Jalmerel.Theme.Styles.RenderStyle.StyleBuilder[] styles)
		{
			if (id_style_arrayLorg_jalmerel_theme_styles_RenderStyle_StyleBuilder_ == IntPtr.Zero)
				id_style_arrayLorg_jalmerel_theme_styles_RenderStyle_StyleBuilder_ = JNIEnv.GetMethodID (class_ref, "style", "([Lorg/jalmerel/theme/styles/RenderStyle$StyleBuilder;)Lorg/jalmerel/theme/rule/RuleBuilder;");
			// The managed params array is copied into a new Java array of StyleBuilder references
			// for the call.
			IntPtr native_styles = JNIEnv.NewArray (styles);
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_styles);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_style_arrayLorg_jalmerel_theme_styles_RenderStyle_StyleBuilder_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "style", "([Lorg/jalmerel/theme/styles/RenderStyle$StyleBuilder;)Lorg/jalmerel/theme/rule/RuleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// For a non-null array, elements set by Java are copied back and the local
				// reference is deleted, including on failure.
				if (styles != null) {
					JNIEnv.CopyArray (native_styles, styles);
					JNIEnv.DeleteLocalRef (native_styles);
				}
			}
			// Keeps the style builders reachable until Java is done with the array.
			global::System.GC.KeepAlive (styles);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of the two-byte Zoom overload.
		/// </summary>
		static Delegate cb_zoom_BB;
#pragma warning disable 0169
		static Delegate GetZoom_BBHandler ()
		{
			if (cb_zoom_BB == null)
				cb_zoom_BB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, IntPtr>) n_Zoom_BB);
			return cb_zoom_BB;
		}

		/// <summary>
		/// The Java byte parameters arrive as sbyte, because Java bytes are signed. Each value
		/// therefore lies between -128 and 127.
		/// </summary>
		static IntPtr n_Zoom_BB (IntPtr jnienv, IntPtr native__this, sbyte zoomMin, sbyte zoomMax)
		{
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __ret = __this.Zoom (zoomMin, zoomMax);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for zoom(byte, byte). It is kept separately from the int overload because the
		/// signatures differ.
		/// </summary>
		static IntPtr id_zoom_BB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='RuleBuilder']/method[@name='zoom' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[global::Android.Runtime.Register ("zoom", "(BB)Lorg/jalmerel/theme/rule/RuleBuilder;", "GetZoom_BBHandler")]
		public unsafe virtual global::Org.Jalmerel.Theme.Rule.RuleBuilder Zoom (sbyte zoomMin, sbyte zoomMax)
		{
			// The signature (BB) selects the two-byte overload. Using the (I) signature here would
			// bind to the other Java method.
			if (id_zoom_BB == IntPtr.Zero)
				id_zoom_BB = JNIEnv.GetMethodID (class_ref, "zoom", "(BB)Lorg/jalmerel/theme/rule/RuleBuilder;");
			JValue* __args = stackalloc JValue [2];
			// Arguments go in the same order as Java's parameters, zoomMin before zoomMax. For
			// example, Zoom(10, 17) passes 10 then 17, and a value like 200 cannot be expressed as
			// an sbyte at all.
			__args [0] = new JValue (zoomMin);
			__args [1] = new JValue (zoomMax);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_zoom_BB, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoom", "(BB)Lorg/jalmerel/theme/rule/RuleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of the single-int Zoom overload.
		/// </summary>
		static Delegate cb_zoom_I;
#pragma warning disable 0169
		static Delegate GetZoom_IHandler ()
		{
			if (cb_zoom_I == null)
				cb_zoom_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Zoom_I);
			return cb_zoom_I;
		}

		/// <summary>
		/// Java's int zoom is passed unchanged to the managed override.
		/// </summary>
		static IntPtr n_Zoom_I (IntPtr jnienv, IntPtr native__this, int zoom)
		{
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Rule.RuleBuilder __ret = __this.Zoom (zoom);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for zoom(int). It has a separate cache field from the byte overload.
		/// </summary>
		static IntPtr id_zoom_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='RuleBuilder']/method[@name='zoom' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("zoom", "(I)Lorg/jalmerel/theme/rule/RuleBuilder;", "GetZoom_IHandler")]
		public unsafe virtual global::Org.Jalmerel.Theme.Rule.RuleBuilder Zoom (int zoom)
		{
			// The lookup uses the (I) signature, which distinguishes this overload from zoom(byte,
			// byte).
			if (id_zoom_I == IntPtr.Zero)
				id_zoom_I = JNIEnv.GetMethodID (class_ref, "zoom", "(I)Lorg/jalmerel/theme/rule/RuleBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (zoom);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_zoom_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoom", "(I)Lorg/jalmerel/theme/rule/RuleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Wraps a nested Java enum. Each constant is fetched from its static Java field on every
		/// access, and its own class_ref is separate from the outer class's.
		/// </summary>
		[global::Android.Runtime.Register ("org/jalmerel/theme/rule/RuleBuilder$RuleType", DoNotGenerateAcw=true)]
		public sealed class RuleType : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID of the EXCLUDE constant, looked up once and reused.
			/// </summary>
			static IntPtr EXCLUDE_jfieldId;
			[global::Android.Runtime.Register ("EXCLUDE")]
			public static global::Org.Jalmerel.Theme.Rule.RuleBuilder.RuleType Exclude {
				get {
					// The lookup goes against RuleType's own class_ref, not RuleBuilder's, because
					// the field is declared on the nested enum.
					if (EXCLUDE_jfieldId == IntPtr.Zero)
						EXCLUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXCLUDE", "Lorg/jalmerel/theme/rule/RuleBuilder$RuleType;");
					// Each access reads the static field anew. GetObject takes over the returned
					// local reference and maps it to a managed RuleType peer.
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder.RuleType> (JNIEnv.GetStaticObjectField (class_ref, EXCLUDE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of the NEGATIVE constant. It is read the same way as EXCLUDE.
			/// </summary>
			static IntPtr NEGATIVE_jfieldId;
			[global::Android.Runtime.Register ("NEGATIVE")]
			public static global::Org.Jalmerel.Theme.Rule.RuleBuilder.RuleType Negative {
				get {
					if (NEGATIVE_jfieldId == IntPtr.Zero)
						NEGATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEGATIVE", "Lorg/jalmerel/theme/rule/RuleBuilder$RuleType;");
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder.RuleType> (JNIEnv.GetStaticObjectField (class_ref, NEGATIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of the POSITIVE constant. It is read the same way as EXCLUDE.
			/// </summary>
			static IntPtr POSITIVE_jfieldId;
			[global::Android.Runtime.Register ("POSITIVE")]
			public static global::Org.Jalmerel.Theme.Rule.RuleBuilder.RuleType Positive {
				get {
					if (POSITIVE_jfieldId == IntPtr.Zero)
						POSITIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POSITIVE", "Lorg/jalmerel/theme/rule/RuleBuilder$RuleType;");
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder.RuleType> (JNIEnv.GetStaticObjectField (class_ref, POSITIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Global reference to the enum class, filled in on first use by FindClass and then
			/// reused.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/rule/RuleBuilder$RuleType", ref java_class_handle);
				}
			}

			/// <summary>
			/// The enum's threshold is its own class. The class is sealed, so no managed subclass
			/// changes dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RuleType); }
			}

			/// <summary>
			/// Internal, so RuleType instances come only from the runtime wrapping Java enum
			/// objects, not from user code.
			/// </summary>
			internal RuleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ValueOf is static and not overridable, so the method has no callback. Only its
			/// method ID is cached.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='RuleBuilder.RuleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jalmerel/theme/rule/RuleBuilder$RuleType;", "")]
			public static unsafe global::Org.Jalmerel.Theme.Rule.RuleBuilder.RuleType ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jalmerel/theme/rule/RuleBuilder$RuleType;");
				// A new Java string carries the constant name. It is deleted in the finally block
				// after the call.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					// Java's valueOf finds the constant whose name matches. Any exception it
					// raises is thrown here after the finally block runs.
					global::Org.Jalmerel.Theme.Rule.RuleBuilder.RuleType __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder.RuleType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Method ID for the enum's static values() method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='RuleBuilder.RuleType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lorg/jalmerel/theme/rule/RuleBuilder$RuleType;", "")]
			public static unsafe global::Org.Jalmerel.Theme.Rule.RuleBuilder.RuleType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jalmerel/theme/rule/RuleBuilder$RuleType;");
				// The Java array returned by values() is copied into a new managed RuleType[]
				// array, and TransferLocalRef lets GetArray release the Java array reference.
				return (global::Org.Jalmerel.Theme.Rule.RuleBuilder.RuleType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Theme.Rule.RuleBuilder.RuleType));
			}

		}
	}
}
