/*
 * Lets C# code use a Java theme rule class and its nested helper classes through JNI, reading and
 * writing the rule's fields and calling its matching, styling and visitor methods. Each property
 * or method looks up its JNI field or method ID on first use, keeps it in a static field, and then
 * works through the object's Handle. Calls also run from Java into C#: each overridable method has
 * a lazily built delegate that unwraps the JNI handles and calls the virtual C# method, so a
 * managed subclass's override runs. Each nested class hides the outer class_ref with its own, so
 * its IDs are looked up against its own Java class. Rule.Apply hands a RuleVisitor to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jalmerel.Theme.Rule {
	/// <summary>
	/// <para>Match specification. Could be a parent (positive) or child (negative) tag.</para>
	/// </summary>
	/// <java-name>
	/// org/jalmerel/theme/rule/Rule
	/// </java-name>
	[global::Android.Runtime.Register ("org/jalmerel/theme/rule/Rule", DoNotGenerateAcw=true)]
	public class Rule : global::Java.Lang.Object {
		/// <summary>
		/// Each field ID below starts as IntPtr.Zero and is filled by the first access to its
		/// property. The zero check in each accessor is what starts the lookup, and later accesses
		/// reuse the stored ID.
		/// </summary>
		static IntPtr EMPTY_RULES_jfieldId;

		static IntPtr EMPTY_STYLE_jfieldId;

		static IntPtr cat_jfieldId;

		static IntPtr selectFirstMatch_jfieldId;

		static IntPtr selectWhenMatched_jfieldId;

		static IntPtr styles_jfieldId;

		static IntPtr subRules_jfieldId;

		static IntPtr zoom_jfieldId;
		/// <summary>
		/// Filled by JNIEnv.FindClass through class_ref. Once it holds a class reference, later
		/// reads of class_ref reuse it instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Reads a static Java field, so it needs no Rule instance. Each get wraps the current Java
		/// array in a new wrapper, and a null Java field gives null.
		/// </summary>
		[Register ("EMPTY_RULES")]
		public static global::System.Collections.Generic.IList<global::Org.Jalmerel.Theme.Rule.Rule>? EmptyRules {
			get {
				// A static field must be found with GetStaticFieldID. The descriptor starting with
				// "[" names an array of Rule, and it must match the Java declaration exactly or
				// the lookup fails.
				if (EMPTY_RULES_jfieldId == IntPtr.Zero)
					EMPTY_RULES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMPTY_RULES", "[Lorg/jalmerel/theme/rule/Rule;");
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, so this getter deletes nothing itself.
				return global::Android.Runtime.JavaArray<global::Org.Jalmerel.Theme.Rule.Rule>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EMPTY_RULES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the second static array, a RenderStyle array, in the same way as EmptyRules.
		/// </summary>
		[Register ("EMPTY_STYLE")]
		public static global::System.Collections.Generic.IList<global::Org.Jalmerel.Theme.Styles.RenderStyle>? EmptyStyle {
			get {
				if (EMPTY_STYLE_jfieldId == IntPtr.Zero)
					EMPTY_STYLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMPTY_STYLE", "[Lorg/jalmerel/theme/styles/RenderStyle;");
				return global::Android.Runtime.JavaArray<global::Org.Jalmerel.Theme.Styles.RenderStyle>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EMPTY_STYLE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Converts between the Java String field and a C# string on every access; nothing is kept
		/// on the managed side.
		/// </summary>
		[Register ("cat")]
		public string? Cat {
			get {
				if (cat_jfieldId == IntPtr.Zero)
					cat_jfieldId = JNIEnv.GetFieldID (class_ref, "cat", "Ljava/lang/String;");
				// The Java string's local reference is passed with TransferLocalRef, so GetString
				// releases it after copying the characters.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, cat_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (cat_jfieldId == IntPtr.Zero)
					cat_jfieldId = JNIEnv.GetFieldID (class_ref, "cat", "Ljava/lang/String;");
				// A null value gives a null handle, so setting null stores a Java null in the
				// field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, cat_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws. The field keeps its own reference to the
					// string, so deleting this local reference does not free the value just
					// stored.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// "Z" is the JNI descriptor for a Java boolean, read and written directly with no
		/// conversion.
		/// </summary>
		[Register ("selectFirstMatch")]
		public bool SelectFirstMatch {
			get {
				if (selectFirstMatch_jfieldId == IntPtr.Zero)
					selectFirstMatch_jfieldId = JNIEnv.GetFieldID (class_ref, "selectFirstMatch", "Z");
				return JNIEnv.GetBooleanField (Handle, selectFirstMatch_jfieldId);
			}
			set {
				if (selectFirstMatch_jfieldId == IntPtr.Zero)
					selectFirstMatch_jfieldId = JNIEnv.GetFieldID (class_ref, "selectFirstMatch", "Z");
				JNIEnv.SetField (Handle, selectFirstMatch_jfieldId, value);
			}
		}

		/// <summary>
		/// Uses the same boolean pattern as SelectFirstMatch, with its own cached field ID.
		/// </summary>
		[Register ("selectWhenMatched")]
		public bool SelectWhenMatched {
			get {
				if (selectWhenMatched_jfieldId == IntPtr.Zero)
					selectWhenMatched_jfieldId = JNIEnv.GetFieldID (class_ref, "selectWhenMatched", "Z");
				return JNIEnv.GetBooleanField (Handle, selectWhenMatched_jfieldId);
			}
			set {
				if (selectWhenMatched_jfieldId == IntPtr.Zero)
					selectWhenMatched_jfieldId = JNIEnv.GetFieldID (class_ref, "selectWhenMatched", "Z");
				JNIEnv.SetField (Handle, selectWhenMatched_jfieldId, value);
			}
		}

		/// <summary>
		/// The getter wraps the Java RenderStyle array held in the field. Assigning a new list
		/// through the setter is the way to replace the whole array.
		/// </summary>
		[Register ("styles")]
		public global::System.Collections.Generic.IList<global::Org.Jalmerel.Theme.Styles.RenderStyle>? Styles {
			get {
				if (styles_jfieldId == IntPtr.Zero)
					styles_jfieldId = JNIEnv.GetFieldID (class_ref, "styles", "[Lorg/jalmerel/theme/styles/RenderStyle;");
				// Returns null when the Java field is null. Otherwise the wrapper takes over the
				// local reference, because of TransferLocalRef.
				return global::Android.Runtime.JavaArray<global::Org.Jalmerel.Theme.Styles.RenderStyle>.FromJniHandle (JNIEnv.GetObjectField (Handle, styles_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (styles_jfieldId == IntPtr.Zero)
					styles_jfieldId = JNIEnv.GetFieldID (class_ref, "styles", "[Lorg/jalmerel/theme/styles/RenderStyle;");
				// Turns the managed list into a local reference to a Java array that the field can
				// hold. The finally block below releases that local reference once the field is
				// set.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Jalmerel.Theme.Styles.RenderStyle>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, styles_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the nested rules as a Java Rule array. Reads and writes follow the same steps as
		/// Styles, with a Rule array descriptor.
		/// </summary>
		[Register ("subRules")]
		public global::System.Collections.Generic.IList<global::Org.Jalmerel.Theme.Rule.Rule>? SubRules {
			get {
				if (subRules_jfieldId == IntPtr.Zero)
					subRules_jfieldId = JNIEnv.GetFieldID (class_ref, "subRules", "[Lorg/jalmerel/theme/rule/Rule;");
				return global::Android.Runtime.JavaArray<global::Org.Jalmerel.Theme.Rule.Rule>.FromJniHandle (JNIEnv.GetObjectField (Handle, subRules_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (subRules_jfieldId == IntPtr.Zero)
					subRules_jfieldId = JNIEnv.GetFieldID (class_ref, "subRules", "[Lorg/jalmerel/theme/rule/Rule;");
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Jalmerel.Theme.Rule.Rule>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, subRules_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// "I" is the JNI descriptor for a Java int. The value passes through unchanged in both
		/// directions.
		/// </summary>
		[Register ("zoom")]
		public int Zoom {
			get {
				if (zoom_jfieldId == IntPtr.Zero)
					zoom_jfieldId = JNIEnv.GetFieldID (class_ref, "zoom", "I");
				return JNIEnv.GetIntField (Handle, zoom_jfieldId);
			}
			set {
				if (zoom_jfieldId == IntPtr.Zero)
					zoom_jfieldId = JNIEnv.GetFieldID (class_ref, "zoom", "I");
				JNIEnv.SetField (Handle, zoom_jfieldId, value);
			}
		}

		/// <summary>
		/// Every ID lookup in Rule goes through this property. Because the nested classes hide it
		/// with their own, lookups made inside them resolve against their own Java class instead.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/theme/rule/Rule", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive the dispatch check in every method. When the
		/// runtime type is exactly Rule, a normal virtual JNI call is made; for any subclass, the
		/// call is bound to Rule's own Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Rule); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned by Builder or passed
		/// in from Java. Rule has no public constructor, so managed code gets instances this way.
		/// </summary>
		protected Rule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Holds the delegate built by the handler getter below, so it is created once and then
		/// reused.
		/// </summary>
		static Delegate? cb_apply_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Apply names this method. The runtime calls it when it
		/// registers natives for a managed subclass that overrides Apply.
		/// </summary>
		static Delegate GetApply_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_Handler ()
		{
			if (cb_apply_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_ == null)
				cb_apply_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Apply_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_);
			return cb_apply_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_;
		}

		/// <summary>
		/// Entry point when Java calls apply on an object whose class is a managed subclass.
		/// DoNotTransfer is used because both references belong to the JNI call and must not be
		/// deleted here.
		/// </summary>
		static void n_Apply_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Org.Jalmerel.Theme.Rule.Rule __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jalmerel.Theme.Rule.Rule.RuleVisitor? v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule.RuleVisitor> (native_v, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Apply, so the subclass's override runs. A null visitor from Java
			// is passed on as null; the "!" only silences the null warning.
			__this.Apply (v!);
		}
#pragma warning restore 0169

		static IntPtr id_apply_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_;
		/// <summary>
		/// Passes the visitor's handle to the Java apply method. A null visitor is sent as a Java
		/// null.
		/// </summary>
		[Register ("apply", "(Lorg/jalmerel/theme/rule/Rule$RuleVisitor;)V", "GetApply_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_Handler")]
		public virtual unsafe void Apply (global::Org.Jalmerel.Theme.Rule.Rule.RuleVisitor? v)
		{
			if (id_apply_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_ == IntPtr.Zero)
				id_apply_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_ = JNIEnv.GetMethodID (class_ref, "apply", "(Lorg/jalmerel/theme/rule/Rule$RuleVisitor;)V");
			// Holds one argument slot on the stack, laid out as the JNI call expects.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (v);
			// Example: a managed subclass overrides Apply and calls base.Apply. Its type is not
			// ThresholdType, so the nonvirtual branch runs Java Rule.apply directly. A virtual
			// call would instead reach the subclass's Java peer, which forwards back to the
			// override and repeats without end.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_apply_Lorg_jalmerel_theme_rule_Rule_RuleVisitor_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "apply", "(Lorg/jalmerel/theme/rule/Rule$RuleVisitor;)V"), __args);
			// Keeps the managed visitor alive until the Java call has returned, so its peer cannot
			// be collected while Java still uses the handle.
			GC.KeepAlive (v);
		}

		static IntPtr id_builder;
		/// <summary>
		/// A static factory. It returns a wrapper that owns the returned local reference, or null
		/// if the Java method returns null.
		/// </summary>
		[Register ("builder", "()Lorg/jalmerel/theme/rule/RuleBuilder;", "")]
		public static global::Org.Jalmerel.Theme.Rule.RuleBuilder? Builder ()
		{
			if (id_builder == IntPtr.Zero)
				id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lorg/jalmerel/theme/rule/RuleBuilder;");
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.RuleBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate that lets Java's dispose reach a managed override, in the same way
		/// as the Apply handler.
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Theme.Rule.Rule __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Dispose ();
		}
#pragma warning restore 0169

		static Delegate? cb_dispose;
		static IntPtr id_dispose;
		/// <summary>
		/// Maps to the Java dispose method. Called through a Rule-typed reference, it runs Java
		/// dispose. Called through IDisposable, the inherited Java.Lang.Object.Dispose runs
		/// instead, because this method hides that one rather than reimplementing it.
		/// </summary>
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			// Uses the same dispatch check as Apply. The nonvirtual branch looks up the method ID
			// on every call instead of caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

		/// <summary>
		/// Cached delegate for the matchElement callback. Its Func signature lists the JNI env,
		/// this, type, tags, zoomLevel and result, and ends with the bool return.
		/// </summary>
		static Delegate? cb_matchElement_IarrayLorg_jalmerel_core_Tag_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetMatchElement_IarrayLorg_jalmerel_core_Tag_ILjava_util_List_Handler ()
		{
			if (cb_matchElement_IarrayLorg_jalmerel_core_Tag_ILjava_util_List_ == null)
				cb_matchElement_IarrayLorg_jalmerel_core_Tag_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, IntPtr, bool>) n_MatchElement_IarrayLorg_jalmerel_core_Tag_ILjava_util_List_);
			return cb_matchElement_IarrayLorg_jalmerel_core_Tag_ILjava_util_List_;
		}

		/// <summary>
		/// Called from Java when matchElement reaches a managed override. It copies the Java tag
		/// array into a new managed array, wraps the Java result list, and returns the override's
		/// answer to Java.
		/// </summary>
		static bool n_MatchElement_IarrayLorg_jalmerel_core_Tag_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int type, IntPtr native_tags, int zoomLevel, IntPtr native_result)
		{
			global::Org.Jalmerel.Theme.Rule.Rule __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jalmerel.Core.Tag[]? tags = (global::Org.Jalmerel.Core.Tag[]?) JNIEnv.GetArray (native_tags, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Jalmerel.Core.Tag));
			// DoNotTransfer leaves the caller's list reference in place, because the reference
			// belongs to the JNI call.
			global::System.Collections.Generic.IList<global::Org.Jalmerel.Theme.Styles.RenderStyle>? result = global::Android.Runtime.JavaList<global::Org.Jalmerel.Theme.Styles.RenderStyle>.FromJniHandle (native_result, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.MatchElement (type, tags!, zoomLevel, result!);
			// Copies any elements the override replaced back into the Java array, so the Java
			// caller sees them. This is skipped when Java passed a null array.
			if (tags != null)
				JNIEnv.CopyArray (tags, native_tags);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_matchElement_IarrayLorg_jalmerel_core_Tag_ILjava_util_List_;
		[Register ("matchElement", "(I[Lorg/jalmerel/core/Tag;ILjava/util/List;)Z", "GetMatchElement_IarrayLorg_jalmerel_core_Tag_ILjava_util_List_Handler")]
		public virtual unsafe bool MatchElement (int type, global::Org.Jalmerel.Core.Tag[] tags, int zoomLevel, global::System.Collections.Generic.IList<global::Org.Jalmerel.Theme.Styles.RenderStyle> result)
		{
			if (id_matchElement_IarrayLorg_jalmerel_core_Tag_ILjava_util_List_ == IntPtr.Zero)
				id_matchElement_IarrayLorg_jalmerel_core_Tag_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "matchElement", "(I[Lorg/jalmerel/core/Tag;ILjava/util/List;)Z");
			// Creates a Java array filled from the managed tags, so Java works on a copy, not on
			// the C# array.
			IntPtr native_tags = JNIEnv.NewArray (tags);
			// Gives the Java method a java.util.List reference built from the managed result list.
			IntPtr native_result = global::Android.Runtime.JavaList<global::Org.Jalmerel.Theme.Styles.RenderStyle>.ToLocalJniHandle (result);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (type);
				__args [1] = new JValue (native_tags);
				__args [2] = new JValue (zoomLevel);
				__args [3] = new JValue (native_result);
				bool __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_matchElement_IarrayLorg_jalmerel_core_Tag_ILjava_util_List_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matchElement", "(I[Lorg/jalmerel/core/Tag;ILjava/util/List;)Z"), __args);
				return __rm;
			} finally {
				// Copies the Java array back into tags, so element changes made in Java reach the
				// caller, and only then deletes its reference. With a null tags array there is
				// nothing to copy or delete.
				if (tags != null) {
					JNIEnv.CopyArray (native_tags, tags);
					JNIEnv.DeleteLocalRef (native_tags);
				}
				// Deleted in the finally block, so the reference is released even if the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_result);
				// Both KeepAlive calls stop the managed arguments from being collected before the
				// Java call has finished with their copies.
				GC.KeepAlive (tags);
				GC.KeepAlive (result);
			}
		}

		static Delegate? cb_matchesTags_arrayLorg_jalmerel_core_Tag_;
#pragma warning disable 0169
		static Delegate GetMatchesTags_arrayLorg_jalmerel_core_Tag_Handler ()
		{
			if (cb_matchesTags_arrayLorg_jalmerel_core_Tag_ == null)
				cb_matchesTags_arrayLorg_jalmerel_core_Tag_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MatchesTags_arrayLorg_jalmerel_core_Tag_);
			return cb_matchesTags_arrayLorg_jalmerel_core_Tag_;
		}

		/// <summary>
		/// Callback for a managed MatchesTags override. It copies the tags back afterwards, in the
		/// same way as the matchElement callback.
		/// </summary>
		static bool n_MatchesTags_arrayLorg_jalmerel_core_Tag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tags)
		{
			global::Org.Jalmerel.Theme.Rule.Rule __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jalmerel.Core.Tag[]? tags = (global::Org.Jalmerel.Core.Tag[]?) JNIEnv.GetArray (native_tags, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Jalmerel.Core.Tag));
			bool __ret = __this.MatchesTags (tags!);
			if (tags != null)
				JNIEnv.CopyArray (tags, native_tags);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_matchesTags_arrayLorg_jalmerel_core_Tag_;
		[Register ("matchesTags", "([Lorg/jalmerel/core/Tag;)Z", "GetMatchesTags_arrayLorg_jalmerel_core_Tag_Handler")]
		public virtual unsafe bool MatchesTags (global::Org.Jalmerel.Core.Tag[] tags)
		{
			if (id_matchesTags_arrayLorg_jalmerel_core_Tag_ == IntPtr.Zero)
				id_matchesTags_arrayLorg_jalmerel_core_Tag_ = JNIEnv.GetMethodID (class_ref, "matchesTags", "([Lorg/jalmerel/core/Tag;)Z");
			IntPtr native_tags = JNIEnv.NewArray (tags);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_tags);
				bool __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_matchesTags_arrayLorg_jalmerel_core_Tag_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matchesTags", "([Lorg/jalmerel/core/Tag;)Z"), __args);
				return __rm;
			} finally {
				// A null tags array skips both the copy back and the delete, because no Java array
				// was built from it.
				if (tags != null) {
					JNIEnv.CopyArray (native_tags, tags);
					JNIEnv.DeleteLocalRef (native_tags);
				}
				GC.KeepAlive (tags);
			}
		}

		static Delegate? cb_scaleTextSize_F;
#pragma warning disable 0169
		static Delegate GetScaleTextSize_FHandler ()
		{
			if (cb_scaleTextSize_F == null)
				cb_scaleTextSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ScaleTextSize_F);
			return cb_scaleTextSize_F;
		}

		/// <summary>
		/// Hands the float from Java straight to the virtual ScaleTextSize, so a managed override
		/// receives it unchanged.
		/// </summary>
		static void n_ScaleTextSize_F (IntPtr jnienv, IntPtr native__this, float scaleFactor)
		{
			global::Org.Jalmerel.Theme.Rule.Rule __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScaleTextSize (scaleFactor);
		}
#pragma warning restore 0169

		static IntPtr id_scaleTextSize_F;
		[Register ("scaleTextSize", "(F)V", "GetScaleTextSize_FHandler")]
		public virtual unsafe void ScaleTextSize (float scaleFactor)
		{
			if (id_scaleTextSize_F == IntPtr.Zero)
				id_scaleTextSize_F = JNIEnv.GetMethodID (class_ref, "scaleTextSize", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (scaleFactor);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_scaleTextSize_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleTextSize", "(F)V"), __args);
		}

		static Delegate? cb_setCat_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCat_Ljava_lang_String_Handler ()
		{
			if (cb_setCat_Ljava_lang_String_ == null)
				cb_setCat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCat_Ljava_lang_String_);
			return cb_setCat_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java for a managed SetCat override. It returns a new local reference to the
		/// resulting Rule, which the Java caller then owns.
		/// </summary>
		static IntPtr n_SetCat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cat)
		{
			global::Org.Jalmerel.Theme.Rule.Rule __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? cat = JNIEnv.GetString (native_cat, JniHandleOwnership.DoNotTransfer);
			// The "!" does not check for null. If the override returns null, ToLocalJniHandle
			// gives a null handle back to Java.
			global::Org.Jalmerel.Theme.Rule.Rule __ret = __this.SetCat (cat!)!;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_setCat_Ljava_lang_String_;
		[Register ("setCat", "(Ljava/lang/String;)Lorg/jalmerel/theme/rule/Rule;", "GetSetCat_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jalmerel.Theme.Rule.Rule? SetCat (string cat)
		{
			if (id_setCat_Ljava_lang_String_ == IntPtr.Zero)
				id_setCat_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCat", "(Ljava/lang/String;)Lorg/jalmerel/theme/rule/Rule;");
			IntPtr native_cat = JNIEnv.NewString (cat);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_cat);
				global::Org.Jalmerel.Theme.Rule.Rule __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule> (JNIEnv.CallObjectMethod  (Handle, id_setCat_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCat", "(Ljava/lang/String;)Lorg/jalmerel/theme/rule/Rule;"), __args), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				// Releases the temporary Java string whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_cat);
			}
		}

		static Delegate? cb_updateStyles;
#pragma warning disable 0169
		/// <summary>
		/// Lets Java's updateStyles call reach a managed override, using the same lazily built
		/// delegate pattern.
		/// </summary>
		static Delegate GetUpdateStylesHandler ()
		{
			if (cb_updateStyles == null)
				cb_updateStyles = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateStyles);
			return cb_updateStyles;
		}

		static void n_UpdateStyles (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Theme.Rule.Rule __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateStyles ();
		}
#pragma warning restore 0169

		static IntPtr id_updateStyles;
		[Register ("updateStyles", "()V", "GetUpdateStylesHandler")]
		public virtual void UpdateStyles ()
		{
			if (id_updateStyles == IntPtr.Zero)
				id_updateStyles = JNIEnv.GetMethodID (class_ref, "updateStyles", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateStyles);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateStyles", "()V"));
		}

		/// <summary>
		/// <para>Matches if the element is the result of closing an open path.</para>
		/// </summary>
		/// <java-name>
		/// org/jalmerel/theme/rule/Rule$Closed
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/theme/rule/Rule$Closed", DoNotGenerateAcw=true)]
		public sealed class Closed : global::Java.Lang.Object {
			/// <summary>
			/// <para>All rules are considered</para>
			/// </summary>
			[global::Android.Runtime.Register ("ANY")]
			public const int Any = (int) 3;
			/// <summary>
			/// <para>Closed paths are not considered</para>
			/// </summary>
			[global::Android.Runtime.Register ("NO")]
			public const int No = (int) 1;
			/// <summary>
			/// <para>Closed paths are considered</para>
			/// </summary>
			[global::Android.Runtime.Register ("YES")]
			public const int Yes = (int) 2;
			/// <summary>
			/// The constants above are related: ANY (3) is the bitwise OR of NO (1) and YES (2).
			/// The "new" members hide Rule's, so Closed finds its own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/rule/Rule$Closed", ref java_class_handle);
				}
			}

			/// <summary>
			/// Makes the dispatch and lookups inside Closed use the Java class found for Closed,
			/// not the outer Rule class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Closed); }
			}

			/// <summary>
			/// Wraps an existing Java Closed object for the runtime.
			/// </summary>
			internal Closed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lorg_jalmerel_theme_rule_Rule_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='Rule.Closed']/constructor[@name='Rule.Closed' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.rule.Rule']]"
			[Register (".ctor", "(Lorg/jalmerel/theme/rule/Rule;)V", "")]
			public unsafe Closed (global::Org.Jalmerel.Theme.Rule.Rule __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means the object is being created around an
				// existing Java instance, so no new Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				// The Java constructor takes the enclosing Rule as its only argument, so the
				// wrapped rule is passed as the first JNI argument.
				__args [0] = new JValue (__self);
				if (GetType () != typeof (Closed)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType().DeclaringType) + ";)V", __args);
					return;
				}

				// Looks up the one-argument constructor on Closed's Java class once, then reuses
				// the ID.
				if (id_ctor_Lorg_jalmerel_theme_rule_Rule_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_theme_rule_Rule_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/theme/rule/Rule;)V");
				// Creating happens in two steps. StartCreateInstance allocates the object and
				// SetHandle ties it to this wrapper, then FinishCreateInstance runs the Java
				// constructor. The wrapper is already linked if the constructor calls back into
				// managed code.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_theme_rule_Rule_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_theme_rule_Rule_, __args);
				// Keeps the rule alive until the Java constructor has used its handle.
				GC.KeepAlive (__self);
			}
		}


		/// <summary>
		/// <para>Describes matching type of an element</para>
		/// </summary>
		/// <java-name>
		/// org/jalmerel/theme/rule/Rule$Element
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/theme/rule/Rule$Element", DoNotGenerateAcw=true)]
		public sealed class Element : global::Java.Lang.Object {
			/// <summary>
			/// <para>All types (nodes, ways and areas) are allowed.</para>
			/// </summary>
			[global::Android.Runtime.Register ("ANY")]
			public const int Any = (int) 7;
			/// <summary>
			/// <para>Only lines are allowed.</para>
			/// </summary>
			[global::Android.Runtime.Register ("LINE")]
			public const int Line = (int) 2;
			/// <summary>
			/// <para>Only nodes are allowed.</para>
			/// </summary>
			[global::Android.Runtime.Register ("NODE")]
			public const int Node = (int) 1;
			/// <summary>
			/// <para>Only areas are allowed.</para>
			/// </summary>
			[global::Android.Runtime.Register ("POLY")]
			public const int Poly = (int) 4;
			/// <summary>
			/// <para>Only lines and areas are allowed.</para>
			/// </summary>
			[global::Android.Runtime.Register ("WAY")]
			public const int Way = (int) 6;
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/rule/Rule$Element", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Element); }
			}

			internal Element (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Element builds its Java object the same way as Closed, with the enclosing Rule as
			/// the only constructor argument.
			/// </summary>
			static IntPtr id_ctor_Lorg_jalmerel_theme_rule_Rule_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='Rule.Element']/constructor[@name='Rule.Element' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.rule.Rule']]"
			[Register (".ctor", "(Lorg/jalmerel/theme/rule/Rule;)V", "")]
			public unsafe Element (global::Org.Jalmerel.Theme.Rule.Rule __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				if (GetType () != typeof (Element)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType().DeclaringType) + ";)V", __args);
					return;
				}

				// The constructor ID is kept per class. Element and Closed each look up their own
				// ID even though the JNI signatures match.
				if (id_ctor_Lorg_jalmerel_theme_rule_Rule_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_theme_rule_Rule_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/theme/rule/Rule;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_theme_rule_Rule_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_theme_rule_Rule_, __args);
				GC.KeepAlive (__self);
			}
		}


		/// <summary>
		/// <para>Negative tag-key/-value holder.</para>
		/// </summary>
		/// <java-name>
		/// org/jalmerel/theme/rule/Rule$NegativeRule
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/theme/rule/Rule$NegativeRule", DoNotGenerateAcw=true)]
		public class NegativeRule : global::Org.Jalmerel.Theme.Rule.Rule {
			/// <summary>
			/// These IDs are looked up with NegativeRule's class_ref, so they resolve fields
			/// declared for NegativeRule. The fields a NegativeRule inherits from Rule still use
			/// Rule's IDs.
			/// </summary>
			static IntPtr exclusive_jfieldId;

			static IntPtr keys_jfieldId;

			static IntPtr values_jfieldId;
			/// <summary>
			/// Hides Rule's handle, so NegativeRule keeps its own class reference.
			/// </summary>
			internal static new IntPtr java_class_handle;

			/// <summary>
			/// A boolean field, read and written directly, in the same way as SelectFirstMatch.
			/// </summary>
			[Register ("exclusive")]
			public bool Exclusive {
				get {
					if (exclusive_jfieldId == IntPtr.Zero)
						exclusive_jfieldId = JNIEnv.GetFieldID (class_ref, "exclusive", "Z");
					return JNIEnv.GetBooleanField (Handle, exclusive_jfieldId);
				}
				set {
					if (exclusive_jfieldId == IntPtr.Zero)
						exclusive_jfieldId = JNIEnv.GetFieldID (class_ref, "exclusive", "Z");
					JNIEnv.SetField (Handle, exclusive_jfieldId, value);
				}
			}

			/// <summary>
			/// Holds the Java String array of keys. The getter wraps it, and the setter builds a
			/// new Java array and deletes its local reference afterwards.
			/// </summary>
			[Register ("keys")]
			public global::System.Collections.Generic.IList<string>? Keys {
				get {
					if (keys_jfieldId == IntPtr.Zero)
						keys_jfieldId = JNIEnv.GetFieldID (class_ref, "keys", "[Ljava/lang/String;");
					// Gives null when the Java field is null. Otherwise the wrapper takes over the
					// local reference.
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetObjectField (Handle, keys_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (keys_jfieldId == IntPtr.Zero)
						keys_jfieldId = JNIEnv.GetFieldID (class_ref, "keys", "[Ljava/lang/String;");
					IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, keys_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Follows the same pattern as Keys for the Java String array of values.
			/// </summary>
			[Register ("values")]
			public global::System.Collections.Generic.IList<string>? Values {
				get {
					if (values_jfieldId == IntPtr.Zero)
						values_jfieldId = JNIEnv.GetFieldID (class_ref, "values", "[Ljava/lang/String;");
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetObjectField (Handle, values_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (values_jfieldId == IntPtr.Zero)
						values_jfieldId = JNIEnv.GetFieldID (class_ref, "values", "[Ljava/lang/String;");
					IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, values_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/rule/Rule$NegativeRule", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NegativeRule); }
			}

			/// <summary>
			/// Wraps an existing Java NegativeRule. With no public constructor, instances come from
			/// Java, for example through SubRules.
			/// </summary>
			protected NegativeRule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}


		/// <summary>
		/// <para>Positive tag key value holder.</para>
		/// </summary>
		/// <java-name>
		/// org/jalmerel/theme/rule/Rule$PositiveRuleK
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/theme/rule/Rule$PositiveRuleK", DoNotGenerateAcw=true)]
		public class PositiveRuleK : global::Org.Jalmerel.Theme.Rule.Rule {
			/// <summary>
			/// PositiveRuleK adds no members of its own. Its own class_ref and thresholds only
			/// change dispatch, so inherited Rule methods are bound to this Java class for
			/// subclasses of it.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/rule/Rule$PositiveRuleK", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PositiveRuleK); }
			}

			/// <summary>
			/// Wraps a Java PositiveRuleK that already exists. There is no public constructor.
			/// </summary>
			protected PositiveRuleK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}


		/// <summary>
		/// <para>Positive tag-key/-value holder.</para>
		/// </summary>
		/// <java-name>
		/// org/jalmerel/theme/rule/Rule$PositiveRuleKV
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/theme/rule/Rule$PositiveRuleKV", DoNotGenerateAcw=true)]
		public class PositiveRuleKV : global::Org.Jalmerel.Theme.Rule.Rule {
			/// <summary>
			/// Like PositiveRuleK, this class only redirects class lookup and dispatch to its own
			/// Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/rule/Rule$PositiveRuleKV", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PositiveRuleKV); }
			}

			protected PositiveRuleKV (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}


		/// <summary>
		/// <para>Positive tag-key-multiple-values holder.</para>
		/// </summary>
		/// <java-name>
		/// org/jalmerel/theme/rule/Rule$PositiveRuleMultiKV
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/theme/rule/Rule$PositiveRuleMultiKV", DoNotGenerateAcw=true)]
		public class PositiveRuleMultiKV : global::Org.Jalmerel.Theme.Rule.Rule {
			/// <summary>
			/// Follows the same pattern as the other positive rule wrappers, with its own Java
			/// class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/rule/Rule$PositiveRuleMultiKV", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PositiveRuleMultiKV); }
			}

			protected PositiveRuleMultiKV (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}


		/// <summary>
		/// <para>Positive tag-value holder.</para>
		/// </summary>
		/// <java-name>
		/// org/jalmerel/theme/rule/Rule$PositiveRuleV
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/theme/rule/Rule$PositiveRuleV", DoNotGenerateAcw=true)]
		public class PositiveRuleV : global::Org.Jalmerel.Theme.Rule.Rule {
			/// <summary>
			/// Follows the same pattern, resolving against its own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/rule/Rule$PositiveRuleV", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PositiveRuleV); }
			}

			protected PositiveRuleV (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}


		/// <java-name>
		/// org/jalmerel/theme/rule/Rule$RuleVisitor
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/theme/rule/Rule$RuleVisitor", DoNotGenerateAcw=true)]
		public class RuleVisitor : global::Java.Lang.Object {
			/// <summary>
			/// Unlike the rule subclasses, RuleVisitor has a public constructor, so managed code
			/// can create visitors and override Apply.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/rule/Rule$RuleVisitor", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RuleVisitor); }
			}

			/// <summary>
			/// Wraps a visitor that already exists in Java.
			/// </summary>
			protected RuleVisitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java no-argument constructor. It is used only when the object being
			/// built is exactly a RuleVisitor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='Rule.RuleVisitor']/constructor[@name='Rule.RuleVisitor' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public RuleVisitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// For a managed subclass, the Java object is created from the JNI class registered
				// for that subclass. Apply calls arriving from Java then reach the override
				// through n_Apply.
				if (GetType () != typeof (RuleVisitor)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates first, ties the handle to this wrapper, then runs the Java
				// constructor, so callbacks during construction find this managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static Delegate? cb_apply_Lorg_jalmerel_theme_rule_Rule_;
#pragma warning disable 0169
			static Delegate GetApply_Lorg_jalmerel_theme_rule_Rule_Handler ()
			{
				if (cb_apply_Lorg_jalmerel_theme_rule_Rule_ == null)
					cb_apply_Lorg_jalmerel_theme_rule_Rule_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Apply_Lorg_jalmerel_theme_rule_Rule_);
				return cb_apply_Lorg_jalmerel_theme_rule_Rule_;
			}

			/// <summary>
			/// Called from Java when apply runs on a managed visitor subclass. It unwraps the rule
			/// and calls the virtual Apply.
			/// </summary>
			static void n_Apply_Lorg_jalmerel_theme_rule_Rule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_r)
			{
				global::Org.Jalmerel.Theme.Rule.Rule.RuleVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule.RuleVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Jalmerel.Theme.Rule.Rule? r = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule> (native_r, JniHandleOwnership.DoNotTransfer);
				// A null rule from Java reaches the override as null; the "!" only silences the
				// warning.
				__this.Apply (r!);
			}
#pragma warning restore 0169

			static IntPtr id_apply_Lorg_jalmerel_theme_rule_Rule_;
			[Register ("apply", "(Lorg/jalmerel/theme/rule/Rule;)V", "GetApply_Lorg_jalmerel_theme_rule_Rule_Handler")]
			public virtual unsafe void Apply (global::Org.Jalmerel.Theme.Rule.Rule? r)
			{
				if (id_apply_Lorg_jalmerel_theme_rule_Rule_ == IntPtr.Zero)
					id_apply_Lorg_jalmerel_theme_rule_Rule_ = JNIEnv.GetMethodID (class_ref, "apply", "(Lorg/jalmerel/theme/rule/Rule;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (r);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_apply_Lorg_jalmerel_theme_rule_Rule_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "apply", "(Lorg/jalmerel/theme/rule/Rule;)V"), __args);
				// Keeps the rule's wrapper alive until the Java call has returned.
				GC.KeepAlive (r);
			}
		}


		/// <summary>
		/// <para>matching style</para>
		/// </summary>
		/// <java-name>
		/// org/jalmerel/theme/rule/Rule$Selector
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/theme/rule/Rule$Selector", DoNotGenerateAcw=true)]
		public sealed class Selector : global::Java.Lang.Object {
			/// <summary>
			/// <para>Match any style.</para>
			/// </summary>
			[global::Android.Runtime.Register ("ANY")]
			public const int Any = (int) 0;
			/// <summary>
			/// <para>choose the first matching style</para>
			/// </summary>
			[global::Android.Runtime.Register ("FIRST")]
			public const int First = (int) 0x1;
			/// <summary>
			/// <para>choose all matching style</para>
			/// </summary>
			[global::Android.Runtime.Register ("WHEN_MATCHED")]
			public const int WhenMatched = (int) 0x2;
			/// <summary>
			/// The constants above are distinct bits: FIRST is 1 and WHEN_MATCHED is 2, and ANY is
			/// 0, with no bit set.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/rule/Rule$Selector", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Selector); }
			}

			/// <summary>
			/// Wraps a Java Selector that already exists.
			/// </summary>
			internal Selector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lorg_jalmerel_theme_rule_Rule_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='Rule.Selector']/constructor[@name='Rule.Selector' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.rule.Rule']]"
			[Register (".ctor", "(Lorg/jalmerel/theme/rule/Rule;)V", "")]
			public unsafe Selector (global::Org.Jalmerel.Theme.Rule.Rule __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				if (GetType () != typeof (Selector)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType().DeclaringType) + ";)V", __args);
					return;
				}

				// Selector uses the same enclosing-Rule constructor signature as Closed and
				// Element, with its own cached ID.
				if (id_ctor_Lorg_jalmerel_theme_rule_Rule_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_theme_rule_Rule_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/theme/rule/Rule;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_theme_rule_Rule_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_theme_rule_Rule_, __args);
				// Keeps the rule alive until the Java constructor has finished.
				GC.KeepAlive (__self);
			}
		}


		/// <java-name>
		/// org/jalmerel/theme/rule/Rule$TextSizeVisitor
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/theme/rule/Rule$TextSizeVisitor", DoNotGenerateAcw=true)]
		public class TextSizeVisitor : global::Org.Jalmerel.Theme.Rule.Rule.RuleVisitor {
			/// <summary>
			/// A RuleVisitor subclass with its own Java class and a settable scale factor. Its
			/// class_ref hides RuleVisitor's, so lookups resolve here.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/rule/Rule$TextSizeVisitor", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TextSizeVisitor); }
			}

			/// <summary>
			/// Wraps a Java TextSizeVisitor that already exists.
			/// </summary>
			protected TextSizeVisitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='Rule.TextSizeVisitor']/constructor[@name='Rule.TextSizeVisitor' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public TextSizeVisitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets a Java object of its own registered class; otherwise the
				// cached no-argument constructor of TextSizeVisitor is used.
				if (GetType () != typeof (TextSizeVisitor)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static Delegate? cb_setScaleFactor_F;
#pragma warning disable 0169
			static Delegate GetSetScaleFactor_FHandler ()
			{
				if (cb_setScaleFactor_F == null)
					cb_setScaleFactor_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetScaleFactor_F);
				return cb_setScaleFactor_F;
			}

			/// <summary>
			/// Hands the float from Java to the virtual SetScaleFactor, so a managed override
			/// receives it.
			/// </summary>
			static void n_SetScaleFactor_F (IntPtr jnienv, IntPtr native__this, float scaleFactor)
			{
				global::Org.Jalmerel.Theme.Rule.Rule.TextSizeVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Rule.Rule.TextSizeVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.SetScaleFactor (scaleFactor);
			}
#pragma warning restore 0169

			static IntPtr id_setScaleFactor_F;
			[Register ("setScaleFactor", "(F)V", "GetSetScaleFactor_FHandler")]
			public virtual unsafe void SetScaleFactor (float scaleFactor)
			{
				if (id_setScaleFactor_F == IntPtr.Zero)
					id_setScaleFactor_F = JNIEnv.GetMethodID (class_ref, "setScaleFactor", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (scaleFactor);
				// Subclasses take the nonvirtual path, so base.SetScaleFactor in an override runs
				// the Java method rather than the override again.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setScaleFactor_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScaleFactor", "(F)V"), __args);
			}
		}


		/// <java-name>
		/// org/jalmerel/theme/rule/Rule$UpdateVisitor
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/theme/rule/Rule$UpdateVisitor", DoNotGenerateAcw=true)]
		public class UpdateVisitor : global::Org.Jalmerel.Theme.Rule.Rule.RuleVisitor {
			/// <summary>
			/// Another RuleVisitor subclass with its own Java class. It adds no methods beyond its
			/// constructor.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/theme/rule/Rule$UpdateVisitor", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UpdateVisitor); }
			}

			/// <summary>
			/// Wraps a Java UpdateVisitor that already exists.
			/// </summary>
			protected UpdateVisitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.rule']/class[@name='Rule.UpdateVisitor']/constructor[@name='Rule.UpdateVisitor' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public UpdateVisitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets a Java object of its own registered class. Otherwise the
				// object is built with UpdateVisitor's own no-argument constructor, looked up once
				// and cached.
				if (GetType () != typeof (UpdateVisitor)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}

	}
}
