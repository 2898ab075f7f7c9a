/*
 * Binds the Java classes com.caverock.androidsvg.SVGParser and its nested TextScanner to C#
 * through JNI, so managed code can create, call and subclass them. Every wrapper member first
 * looks up a JNI field or method ID once and caches it in a static IntPtr, then marshals arguments
 * into JNI handles or JValue slots and calls Java. A call is virtual when the object is exactly
 * the bound type and non-virtual on the Java class when it is a managed subclass. Static n_
 * callbacks, reached through cached delegates, let Java invoke managed overrides. Local references
 * made for arguments are released in finally blocks.
 */
using System;
using Android.Runtime;

namespace Com.Caverock.Androidsvg {
	/// <summary>
	/// Binds this C# type to the named Java class. DoNotGenerateAcw stops the build from emitting a
	/// Java wrapper class for this type itself, because the Java class already exists. Deriving
	/// from the SAX DefaultHandler2 binding lets the parser be used wherever that handler type is
	/// expected.
	/// </summary>
	[global::Android.Runtime.Register ("com/caverock/androidsvg/SVGParser", DoNotGenerateAcw=true)]
	public class SVGParser : global::Org.Xml.Sax.Ext.DefaultHandler2 {
		/// <summary>
		/// Cached JNI field ID for the Java static field supportedFeatures. IntPtr.Zero means it
		/// has not been looked up yet; the first getter or setter call fills it in, and both
		/// accessors reuse it after that.
		/// </summary>
		static IntPtr supportedFeatures_jfieldId;

		/// <summary>
		/// Reads and writes the Java static field directly, with no Java method call involved. Each
		/// get returns a wrapper around the same Java HashSet the field points to, so edits to that
		/// set are visible on the Java side. Assigning replaces the field's reference.
		/// </summary>
		[global::Android.Runtime.Register ("supportedFeatures")]
		protected static global::Java.Util.HashSet SupportedFeatures {
			get {
				// The field signature "Ljava/util/HashSet;" must match the declared Java type or
				// GetStaticFieldID fails. The ID is looked up against class_ref, which is itself
				// resolved lazily.
				if (supportedFeatures_jfieldId == IntPtr.Zero)
					supportedFeatures_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "supportedFeatures", "Ljava/util/HashSet;");
				// GetStaticObjectField returns a new local reference. TransferLocalRef hands
				// ownership of it to GetObject, so this getter does not delete it.
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (JNIEnv.GetStaticObjectField (class_ref, supportedFeatures_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (supportedFeatures_jfieldId == IntPtr.Zero)
					supportedFeatures_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "supportedFeatures", "Ljava/util/HashSet;");
				// ToLocalJniHandle yields a new local reference to the Java peer of value, which
				// SetStaticField needs as a raw handle. The field keeps its own reference to the
				// Java object, so the local one can be dropped right after.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, supportedFeatures_jfieldId, native_value);
				} finally {
					// Deleting in finally keeps the local reference table from filling even when
					// SetStaticField throws. The Java field still holds the object after the
					// delete.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the resolved Java class reference for SVGParser. It starts at IntPtr.Zero, is
		/// filled in by FindClass on the first class_ref read, and is reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID lookup in SVGParser goes through this property. FindClass with
		/// a ref argument resolves the class by its JNI name only while java_class_handle is still
		/// zero, and otherwise returns the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/caverock/androidsvg/SVGParser", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this binding and any managed
		/// subclass. The wrapper methods compare GetType() with ThresholdType to choose between a
		/// virtual and a non-virtual Java call, and use ThresholdClass as the class for the
		/// non-virtual one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns exactly SVGParser, so an instance of a managed subclass never matches. Its calls
		/// are then routed non-virtually to the Java SVGParser implementation. This keeps a managed
		/// override that calls base from looping back into itself through Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SVGParser); }
		}

		/// <summary>
		/// Used when a Java object already exists, for instance when Java hands an SVGParser to
		/// managed code. The handle and ownership mode go straight to the base class, and no Java
		/// constructor runs.
		/// </summary>
		protected SVGParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor; only the exact-type construction
		/// path below uses it.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser']/constructor[@name='SVGParser' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SVGParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so a second Java instance is not
			// created for this managed object.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs an instance of its own Java wrapper class rather than of
			// SVGParser, so that Java calls to overridden methods reach the managed overrides.
			// StartCreateInstance(GetType(), ...) resolves that class from the managed type.
			if (GetType () != typeof (SVGParser)) {
				// Allocation and the constructor call are split so that SetHandle can attach the
				// new Java object to this managed instance before the Java constructor body runs.
				// TransferLocalRef lets SetHandle take over the local reference that
				// StartCreateInstance returned.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with signature "()V" on the object that was already
				// allocated; the constructor is resolved from the object's runtime class.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: looks up the SVGParser constructor once and caches it in id_ctor
			// for later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Calls the constructor non-virtually on class_ref. After this, the managed object and
			// the Java object are paired through Handle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		/// <summary>
		/// Cached delegate for the callback below. Keeping it in a static field keeps it reachable,
		/// so the function pointer given to Java is not collected while Java can still call it.
		/// </summary>
		static Delegate cb_setSupportedFormats_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The third argument of the Register attribute on SetSupportedFormats names this method,
		/// which is how the runtime finds it when registering native methods for a managed
		/// subclass. It builds the delegate once through JNINativeWrapper.CreateDelegate and
		/// returns the same instance afterwards.
		/// </summary>
		static Delegate GetSetSupportedFormats_arrayLjava_lang_String_Handler ()
		{
			if (cb_setSupportedFormats_arrayLjava_lang_String_ == null)
				cb_setSupportedFormats_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportedFormats_arrayLjava_lang_String_);
			return cb_setSupportedFormats_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Entry point Java uses when setSupportedFormats is called on an object whose managed type
		/// overrides SetSupportedFormats. The JNI environment, the object handle and the array
		/// handle all arrive as raw pointers.
		/// </summary>
		static void n_SetSupportedFormats_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mimeTypes)
		{
			// Uses DoNotTransfer because the handles belong to the JNI call frame. GetObject finds
			// or creates the managed peer of the Java object without taking ownership of the
			// reference.
			global::Com.Caverock.Androidsvg.SVGParser __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java String[] into a new managed string array, so the managed override
			// works on its own copy.
			global::System.String[] mimeTypes = (global::System.String[]) JNIEnv.GetArray (native_mimeTypes, JniHandleOwnership.DoNotTransfer, typeof (global::System.String));
			// This is a virtual call, so the managed override runs. If the override calls base,
			// the non-virtual branch of SetSupportedFormats forwards to the Java implementation.
			__this.SetSupportedFormats (mimeTypes);
			// Writes the managed elements back into the Java array, so changes the override made
			// to the array contents are visible to the Java caller. The step is skipped when the
			// conversion produced null.
			if (mimeTypes != null)
				JNIEnv.CopyArray (mimeTypes, native_mimeTypes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of setSupportedFormats(String[]) on SVGParser. Only the virtual-call
		/// branch uses it; the non-virtual branch resolves its ID against ThresholdClass on each
		/// call.
		/// </summary>
		static IntPtr id_setSupportedFormats_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser']/method[@name='setSupportedFormats' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("setSupportedFormats", "([Ljava/lang/String;)V", "GetSetSupportedFormats_arrayLjava_lang_String_Handler")]
		protected unsafe virtual void SetSupportedFormats (string[] mimeTypes)
		{
			// The JNI signature "([Ljava/lang/String;)V" declares a String array argument and a
			// void result. A mismatch with the Java declaration makes GetMethodID fail.
			if (id_setSupportedFormats_arrayLjava_lang_String_ == IntPtr.Zero)
				id_setSupportedFormats_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSupportedFormats", "([Ljava/lang/String;)V");
			// NewArray builds a Java String[] from the managed strings and returns a local
			// reference to it, which the finally block frees.
			IntPtr native_mimeTypes = JNIEnv.NewArray (mimeTypes);
			try {
				// Allocates one JValue slot on the stack for the single Java parameter, for the
				// duration of the call; this is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_mimeTypes);
				// An exact-type instance calls setSupportedFormats virtually, so any Java override
				// runs. A managed subclass calls ThresholdClass non-virtually, so the Java base
				// implementation runs instead of re-entering the managed override through
				// n_SetSupportedFormats_arrayLjava_lang_String_.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSupportedFormats_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSupportedFormats", "([Ljava/lang/String;)V"), __args);
			} finally {
				// The copy-back, the delete and the KeepAlive all depend on mimeTypes being
				// non-null.
				if (mimeTypes != null) {
					// Copies the Java array contents back into mimeTypes, so edits Java made to
					// the array during the call, such as a replaced element, appear in the
					// caller's managed array.
					JNIEnv.CopyArray (native_mimeTypes, mimeTypes);
					JNIEnv.DeleteLocalRef (native_mimeTypes);
					// Marks mimeTypes as reachable up to this point, after both the Java call and
					// the copy-back have finished.
					global::System.GC.KeepAlive (mimeTypes);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser$TextScanner']"
		[global::Android.Runtime.Register ("com/caverock/androidsvg/SVGParser$TextScanner", DoNotGenerateAcw=true)]
		protected internal class TextScanner : global::Java.Lang.Object {
			/// <summary>
			/// TextScanner binds the Java class SVGParser$TextScanner in the same way as SVGParser,
			/// with its own class_ref. Its Java fields input and position are exposed as properties
			/// that read the Java object's fields directly. This static caches the field ID for
			/// input.
			/// </summary>
			static IntPtr input_jfieldId;
			/// <summary>
			/// Reads or replaces the Java input string field of this scanner object directly. The
			/// getter returns a managed copy of the string, so changing the field means assigning a
			/// new value, which replaces the Java field's reference.
			/// </summary>
			[global::Android.Runtime.Register ("input")]
			protected string Input {
				get {
					if (input_jfieldId == IntPtr.Zero)
						input_jfieldId = JNIEnv.GetFieldID (class_ref, "input", "Ljava/lang/String;");
					// GetObjectField returns a local reference to the Java string. GetString with
					// TransferLocalRef converts it to a managed string and frees that local
					// reference.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, input_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (input_jfieldId == IntPtr.Zero)
						input_jfieldId = JNIEnv.GetFieldID (class_ref, "input", "Ljava/lang/String;");
					// NewString creates a Java string from the managed value. SetField stores a
					// reference to it in the field, and the local reference is then deleted in
					// finally.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, input_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr position_jfieldId;
			/// <summary>
			/// Exposes the Java int field position through direct JNI field access, with no Java
			/// method involved. A write therefore moves the scanner's position without passing
			/// through any Java code.
			/// </summary>
			[global::Android.Runtime.Register ("position")]
			protected int Position {
				get {
					if (position_jfieldId == IntPtr.Zero)
						position_jfieldId = JNIEnv.GetFieldID (class_ref, "position", "I");
					// A primitive field needs no reference handling; GetIntField returns the value
					// itself.
					return JNIEnv.GetIntField (Handle, position_jfieldId);
				}
				set {
					if (position_jfieldId == IntPtr.Zero)
						position_jfieldId = JNIEnv.GetFieldID (class_ref, "position", "I");
					// The int overload of SetField writes the value straight into the field. There
					// is no range check here, so negative values or values beyond the input length
					// are stored as given.
					JNIEnv.SetField (Handle, position_jfieldId, value);
				}
			}

			/// <summary>
			/// Separate class handle for SVGParser$TextScanner. Inside TextScanner, class_ref
			/// refers to this property and not to the outer SVGParser.class_ref, so every lookup in
			/// the nested class targets the nested Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// The "$" in the JNI name is how the JVM names a nested class. FindClass resolves it
			/// once and caches it in java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/caverock/androidsvg/SVGParser$TextScanner", ref java_class_handle);
				}
			}

			/// <summary>
			/// As in SVGParser, the non-virtual branch of each TextScanner wrapper uses this class
			/// and ThresholdType below. This lets it reach the Java TextScanner implementation when
			/// the object is a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TextScanner); }
			}

			/// <summary>
			/// Wraps an existing Java TextScanner handle, for example one returned from Java,
			/// without running the Java constructor.
			/// </summary>
			protected TextScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java constructor that takes one String; used only when the exact
			/// TextScanner type is constructed.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/constructor[@name='SVGParser.TextScanner' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe TextScanner (string input) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java peer is already attached, so no second Java object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// The input string becomes a Java string before branching, so both construction
				// paths pass the same argument. The finally block deletes this local reference
				// whichever path was taken.
				IntPtr native_input = JNIEnv.NewString (input);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_input);
					// For a managed subclass, the signature string selects the constructor on the
					// subclass's own Java wrapper class. The same JValue array is passed to both
					// the allocation step and the constructor step.
					if (GetType () != typeof (TextScanner)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						return;
					}

					// Exact-type path: looks up and caches the String constructor on the Java
					// TextScanner class itself.
					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					// SetHandle attaches the newly allocated Java object before
					// FinishCreateInstance runs its constructor with the input string.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					// The Java constructor has run by now, so the local reference to the argument
					// string is no longer needed. If the Java object kept the string, it holds its
					// own reference.
					JNIEnv.DeleteLocalRef (native_input);
				}
			}
			/// <summary>
			/// Cached delegate for n_HasLetter. The same caching pattern repeats for every
			/// overridable TextScanner member below: one delegate field, one getter and one static
			/// callback each.
			/// </summary>
			static Delegate cb_hasLetter;
#pragma warning disable 0169
			static Delegate GetHasLetterHandler ()
			{
				// Creates the delegate only on the first request. The Func signature (environment,
				// object) returning bool matches the Java "()Z" method.
				if (cb_hasLetter == null)
					cb_hasLetter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasLetter);
				return cb_hasLetter;
			}

			/// <summary>
			/// Called from Java for a managed subclass that overrides HasLetter. It finds the
			/// managed peer and returns its property value, which JNI passes back as a Java
			/// boolean.
			/// </summary>
			static bool n_HasLetter (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HasLetter;
			}
#pragma warning restore 0169

			static IntPtr id_hasLetter;
			/// <summary>
			/// The Java method hasLetter() is exposed as a read-only property. The Register
			/// attribute sits on the getter because the getter is what maps to the Java method.
			/// </summary>
			public virtual bool HasLetter {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='hasLetter' and count(parameter)=0]"
				[global::Android.Runtime.Register ("hasLetter", "()Z", "GetHasLetterHandler")]
				get {
					if (id_hasLetter == IntPtr.Zero)
						id_hasLetter = JNIEnv.GetMethodID (class_ref, "hasLetter", "()Z");
					// Follows the same dispatch rule as the other wrappers: virtual for exact
					// TextScanner instances, non-virtual on ThresholdClass for managed subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasLetter);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasLetter", "()Z"));
				}
			}
			static Delegate cb_advanceChar;
#pragma warning disable 0169
			static Delegate GetAdvanceCharHandler ()
			{
				if (cb_advanceChar == null)
					cb_advanceChar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_AdvanceChar);
				return cb_advanceChar;
			}

			/// <summary>
			/// Bridge for Java calls to advanceChar on a managed subclass; the int returned by the
			/// managed AdvanceChar goes back to Java unchanged.
			/// </summary>
			static int n_AdvanceChar (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AdvanceChar ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of the Java method advanceChar()I. The wrapper below is protected, so only
			/// TextScanner and its subclasses can reach it, and it returns the Java int with no
			/// conversion.
			/// </summary>
			static IntPtr id_advanceChar;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='advanceChar' and count(parameter)=0]"
			[global::Android.Runtime.Register ("advanceChar", "()I", "GetAdvanceCharHandler")]
			protected virtual int AdvanceChar ()
			{
				if (id_advanceChar == IntPtr.Zero)
					id_advanceChar = JNIEnv.GetMethodID (class_ref, "advanceChar", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_advanceChar);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "advanceChar", "()I"));
			}
			static Delegate cb_ahead;
#pragma warning disable 0169
			static Delegate GetAheadHandler ()
			{
				if (cb_ahead == null)
					cb_ahead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Ahead);
				return cb_ahead;
			}

			/// <summary>
			/// Bridge for Java calls to ahead() on a managed subclass. NewString turns the managed
			/// result into a new Java string, and its local reference becomes the value handed back
			/// to Java.
			/// </summary>
			static IntPtr n_Ahead (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Ahead ());
			}
#pragma warning restore 0169

			static IntPtr id_ahead;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='ahead' and count(parameter)=0]"
			[global::Android.Runtime.Register ("ahead", "()Ljava/lang/String;", "GetAheadHandler")]
			public virtual unsafe string Ahead ()
			{
				if (id_ahead == IntPtr.Zero)
					id_ahead = JNIEnv.GetMethodID (class_ref, "ahead", "()Ljava/lang/String;");
				// The string result arrives as a local reference. GetString converts it to a
				// managed string and, through TransferLocalRef, frees the reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_ahead), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ahead", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			static Delegate cb_checkedNextFlag_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetCheckedNextFlag_Ljava_lang_Object_Handler ()
			{
				if (cb_checkedNextFlag_Ljava_lang_Object_ == null)
					cb_checkedNextFlag_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckedNextFlag_Ljava_lang_Object_);
				return cb_checkedNextFlag_Ljava_lang_Object_;
			}

			/// <summary>
			/// Bridge for checkedNextFlag on a managed subclass. The argument arrives as a raw
			/// handle and is wrapped with DoNotTransfer because the JNI frame still owns it.
			/// </summary>
			static IntPtr n_CheckedNextFlag_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastRead)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object lastRead = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_lastRead, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle turns the managed Java.Lang.Boolean result into a local
				// reference, which Java receives as the return value.
				return JNIEnv.ToLocalJniHandle (__this.CheckedNextFlag (lastRead));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of checkedNextFlag(Object), which returns java.lang.Boolean. Because the
			/// result is a boxed Java object, the wrapper returns Java.Lang.Boolean rather than
			/// bool.
			/// </summary>
			static IntPtr id_checkedNextFlag_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='checkedNextFlag' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("checkedNextFlag", "(Ljava/lang/Object;)Ljava/lang/Boolean;", "GetCheckedNextFlag_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Java.Lang.Boolean CheckedNextFlag (global::Java.Lang.Object lastRead)
			{
				if (id_checkedNextFlag_Ljava_lang_Object_ == IntPtr.Zero)
					id_checkedNextFlag_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "checkedNextFlag", "(Ljava/lang/Object;)Ljava/lang/Boolean;");
				JValue* __args = stackalloc JValue [1];
				// A JValue built from a Java object carries that object's JNI handle, so lastRead
				// reaches Java as the same Java object.
				__args [0] = new JValue (lastRead);
				global::Java.Lang.Boolean __ret;
				// The result comes back as a local reference. GetObject takes it over with
				// TransferLocalRef and wraps it as Java.Lang.Boolean.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_checkedNextFlag_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkedNextFlag", "(Ljava/lang/Object;)Ljava/lang/Boolean;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps lastRead reachable until the Java call has returned. Without this, the
				// wrapper could be collected after its handle was copied into __args, and its
				// reference could be released while Java still uses it.
				global::System.GC.KeepAlive (lastRead);
				return __ret;
			}
			/// <summary>
			/// Cached delegate for the checkedNextFloat callback, which has the same layout as
			/// checkedNextFlag and differs only in the boxed result type.
			/// </summary>
			static Delegate cb_checkedNextFloat_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetCheckedNextFloat_Ljava_lang_Object_Handler ()
			{
				if (cb_checkedNextFloat_Ljava_lang_Object_ == null)
					cb_checkedNextFloat_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckedNextFloat_Ljava_lang_Object_);
				return cb_checkedNextFloat_Ljava_lang_Object_;
			}

			static IntPtr n_CheckedNextFloat_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastRead)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object lastRead = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_lastRead, JniHandleOwnership.DoNotTransfer);
				// Converts the managed Java.Lang.Float result into a local reference that is
				// returned to the Java caller.
				return JNIEnv.ToLocalJniHandle (__this.CheckedNextFloat (lastRead));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of checkedNextFloat(Object), which returns java.lang.Float. The wrapper
			/// mirrors CheckedNextFlag, including the GC.KeepAlive on lastRead after the call.
			/// </summary>
			static IntPtr id_checkedNextFloat_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='checkedNextFloat' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("checkedNextFloat", "(Ljava/lang/Object;)Ljava/lang/Float;", "GetCheckedNextFloat_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Java.Lang.Float CheckedNextFloat (global::Java.Lang.Object lastRead)
			{
				if (id_checkedNextFloat_Ljava_lang_Object_ == IntPtr.Zero)
					id_checkedNextFloat_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "checkedNextFloat", "(Ljava/lang/Object;)Ljava/lang/Float;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (lastRead);
				global::Java.Lang.Float __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_checkedNextFloat_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkedNextFloat", "(Ljava/lang/Object;)Ljava/lang/Float;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps lastRead alive for the same reason as in CheckedNextFlag: Java must be
				// finished with the handle copied into __args first.
				global::System.GC.KeepAlive (lastRead);
				return __ret;
			}
			/// <summary>
			/// Delegate cache for the char overload of consume. The Func signature passes the char
			/// straight through, since a JNI char maps to a C# char.
			/// </summary>
			static Delegate cb_consume_C;
#pragma warning disable 0169
			static Delegate GetConsume_CHandler ()
			{
				if (cb_consume_C == null)
					cb_consume_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, char, bool>) n_Consume_C);
				return cb_consume_C;
			}

			/// <summary>
			/// Java primitives need no conversion here: the char parameter and the bool result
			/// cross the boundary as plain values.
			/// </summary>
			static bool n_Consume_C (IntPtr jnienv, IntPtr native__this, char ch)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Consume (ch);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for consume(char). The String overload below has its own ID, because the
			/// two Java overloads differ only by the signatures "(C)Z" and "(Ljava/lang/String;)Z".
			/// </summary>
			static IntPtr id_consume_C;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='consume' and count(parameter)=1 and parameter[1][@type='char']]"
			[global::Android.Runtime.Register ("consume", "(C)Z", "GetConsume_CHandler")]
			public virtual unsafe bool Consume (char ch)
			{
				if (id_consume_C == IntPtr.Zero)
					id_consume_C = JNIEnv.GetMethodID (class_ref, "consume", "(C)Z");
				JValue* __args = stackalloc JValue [1];
				// Stores the char in the JValue slot as a 16-bit Java char.
				__args [0] = new JValue (ch);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_consume_C, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "consume", "(C)Z"), __args);
			}
			static Delegate cb_consume_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetConsume_Ljava_lang_String_Handler ()
			{
				if (cb_consume_Ljava_lang_String_ == null)
					cb_consume_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Consume_Ljava_lang_String_);
				return cb_consume_Ljava_lang_String_;
			}

			/// <summary>
			/// Bridge for the String overload of consume. The incoming Java string is copied into a
			/// managed string with DoNotTransfer, which leaves the JNI frame to release its handle.
			/// </summary>
			static bool n_Consume_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string str = JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer);
				return __this.Consume (str);
			}
#pragma warning restore 0169

			static IntPtr id_consume_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='consume' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("consume", "(Ljava/lang/String;)Z", "GetConsume_Ljava_lang_String_Handler")]
			public virtual unsafe bool Consume (string str)
			{
				// Looked up separately from id_consume_C because each overload has its own method
				// ID.
				if (id_consume_Ljava_lang_String_ == IntPtr.Zero)
					id_consume_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "consume", "(Ljava/lang/String;)Z");
				// Creates a Java copy of str for the call; the finally block releases it.
				IntPtr native_str = JNIEnv.NewString (str);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_str);
					bool __ret;
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallBooleanMethod  (Handle, id_consume_Ljava_lang_String_, __args);
					else
						__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "consume", "(Ljava/lang/String;)Z"), __args);
					return __ret;
				} finally {
					// Runs after the return value has been stored in __ret, and also when the call
					// throws, so the local reference never outlives this method.
					JNIEnv.DeleteLocalRef (native_str);
				}
			}
			static Delegate cb_empty;
#pragma warning disable 0169
			static Delegate GetEmptyHandler ()
			{
				if (cb_empty == null)
					cb_empty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Empty);
				return cb_empty;
			}

			/// <summary>
			/// Bridge for empty() on a managed subclass; it returns the bool from the managed
			/// override.
			/// </summary>
			static bool n_Empty (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Empty ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of empty()Z. The result is a plain bool, so no reference handling is
			/// needed.
			/// </summary>
			static IntPtr id_empty;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='empty' and count(parameter)=0]"
			[global::Android.Runtime.Register ("empty", "()Z", "GetEmptyHandler")]
			public virtual bool Empty ()
			{
				if (id_empty == IntPtr.Zero)
					id_empty = JNIEnv.GetMethodID (class_ref, "empty", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_empty);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "empty", "()Z"));
			}
			/// <summary>
			/// Delegate cache for the isEOL callback; its int parameter arrives as a plain value.
			/// </summary>
			static Delegate cb_isEOL_I;
#pragma warning disable 0169
			static Delegate GetIsEOL_IHandler ()
			{
				if (cb_isEOL_I == null)
					cb_isEOL_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsEOL_I);
				return cb_isEOL_I;
			}

			static bool n_IsEOL_I (IntPtr jnienv, IntPtr native__this, int c)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEOL (c);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of isEOL, which takes the character as an int to match the Java signature
			/// (I)Z. The wrapper is protected, so only TextScanner and its subclasses can call it.
			/// </summary>
			static IntPtr id_isEOL_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='isEOL' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("isEOL", "(I)Z", "GetIsEOL_IHandler")]
			protected virtual unsafe bool IsEOL (int c)
			{
				if (id_isEOL_I == IntPtr.Zero)
					id_isEOL_I = JNIEnv.GetMethodID (class_ref, "isEOL", "(I)Z");
				JValue* __args = stackalloc JValue [1];
				// Stores the int in the JValue slot unchanged, as a Java int.
				__args [0] = new JValue (c);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isEOL_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEOL", "(I)Z"), __args);
			}
			/// <summary>
			/// Delegate cache for isWhitespace, following the same pattern as isEOL.
			/// </summary>
			static Delegate cb_isWhitespace_I;
#pragma warning disable 0169
			static Delegate GetIsWhitespace_IHandler ()
			{
				if (cb_isWhitespace_I == null)
					cb_isWhitespace_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsWhitespace_I);
				return cb_isWhitespace_I;
			}

			static bool n_IsWhitespace_I (IntPtr jnienv, IntPtr native__this, int c)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsWhitespace (c);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the protected isWhitespace(int); like IsEOL, it receives the character
			/// as an int.
			/// </summary>
			static IntPtr id_isWhitespace_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='isWhitespace' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("isWhitespace", "(I)Z", "GetIsWhitespace_IHandler")]
			protected virtual unsafe bool IsWhitespace (int c)
			{
				if (id_isWhitespace_I == IntPtr.Zero)
					id_isWhitespace_I = JNIEnv.GetMethodID (class_ref, "isWhitespace", "(I)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (c);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isWhitespace_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isWhitespace", "(I)Z"), __args);
			}
			static Delegate cb_nextChar;
#pragma warning disable 0169
			static Delegate GetNextCharHandler ()
			{
				if (cb_nextChar == null)
					cb_nextChar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextChar);
				return cb_nextChar;
			}

			/// <summary>
			/// Bridge for nextChar; it turns the managed Java.Lang.Integer result into a local
			/// reference for the Java caller.
			/// </summary>
			static IntPtr n_NextChar (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.NextChar ());
			}
#pragma warning restore 0169

			/// <summary>
			/// nextChar returns a boxed java.lang.Integer rather than a primitive char. The
			/// wrapper's result is therefore a Java.Lang.Integer reference, a type that can be null
			/// where a primitive could not.
			/// </summary>
			static IntPtr id_nextChar;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='nextChar' and count(parameter)=0]"
			[global::Android.Runtime.Register ("nextChar", "()Ljava/lang/Integer;", "GetNextCharHandler")]
			public virtual unsafe global::Java.Lang.Integer NextChar ()
			{
				if (id_nextChar == IntPtr.Zero)
					id_nextChar = JNIEnv.GetMethodID (class_ref, "nextChar", "()Ljava/lang/Integer;");
				// GetObject takes over the returned local reference with TransferLocalRef and
				// wraps it as Java.Lang.Integer.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_nextChar), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextChar", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			}
			static Delegate cb_nextFlag;
#pragma warning disable 0169
			static Delegate GetNextFlagHandler ()
			{
				if (cb_nextFlag == null)
					cb_nextFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextFlag);
				return cb_nextFlag;
			}

			/// <summary>
			/// Bridge for nextFlag; the Java.Lang.Boolean from the managed override goes back as a
			/// local reference.
			/// </summary>
			static IntPtr n_NextFlag (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.NextFlag ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of nextFlag(), which returns java.lang.Boolean. As with NextChar, the
			/// result is a boxed reference type.
			/// </summary>
			static IntPtr id_nextFlag;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='nextFlag' and count(parameter)=0]"
			[global::Android.Runtime.Register ("nextFlag", "()Ljava/lang/Boolean;", "GetNextFlagHandler")]
			public virtual unsafe global::Java.Lang.Boolean NextFlag ()
			{
				if (id_nextFlag == IntPtr.Zero)
					id_nextFlag = JNIEnv.GetMethodID (class_ref, "nextFlag", "()Ljava/lang/Boolean;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_nextFlag), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextFlag", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
			static Delegate cb_nextFloat;
#pragma warning disable 0169
			static Delegate GetNextFloatHandler ()
			{
				if (cb_nextFloat == null)
					cb_nextFloat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextFloat);
				return cb_nextFloat;
			}

			/// <summary>
			/// Bridge for nextFloat; it converts the managed Java.Lang.Float result into a local
			/// reference for Java.
			/// </summary>
			static IntPtr n_NextFloat (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.NextFloat ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of nextFloat(), which returns java.lang.Float. Callers receive a
			/// Java.Lang.Float wrapper and read the number from it.
			/// </summary>
			static IntPtr id_nextFloat;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='nextFloat' and count(parameter)=0]"
			[global::Android.Runtime.Register ("nextFloat", "()Ljava/lang/Float;", "GetNextFloatHandler")]
			public virtual unsafe global::Java.Lang.Float NextFloat ()
			{
				if (id_nextFloat == IntPtr.Zero)
					id_nextFloat = JNIEnv.GetMethodID (class_ref, "nextFloat", "()Ljava/lang/Float;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_nextFloat), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextFloat", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
			}
			static Delegate cb_nextFunction;
#pragma warning disable 0169
			static Delegate GetNextFunctionHandler ()
			{
				if (cb_nextFunction == null)
					cb_nextFunction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextFunction);
				return cb_nextFunction;
			}

			/// <summary>
			/// Bridge for nextFunction. NewString turns the managed string result into a new Java
			/// string, which is handed back as the return value.
			/// </summary>
			static IntPtr n_NextFunction (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.NextFunction ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of nextFunction(), which returns java.lang.String; the wrapper converts
			/// the result to a managed string.
			/// </summary>
			static IntPtr id_nextFunction;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='nextFunction' and count(parameter)=0]"
			[global::Android.Runtime.Register ("nextFunction", "()Ljava/lang/String;", "GetNextFunctionHandler")]
			public virtual unsafe string NextFunction ()
			{
				if (id_nextFunction == IntPtr.Zero)
					id_nextFunction = JNIEnv.GetMethodID (class_ref, "nextFunction", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_nextFunction), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextFunction", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			static Delegate cb_nextInteger;
#pragma warning disable 0169
			static Delegate GetNextIntegerHandler ()
			{
				if (cb_nextInteger == null)
					cb_nextInteger = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextInteger);
				return cb_nextInteger;
			}

			/// <summary>
			/// Bridge for nextInteger; it returns the managed Java.Lang.Integer as a local
			/// reference.
			/// </summary>
			static IntPtr n_NextInteger (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.NextInteger ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of nextInteger(). Its java.lang.Integer result is a boxed reference, like
			/// NextChar's.
			/// </summary>
			static IntPtr id_nextInteger;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='nextInteger' and count(parameter)=0]"
			[global::Android.Runtime.Register ("nextInteger", "()Ljava/lang/Integer;", "GetNextIntegerHandler")]
			public virtual unsafe global::Java.Lang.Integer NextInteger ()
			{
				if (id_nextInteger == IntPtr.Zero)
					id_nextInteger = JNIEnv.GetMethodID (class_ref, "nextInteger", "()Ljava/lang/Integer;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_nextInteger), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextInteger", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			}
			static Delegate cb_nextLength;
#pragma warning disable 0169
			static Delegate GetNextLengthHandler ()
			{
				if (cb_nextLength == null)
					cb_nextLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextLength);
				return cb_nextLength;
			}

			static IntPtr n_NextLength (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Bridge for nextLength; the managed Java.Lang.Object result goes back as a local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.NextLength ());
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java signature declares the result only as java.lang.Object, so the wrapper
			/// returns Java.Lang.Object. A caller that needs the concrete type must convert it, for
			/// example with JavaCast.
			/// </summary>
			static IntPtr id_nextLength;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='nextLength' and count(parameter)=0]"
			[global::Android.Runtime.Register ("nextLength", "()Ljava/lang/Object;", "GetNextLengthHandler")]
			public virtual unsafe global::Java.Lang.Object NextLength ()
			{
				if (id_nextLength == IntPtr.Zero)
					id_nextLength = JNIEnv.GetMethodID (class_ref, "nextLength", "()Ljava/lang/Object;");
				// GetObject<Java.Lang.Object> wraps whatever object Java returned and takes over
				// the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_nextLength), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextLength", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
			static Delegate cb_nextQuotedString;
#pragma warning disable 0169
			static Delegate GetNextQuotedStringHandler ()
			{
				if (cb_nextQuotedString == null)
					cb_nextQuotedString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextQuotedString);
				return cb_nextQuotedString;
			}

			static IntPtr n_NextQuotedString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Bridge for nextQuotedString; it converts the managed string result to a new Java
				// string for the caller.
				return JNIEnv.NewString (__this.NextQuotedString ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of nextQuotedString(), which returns java.lang.String.
			/// </summary>
			static IntPtr id_nextQuotedString;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='nextQuotedString' and count(parameter)=0]"
			[global::Android.Runtime.Register ("nextQuotedString", "()Ljava/lang/String;", "GetNextQuotedStringHandler")]
			public virtual unsafe string NextQuotedString ()
			{
				if (id_nextQuotedString == IntPtr.Zero)
					id_nextQuotedString = JNIEnv.GetMethodID (class_ref, "nextQuotedString", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_nextQuotedString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextQuotedString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			static Delegate cb_nextToken;
#pragma warning disable 0169
			static Delegate GetNextTokenHandler ()
			{
				if (cb_nextToken == null)
					cb_nextToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextToken);
				return cb_nextToken;
			}

			static IntPtr n_NextToken (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Bridge for the parameterless nextToken overload; it converts the managed result
				// into a Java string.
				return JNIEnv.NewString (__this.NextToken ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for nextToken(). It is kept apart from id_nextToken_C, the char overload's
			/// ID, because each Java overload has its own method ID.
			/// </summary>
			static IntPtr id_nextToken;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='nextToken' and count(parameter)=0]"
			[global::Android.Runtime.Register ("nextToken", "()Ljava/lang/String;", "GetNextTokenHandler")]
			public virtual unsafe string NextToken ()
			{
				if (id_nextToken == IntPtr.Zero)
					id_nextToken = JNIEnv.GetMethodID (class_ref, "nextToken", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_nextToken), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextToken", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			static Delegate cb_nextToken_C;
#pragma warning disable 0169
			static Delegate GetNextToken_CHandler ()
			{
				if (cb_nextToken_C == null)
					cb_nextToken_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, char, IntPtr>) n_NextToken_C);
				return cb_nextToken_C;
			}

			/// <summary>
			/// Bridge for nextToken(char). The terminator char arrives as a value, and the managed
			/// string result is returned to Java as a new Java string.
			/// </summary>
			static IntPtr n_NextToken_C (IntPtr jnienv, IntPtr native__this, char terminator)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.NextToken (terminator));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for nextToken(char), whose signature is "(C)Ljava/lang/String;".
			/// </summary>
			static IntPtr id_nextToken_C;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='nextToken' and count(parameter)=1 and parameter[1][@type='char']]"
			[global::Android.Runtime.Register ("nextToken", "(C)Ljava/lang/String;", "GetNextToken_CHandler")]
			public virtual unsafe string NextToken (char terminator)
			{
				if (id_nextToken_C == IntPtr.Zero)
					id_nextToken_C = JNIEnv.GetMethodID (class_ref, "nextToken", "(C)Ljava/lang/String;");
				JValue* __args = stackalloc JValue [1];
				// Passes the terminator as a Java char in the single JValue slot.
				__args [0] = new JValue (terminator);
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_nextToken_C, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextToken", "(C)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			}
			static Delegate cb_nextUnit;
#pragma warning disable 0169
			static Delegate GetNextUnitHandler ()
			{
				if (cb_nextUnit == null)
					cb_nextUnit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextUnit);
				return cb_nextUnit;
			}

			static IntPtr n_NextUnit (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Bridge for nextUnit; the managed Java.Lang.Enum goes back as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.NextUnit ());
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java signature declares a java.lang.Enum result, so the wrapper knows the value
			/// only as Java.Lang.Enum. A caller wanting the specific constant can read it through
			/// Enum members such as Name().
			/// </summary>
			static IntPtr id_nextUnit;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='nextUnit' and count(parameter)=0]"
			[global::Android.Runtime.Register ("nextUnit", "()Ljava/lang/Enum;", "GetNextUnitHandler")]
			public virtual unsafe global::Java.Lang.Enum NextUnit ()
			{
				if (id_nextUnit == IntPtr.Zero)
					id_nextUnit = JNIEnv.GetMethodID (class_ref, "nextUnit", "()Ljava/lang/Enum;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (JNIEnv.CallObjectMethod  (Handle, id_nextUnit), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextUnit", "()Ljava/lang/Enum;")), JniHandleOwnership.TransferLocalRef);
			}
			static Delegate cb_possibleNextFloat;
#pragma warning disable 0169
			static Delegate GetPossibleNextFloatHandler ()
			{
				if (cb_possibleNextFloat == null)
					cb_possibleNextFloat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PossibleNextFloat);
				return cb_possibleNextFloat;
			}

			static IntPtr n_PossibleNextFloat (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Bridge for possibleNextFloat; it converts the managed Java.Lang.Float back into
				// a local reference.
				return JNIEnv.ToLocalJniHandle (__this.PossibleNextFloat ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of possibleNextFloat(), which returns java.lang.Float. The wrapper has the
			/// same shape as NextFloat and differs only in the Java method it calls.
			/// </summary>
			static IntPtr id_possibleNextFloat;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='possibleNextFloat' and count(parameter)=0]"
			[global::Android.Runtime.Register ("possibleNextFloat", "()Ljava/lang/Float;", "GetPossibleNextFloatHandler")]
			public virtual unsafe global::Java.Lang.Float PossibleNextFloat ()
			{
				if (id_possibleNextFloat == IntPtr.Zero)
					id_possibleNextFloat = JNIEnv.GetMethodID (class_ref, "possibleNextFloat", "()Ljava/lang/Float;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_possibleNextFloat), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "possibleNextFloat", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
			}
			static Delegate cb_restOfText;
#pragma warning disable 0169
			static Delegate GetRestOfTextHandler ()
			{
				if (cb_restOfText == null)
					cb_restOfText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RestOfText);
				return cb_restOfText;
			}

			static IntPtr n_RestOfText (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Bridge for restOfText; the managed string result becomes a new Java string for
				// the caller.
				return JNIEnv.NewString (__this.RestOfText ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of restOfText(), which returns java.lang.String.
			/// </summary>
			static IntPtr id_restOfText;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='restOfText' and count(parameter)=0]"
			[global::Android.Runtime.Register ("restOfText", "()Ljava/lang/String;", "GetRestOfTextHandler")]
			public virtual unsafe string RestOfText ()
			{
				if (id_restOfText == IntPtr.Zero)
					id_restOfText = JNIEnv.GetMethodID (class_ref, "restOfText", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_restOfText), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restOfText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			static Delegate cb_skipCommaWhitespace;
#pragma warning disable 0169
			static Delegate GetSkipCommaWhitespaceHandler ()
			{
				if (cb_skipCommaWhitespace == null)
					cb_skipCommaWhitespace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SkipCommaWhitespace);
				return cb_skipCommaWhitespace;
			}

			static bool n_SkipCommaWhitespace (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Bridge for skipCommaWhitespace; the managed bool goes back to Java as a boolean.
				return __this.SkipCommaWhitespace ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of skipCommaWhitespace()Z. Unlike SkipWhitespace, it returns a bool from
			/// Java.
			/// </summary>
			static IntPtr id_skipCommaWhitespace;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='skipCommaWhitespace' and count(parameter)=0]"
			[global::Android.Runtime.Register ("skipCommaWhitespace", "()Z", "GetSkipCommaWhitespaceHandler")]
			public virtual bool SkipCommaWhitespace ()
			{
				if (id_skipCommaWhitespace == IntPtr.Zero)
					id_skipCommaWhitespace = JNIEnv.GetMethodID (class_ref, "skipCommaWhitespace", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_skipCommaWhitespace);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "skipCommaWhitespace", "()Z"));
			}
			static Delegate cb_skipWhitespace;
#pragma warning disable 0169
			static Delegate GetSkipWhitespaceHandler ()
			{
				if (cb_skipWhitespace == null)
					cb_skipWhitespace = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SkipWhitespace);
				return cb_skipWhitespace;
			}

			static void n_SkipWhitespace (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Caverock.Androidsvg.SVGParser.TextScanner __this = global::Java.Lang.Object.GetObject<global::Com.Caverock.Androidsvg.SVGParser.TextScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Bridge for skipWhitespace. The Java method is void, so the callback returns
				// nothing and its delegate is created as an Action rather than a Func.
				__this.SkipWhitespace ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of skipWhitespace()V.
			/// </summary>
			static IntPtr id_skipWhitespace;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caverock.androidsvg']/class[@name='SVGParser.TextScanner']/method[@name='skipWhitespace' and count(parameter)=0]"
			[global::Android.Runtime.Register ("skipWhitespace", "()V", "GetSkipWhitespaceHandler")]
			public virtual void SkipWhitespace ()
			{
				if (id_skipWhitespace == IntPtr.Zero)
					id_skipWhitespace = JNIEnv.GetMethodID (class_ref, "skipWhitespace", "()V");
				// Makes a void call: exact TextScanner instances call virtually, while managed
				// subclasses call the Java implementation non-virtually on ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_skipWhitespace);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "skipWhitespace", "()V"));
			}
		}
	}
}
