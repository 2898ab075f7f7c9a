/*
 * Lets C# code use a Java symbol render-style object and its nested builder over JNI. SymbolStyle
 * reads and writes the Java object's fields through field IDs that are looked up on first use and
 * kept in statics, and it creates Java instances through four one-argument constructors.
 * SymbolBuilder forwards each setter-like call to Java and returns what Java hands back, so calls
 * can be chained before Build. Its methods are virtual and registered with callback handlers, so a
 * managed subclass can override them and still be reached from Java. Each wrapped or handed-over
 * reference gets an explicit ownership mode, so local references do not pile up.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jalmerel.Theme.Styles
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']"
	[global::Android.Runtime.Register ("org/jalmerel/theme/styles/SymbolStyle", DoNotGenerateAcw=true)]
	public sealed class SymbolStyle : global::Org.Jalmerel.Theme.Styles.RenderStyle {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/field[@name='REPEAT_GAP_DEFAULT']"
		[Register ("REPEAT_GAP_DEFAULT")]
		public const float RepeatGapDefault = 200F;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/field[@name='REPEAT_START_DEFAULT']"
		[Register ("REPEAT_START_DEFAULT")]
		public const float RepeatStartDefault = 30F;

		/// <summary>
		/// JNI field ID for the Java "bitmap" field. It stays zero until the first get or set of
		/// Bitmap looks it up, and is then reused. A field ID belongs to the class, not to an
		/// instance, so this one static serves every SymbolStyle object.
		/// </summary>
		static IntPtr bitmap_jfieldId;

		/// <summary>
		/// Field ID for "hash". It is resolved with the signature "I", so it must stay paired with
		/// the int-typed Hash property and the int field accessors.
		/// </summary>
		static IntPtr hash_jfieldId;

		/// <summary>
		/// Field ID for "repeat". It is resolved with the signature "Z" (Java boolean), which
		/// matches the bool Repeat property.
		/// </summary>
		static IntPtr repeat_jfieldId;

		/// <summary>
		/// Field ID for "repeatGap". It is resolved with the signature "F", so it is read and
		/// written only as a C# float.
		/// </summary>
		static IntPtr repeatGap_jfieldId;

		/// <summary>
		/// Field ID for "repeatStart". It uses the signature "F", like repeatGap.
		/// </summary>
		static IntPtr repeatStart_jfieldId;

		/// <summary>
		/// Field ID for "symbolHeight". It uses the signature "I" and is read with GetIntField.
		/// </summary>
		static IntPtr symbolHeight_jfieldId;

		/// <summary>
		/// Field ID for "symbolPercent". It uses the signature "I".
		/// </summary>
		static IntPtr symbolPercent_jfieldId;

		/// <summary>
		/// Field ID for "symbolWidth". It uses the signature "I".
		/// </summary>
		static IntPtr symbolWidth_jfieldId;

		/// <summary>
		/// Field ID for the object-typed "texture" field. Its signature names the TextureRegion
		/// class, so the lookup fails if the Java field is declared with any other type.
		/// </summary>
		static IntPtr texture_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/field[@name='bitmap']"
		[Register ("bitmap")]
		public global::Org.Jalmerel.Backend.Canvas.IBitmap Bitmap {
			// Reads the Java field on every access and caches nothing except the field ID. Two
			// reads can therefore differ if Java code changes the field in between.
			get {
				// The check and the assignment are not synchronized. Two threads that race on
				// first use each look up a valid ID for the same field, so the race only costs a
				// repeated lookup.
				if (bitmap_jfieldId == IntPtr.Zero)
					bitmap_jfieldId = JNIEnv.GetFieldID (class_ref, "bitmap", "Lorg/jalmerel/backend/canvas/Bitmap;");
				// GetObjectField returns a new local reference. TransferLocalRef gives that
				// reference to GetObject, which either finds the managed peer already bound to the
				// Java object or creates a wrapper, and then releases the local ref. A null Java
				// field yields a zero handle and a null result.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.GetObjectField (Handle, bitmap_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter writes straight into the live Java object, so the change is visible to
			// all Java code that holds the same style.
			set {
				if (bitmap_jfieldId == IntPtr.Zero)
					bitmap_jfieldId = JNIEnv.GetFieldID (class_ref, "bitmap", "Lorg/jalmerel/backend/canvas/Bitmap;");
				// ToLocalJniHandle makes a fresh local reference for the wrapper. A null value
				// gives a zero handle, and storing it sets the Java field to null.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// SetField with an object handle stores the reference in the Java field. From
					// then on the field keeps the object reachable on the Java side by itself.
					JNIEnv.SetField (Handle, bitmap_jfieldId, local_value);
				} finally {
					// The temporary local ref is deleted in a finally block, so even a failing
					// SetField does not leave it in the current JNI frame. Deleting it does not
					// clear the field that was just set.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/field[@name='hash']"
		[Register ("hash")]
		public int Hash {
			// Primitive fields need no reference handling: GetIntField returns the value itself.
			// For example, after Hash = 42 a read returns 42 unless Java code has written the
			// field since.
			get {
				if (hash_jfieldId == IntPtr.Zero)
					hash_jfieldId = JNIEnv.GetFieldID (class_ref, "hash", "I");
				return JNIEnv.GetIntField (Handle, hash_jfieldId);
			}
			// The int is passed by value to SetField. There is no local ref to create or delete,
			// so this setter needs no try/finally, unlike Bitmap.
			set {
				if (hash_jfieldId == IntPtr.Zero)
					hash_jfieldId = JNIEnv.GetFieldID (class_ref, "hash", "I");
				JNIEnv.SetField (Handle, hash_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/field[@name='repeat']"
		[Register ("repeat")]
		public bool Repeat {
			// A JNI "Z" field is a jboolean. GetBooleanField converts it to a C# bool, so only
			// true and false come back.
			get {
				if (repeat_jfieldId == IntPtr.Zero)
					repeat_jfieldId = JNIEnv.GetFieldID (class_ref, "repeat", "Z");
				return JNIEnv.GetBooleanField (Handle, repeat_jfieldId);
			}
			// Writes the Java boolean field directly, with no validation on either side of the
			// call.
			set {
				if (repeat_jfieldId == IntPtr.Zero)
					repeat_jfieldId = JNIEnv.GetFieldID (class_ref, "repeat", "Z");
				JNIEnv.SetField (Handle, repeat_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/field[@name='repeatGap']"
		[Register ("repeatGap")]
		public float RepeatGap {
			// Returns this instance's gap, not the class constant RepeatGapDefault (200F). The two
			// differ whenever the object was configured with another gap.
			get {
				if (repeatGap_jfieldId == IntPtr.Zero)
					repeatGap_jfieldId = JNIEnv.GetFieldID (class_ref, "repeatGap", "F");
				return JNIEnv.GetFloatField (Handle, repeatGap_jfieldId);
			}
			// Any float is accepted, including negative, NaN or infinite values. No range check is
			// done here before the value reaches Java.
			set {
				if (repeatGap_jfieldId == IntPtr.Zero)
					repeatGap_jfieldId = JNIEnv.GetFieldID (class_ref, "repeatGap", "F");
				JNIEnv.SetField (Handle, repeatGap_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/field[@name='repeatStart']"
		[Register ("repeatStart")]
		public float RepeatStart {
			// Returns this instance's start value, which is separate from the constant
			// RepeatStartDefault (30F).
			get {
				if (repeatStart_jfieldId == IntPtr.Zero)
					repeatStart_jfieldId = JNIEnv.GetFieldID (class_ref, "repeatStart", "F");
				return JNIEnv.GetFloatField (Handle, repeatStart_jfieldId);
			}
			// Writes the float unchecked, the same way as RepeatGap.
			set {
				if (repeatStart_jfieldId == IntPtr.Zero)
					repeatStart_jfieldId = JNIEnv.GetFieldID (class_ref, "repeatStart", "F");
				JNIEnv.SetField (Handle, repeatStart_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/field[@name='symbolHeight']"
		[Register ("symbolHeight")]
		public int SymbolHeight {
			// Read as a 32-bit Java int. Values outside the int range cannot be expressed through
			// this property.
			get {
				if (symbolHeight_jfieldId == IntPtr.Zero)
					symbolHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolHeight", "I");
				return JNIEnv.GetIntField (Handle, symbolHeight_jfieldId);
			}
			// Writes the int unchecked: zero or negative sizes pass through unchanged.
			set {
				if (symbolHeight_jfieldId == IntPtr.Zero)
					symbolHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolHeight", "I");
				JNIEnv.SetField (Handle, symbolHeight_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/field[@name='symbolPercent']"
		[Register ("symbolPercent")]
		public int SymbolPercent {
			// Read as a plain int field. Nothing here limits it to 0–100.
			get {
				if (symbolPercent_jfieldId == IntPtr.Zero)
					symbolPercent_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolPercent", "I");
				return JNIEnv.GetIntField (Handle, symbolPercent_jfieldId);
			}
			// Written unchecked, so values such as 150 or -5 pass straight into the Java field.
			set {
				if (symbolPercent_jfieldId == IntPtr.Zero)
					symbolPercent_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolPercent", "I");
				JNIEnv.SetField (Handle, symbolPercent_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/field[@name='symbolWidth']"
		[Register ("symbolWidth")]
		public int SymbolWidth {
			// Read as an int field with the same pattern as SymbolHeight.
			get {
				if (symbolWidth_jfieldId == IntPtr.Zero)
					symbolWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolWidth", "I");
				return JNIEnv.GetIntField (Handle, symbolWidth_jfieldId);
			}
			// Written unchecked, like SymbolHeight.
			set {
				if (symbolWidth_jfieldId == IntPtr.Zero)
					symbolWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolWidth", "I");
				JNIEnv.SetField (Handle, symbolWidth_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/field[@name='texture']"
		[Register ("texture")]
		public global::Org.Jalmerel.Renderer.Atlas.TextureRegion Texture {
			// Follows the same pattern as Bitmap: a new local ref is handed to GetObject with
			// TransferLocalRef, and a null field yields null.
			get {
				if (texture_jfieldId == IntPtr.Zero)
					texture_jfieldId = JNIEnv.GetFieldID (class_ref, "texture", "Lorg/jalmerel/renderer/atlas/TextureRegion;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureRegion> (JNIEnv.GetObjectField (Handle, texture_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Follows Bitmap's setter pattern: a temporary local ref is stored with SetField and
			// then deleted in the finally block.
			set {
				if (texture_jfieldId == IntPtr.Zero)
					texture_jfieldId = JNIEnv.GetFieldID (class_ref, "texture", "Lorg/jalmerel/renderer/atlas/TextureRegion;");
				// A null texture becomes a zero handle, which clears the Java field.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, texture_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cache slot that FindClass fills with a global class reference on first use. It is
		/// declared `new` to hide the base type's member of the same name, so this type resolves
		/// its own Java class and not RenderStyle's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every field-ID and method-ID lookup in SymbolStyle goes through this property, so the
		/// class is resolved before any ID is requested.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The first call looks the class up and stores it in java_class_handle through the
				// ref argument. Later calls return the stored handle.
				return JNIEnv.FindClass ("org/jalmerel/theme/styles/SymbolStyle", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the runtime base which Java class this wrapper stands for. That is needed when the
		/// base resolves members against the exact Java class rather than a parent.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that matches ThresholdClass. The runtime compares it with GetType() to
		/// detect managed subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SymbolStyle); }
		}

		/// <summary>
		/// Binds a wrapper to an existing Java handle, for example one returned from Current or
		/// from SymbolBuilder.Build. The transfer mode decides whether the wrapper takes over that
		/// handle or leaves it with the caller.
		/// </summary>
		internal SymbolStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor "(I)V". It is looked up once, on the first
		/// construction through the int overload.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/constructor[@name='SymbolStyle' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0603:Delegate allocation from a method group", Justification = "Required for JNI registration")]
		public unsafe SymbolStyle (int hash) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this wrapper is already bound to a Java object before the
			// body runs, so the body returns instead of creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "(I)V";
			// A one-slot argument array on the stack. It lives only for this call, so it is used
			// only by the synchronous JNI calls below.
			JValue* __args = stackalloc JValue [1];
			// The int is packed as a JValue int, which must match the "I" in the constructor
			// signature.
			__args [0] = new JValue (hash);
			if (GetType () != typeof (SymbolStyle)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor ID is looked up once and then reused by later instances.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			// StartCreateInstance allocates the Java object without running its constructor.
			// SetHandle with TransferLocalRef binds this wrapper to it and takes over the local
			// ref. The split means Handle is already valid while the Java constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java "(I)V" constructor on the object that was just allocated, which
			// completes construction.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		/// <summary>
		/// Method ID for the constructor that takes a Bitmap.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/constructor[@name='SymbolStyle' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.canvas.Bitmap']]"
		[Register (".ctor", "(Lorg/jalmerel/backend/canvas/Bitmap;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0603:Delegate allocation from a method group", Justification = "Required for JNI registration")]
		public unsafe SymbolStyle (global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the wrapper is already bound, as in the int overload.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "(Lorg/jalmerel/backend/canvas/Bitmap;)V";
			JValue* __args = stackalloc JValue [1];
			// JValue stores the bitmap wrapper's JNI handle and does not create a new reference.
			// The wrapper must therefore stay alive until the Java constructor is done.
			__args [0] = new JValue (bitmap);
			if (GetType () != typeof (SymbolStyle)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor ID is cached once, on first use of this overload.
			if (id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/backend/canvas/Bitmap;)V");
			// The object is allocated and bound first, then constructed, in the same two-step
			// order as the int overload.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_, __args);
			// KeepAlive keeps the bitmap wrapper reachable until this point. If it were collected
			// in the middle of construction, the raw handle held in __args could become invalid
			// while Java still reads it.
			global::System.GC.KeepAlive (bitmap);
		}

		/// <summary>
		/// Method ID for the constructor that takes a TextureRegion.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_renderer_atlas_TextureRegion_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/constructor[@name='SymbolStyle' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.atlas.TextureRegion']]"
		[Register (".ctor", "(Lorg/jalmerel/renderer/atlas/TextureRegion;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0603:Delegate allocation from a method group", Justification = "Required for JNI registration")]
		public unsafe SymbolStyle (global::Org.Jalmerel.Renderer.Atlas.TextureRegion texture) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when Handle is already set, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "(Lorg/jalmerel/renderer/atlas/TextureRegion;)V";
			JValue* __args = stackalloc JValue [1];
			// Packs only the texture wrapper's handle, so the wrapper has to outlive the JNI calls
			// below.
			__args [0] = new JValue (texture);
			if (GetType () != typeof (SymbolStyle)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Cached once per class, like the other constructor IDs.
			if (id_ctor_Lorg_jalmerel_renderer_atlas_TextureRegion_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_renderer_atlas_TextureRegion_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/renderer/atlas/TextureRegion;)V");
			// Allocates and binds the Java object, then calls the TextureRegion constructor on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_renderer_atlas_TextureRegion_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_renderer_atlas_TextureRegion_, __args);
			// Keeps the texture wrapper reachable through the constructor call, for the same
			// reason as the bitmap overload.
			global::System.GC.KeepAlive (texture);
		}

		/// <summary>
		/// Method ID for the constructor that takes a SymbolBuilder. Its JNI signature names the
		/// nested class with '$'.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_theme_styles_SymbolStyle_SymbolBuilder_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/constructor[@name='SymbolStyle' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.styles.SymbolStyle.SymbolBuilder']]"
		[Register (".ctor", "(Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0603:Delegate allocation from a method group", Justification = "Required for JNI registration")]
		public unsafe SymbolStyle (global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder b) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the wrapper is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "(Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;)V";
			JValue* __args = stackalloc JValue [1];
			// Passes the builder's handle. The Java constructor receives the builder object
			// itself, not a snapshot made on the C# side.
			__args [0] = new JValue (b);
			if (GetType () != typeof (SymbolStyle)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Cached on the first use of this overload.
			if (id_ctor_Lorg_jalmerel_theme_styles_SymbolStyle_SymbolBuilder_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_theme_styles_SymbolStyle_SymbolBuilder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;)V");
			// Uses the same allocate, bind, then construct order as the other constructors.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_theme_styles_SymbolStyle_SymbolBuilder_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_theme_styles_SymbolStyle_SymbolBuilder_, __args);
			// Keeps the builder wrapper alive until the Java constructor has read it.
			global::System.GC.KeepAlive (b);
		}

		/// <summary>
		/// Static method ID for builder(). It is looked up with GetStaticMethodID because the Java
		/// method belongs to the class, not to an instance.
		/// </summary>
		static IntPtr id_builder;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/method[@name='builder' and count(parameter)=0]"
		[Register ("builder", "()Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;", "")]
		public static unsafe global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder Builder ()
		{
			// Resolved once. Later calls reuse the ID without another lookup.
			if (id_builder == IntPtr.Zero)
				id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;");

			try {
				// Calls the static method on the class reference, so no instance Handle is
				// involved. The returned local ref is handed to the SymbolBuilder wrapper and
				// released.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for current().
		/// </summary>
		static IntPtr id_current;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle']/method[@name='current' and count(parameter)=0]"
		[Register ("current", "()Lorg/jalmerel/theme/styles/SymbolStyle;", "")]
		public override unsafe global::Org.Jalmerel.Theme.Styles.RenderStyle Current ()
		{
			// The Java signature declares a SymbolStyle return type, while this override keeps the
			// RenderStyle return type of the base method it overrides.
			if (id_current == IntPtr.Zero)
				id_current = JNIEnv.GetMethodID (class_ref, "current", "()Lorg/jalmerel/theme/styles/SymbolStyle;");

			try {
				// SymbolStyle is sealed, so no managed subclass can override Current. The call
				// always dispatches virtually on the Java object, with no threshold check.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallObjectMethod  (Handle, id_current), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle.SymbolBuilder']"
		[global::Android.Runtime.Register ("org/jalmerel/theme/styles/SymbolStyle$SymbolBuilder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T extends org.jalmerel.theme.styles.SymbolStyle.SymbolBuilder<T>"})]
		public class SymbolBuilder : global::Org.Jalmerel.Theme.Styles.RenderStyle.StyleBuilder {
			// Cached class handle for the nested builder. It hides StyleBuilder's member of the
			// same name, so lookups here target the builder's own Java class.
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					// The JNI class name joins the outer and nested class with '$'.
					return JNIEnv.FindClass ("org/jalmerel/theme/styles/SymbolStyle$SymbolBuilder", ref java_class_handle);
				}
			}

			// Unlike SymbolStyle, SymbolBuilder is not sealed. Each wrapper method compares
			// GetType() with ThresholdType to choose a virtual or a nonvirtual call on this class.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			// The managed type that stands for the Java builder class itself. Any other GetType()
			// value means a managed subclass.
			protected override global::System.Type ThresholdType {
				get { return typeof (SymbolBuilder); }
			}

			// Protected wrap constructor. The runtime and subclasses use it to bind a wrapper to
			// an existing Java builder handle.
			protected SymbolBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Method ID of the no-argument Java constructor.
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle.SymbolBuilder']/constructor[@name='SymbolStyle.SymbolBuilder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0603:Delegate allocation from a method group", Justification = "Required for JNI registration")]
			public unsafe SymbolBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A wrapper that is already bound skips creation.
				if (Handle != IntPtr.Zero)
					return;
				const string __id = "()V";
				// For a managed subclass, the Java instance is created from GetType(), which gives
				// the Java type the runtime registers for that subclass. Java calls on that type
				// can then reach the subclass's overrides through the callbacks below.
				if (GetType () != typeof (SymbolBuilder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				// Used only on the path where the object is exactly SymbolBuilder.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates and binds first, then runs the no-argument Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			// Holds the one callback delegate for "bitmap" once it has been created, so repeated
			// registrations reuse the same instance.
			static Delegate cb_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_;
#pragma warning disable 0169
			// The handler named in Bitmap's Register attribute. The runtime calls it when it
			// registers native methods for a subclass's Java type. JNINativeWrapper.CreateDelegate
			// wraps n_Bitmap so that a managed exception is raised in Java and does not unwind
			// across JNI.
			static Delegate GetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_Handler ()
			{
				if (cb_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_ == null)
					cb_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Bitmap_Lorg_jalmerel_backend_canvas_Bitmap_);
				return cb_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_;
			}

			// Entry point that Java calls with its environment, its receiver and the argument.
			// Both handles are wrapped with DoNotTransfer because the Java caller's frame owns
			// them and frees them on return.
			static IntPtr n_Bitmap_Lorg_jalmerel_backend_canvas_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
			{
				global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual Bitmap method, so a managed override runs. The result goes
				// back as a new local ref, which Java's frame then owns. A null result comes back
				// to Java as null.
				return JNIEnv.ToLocalJniHandle (__this.Bitmap (bitmap));
			}
#pragma warning restore 0169

			// Method ID for bitmap(Bitmap), which the Java side declares as returning
			// SymbolBuilder.
			static IntPtr id_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle.SymbolBuilder']/method[@name='bitmap' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.canvas.Bitmap']]"
			[Register ("bitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;", "GetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_Handler")]
			public virtual unsafe global::Java.Lang.Object Bitmap (global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap)
			{
				// The managed method returns Java.Lang.Object, so callers who chain further
				// builder calls must convert the result to a builder type themselves.
				if (id_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_ == IntPtr.Zero)
					id_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_ = JNIEnv.GetMethodID (class_ref, "bitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (bitmap);

					global::Java.Lang.Object __result;
					// When the object is exactly SymbolBuilder, a virtual call lets Java pick the
					// method. Example: a subclass overrides Bitmap and calls base.Bitmap(b).
					// GetType() differs from ThresholdType, so the method runs nonvirtually on
					// ThresholdClass. A virtual call there would route back through n_Bitmap into
					// the override and loop forever. The nonvirtual branch looks up its method ID
					// on each call.
					if (GetType () == ThresholdType)
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
					// KeepAlive runs in the finally block, so the bitmap wrapper stays reachable
					// through the JNI call even if that call throws.
					global::System.GC.KeepAlive (bitmap);
				}
			}

			// Cached callback delegate for "build".
			static Delegate cb_build;
#pragma warning disable 0169
			// Named in Build's Register attribute and created on first request.
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			// Java's callback into managed code for build(). It wraps the receiver without taking
			// ownership and invokes the virtual Build.
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The style that Build returns is handed to Java as a fresh local ref.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Method ID for build(), whose Java signature returns SymbolStyle.
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle.SymbolBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lorg/jalmerel/theme/styles/SymbolStyle;", "GetBuildHandler")]
			public override unsafe global::Org.Jalmerel.Theme.Styles.RenderStyle Build ()
			{
				// The ID is looked up with the builder's own class_ref, not the outer class's.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lorg/jalmerel/theme/styles/SymbolStyle;");
				try {

					// Dispatch works as in Bitmap. With no arguments, no JValue array is built and
					// no wrapper has to be kept alive.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lorg/jalmerel/theme/styles/SymbolStyle;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Cached callback delegate for "hash".
			static Delegate cb_hash_I;
#pragma warning disable 0169
			// Creates the "(I)" callback delegate once and returns it on later requests.
			static Delegate GetHash_IHandler ()
			{
				if (cb_hash_I == null)
					cb_hash_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Hash_I);
				return cb_hash_I;
			}

			// The int argument arrives as a plain value, so only the receiver needs wrapping
			// before the virtual Hash is called.
			static IntPtr n_Hash_I (IntPtr jnienv, IntPtr native__this, int hash)
			{
				global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Hash (hash));
			}
#pragma warning restore 0169

			// Method ID for hash(int).
			static IntPtr id_hash_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle.SymbolBuilder']/method[@name='hash' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("hash", "(I)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;", "GetHash_IHandler")]
			public virtual unsafe global::Java.Lang.Object Hash (int hash)
			{
				// Resolved against SymbolBuilder's class on the first call.
				if (id_hash_I == IntPtr.Zero)
					id_hash_I = JNIEnv.GetMethodID (class_ref, "hash", "(I)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// A primitive argument holds no object reference, so this method has no
					// KeepAlive in its finally block.
					__args [0] = new JValue (hash);

					global::Java.Lang.Object __result;
					// Uses the same virtual-or-nonvirtual choice as Bitmap, keyed on whether a
					// managed subclass is in use.
					if (GetType () == ThresholdType)
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_hash_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hash", "(I)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
				}
			}

			// Cached callback delegate for "repeat".
			static Delegate cb_repeat_Z;
#pragma warning disable 0169
			// Builds the bool-argument callback once and then reuses it.
			static Delegate GetRepeat_ZHandler ()
			{
				if (cb_repeat_Z == null)
					cb_repeat_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Repeat_Z);
				return cb_repeat_Z;
			}

			// Java's jboolean arrives here already converted to a C# bool.
			static IntPtr n_Repeat_Z (IntPtr jnienv, IntPtr native__this, bool repeat)
			{
				global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Repeat (repeat));
			}
#pragma warning restore 0169

			// Method ID for repeat(boolean).
			static IntPtr id_repeat_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle.SymbolBuilder']/method[@name='repeat' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("repeat", "(Z)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;", "GetRepeat_ZHandler")]
			public virtual unsafe global::Java.Lang.Object Repeat (bool repeat)
			{
				if (id_repeat_Z == IntPtr.Zero)
					id_repeat_Z = JNIEnv.GetMethodID (class_ref, "repeat", "(Z)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The bool is packed as a JNI boolean, which must match the "Z" in the
					// signature.
					__args [0] = new JValue (repeat);

					global::Java.Lang.Object __result;
					// Virtual call for exact builders, nonvirtual for managed subclasses.
					if (GetType () == ThresholdType)
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_repeat_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "repeat", "(Z)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
				}
			}

			// Cached callback delegate for "repeatGap".
			static Delegate cb_repeatGap_F;
#pragma warning disable 0169
			// Creates the float-argument callback on first request.
			static Delegate GetRepeatGap_FHandler ()
			{
				if (cb_repeatGap_F == null)
					cb_repeatGap_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_RepeatGap_F);
				return cb_repeatGap_F;
			}

			// The float arrives by value and is passed unchanged to the virtual RepeatGap.
			static IntPtr n_RepeatGap_F (IntPtr jnienv, IntPtr native__this, float repeatGap)
			{
				global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RepeatGap (repeatGap));
			}
#pragma warning restore 0169

			// Method ID for repeatGap(float).
			static IntPtr id_repeatGap_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle.SymbolBuilder']/method[@name='repeatGap' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("repeatGap", "(F)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;", "GetRepeatGap_FHandler")]
			public virtual unsafe global::Java.Lang.Object RepeatGap (float repeatGap)
			{
				if (id_repeatGap_F == IntPtr.Zero)
					id_repeatGap_F = JNIEnv.GetMethodID (class_ref, "repeatGap", "(F)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The float is packed for the "F" signature, with no range check.
					__args [0] = new JValue (repeatGap);

					global::Java.Lang.Object __result;
					// Uses the same threshold dispatch as the other builder calls.
					if (GetType () == ThresholdType)
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_repeatGap_F, __args), JniHandleOwnership.TransferLocalRef);
					else
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "repeatGap", "(F)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
				}
			}

			// Cached callback delegate for "repeatStart".
			static Delegate cb_repeatStart_F;
#pragma warning disable 0169
			// Created once and named in RepeatStart's Register attribute.
			static Delegate GetRepeatStart_FHandler ()
			{
				if (cb_repeatStart_F == null)
					cb_repeatStart_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_RepeatStart_F);
				return cb_repeatStart_F;
			}

			// Forwards the float from Java to the virtual RepeatStart.
			static IntPtr n_RepeatStart_F (IntPtr jnienv, IntPtr native__this, float repeatStart)
			{
				global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RepeatStart (repeatStart));
			}
#pragma warning restore 0169

			// Method ID for repeatStart(float).
			static IntPtr id_repeatStart_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle.SymbolBuilder']/method[@name='repeatStart' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("repeatStart", "(F)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;", "GetRepeatStart_FHandler")]
			public virtual unsafe global::Java.Lang.Object RepeatStart (float repeatStart)
			{
				if (id_repeatStart_F == IntPtr.Zero)
					id_repeatStart_F = JNIEnv.GetMethodID (class_ref, "repeatStart", "(F)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The value is passed as a JNI float, unchecked.
					__args [0] = new JValue (repeatStart);

					global::Java.Lang.Object __result;
					// Virtual call for exact builders, nonvirtual for managed subclasses.
					if (GetType () == ThresholdType)
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_repeatStart_F, __args), JniHandleOwnership.TransferLocalRef);
					else
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "repeatStart", "(F)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
				}
			}

			// Cached callback delegate for "reset".
			static Delegate cb_reset;
#pragma warning disable 0169
			// Creates the no-argument callback once.
			static Delegate GetResetHandler ()
			{
				if (cb_reset == null)
					cb_reset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Reset);
				return cb_reset;
			}

			// Wraps only the receiver, because reset takes no arguments.
			static IntPtr n_Reset (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The builder that Reset returns goes back to Java as a new local ref.
				return JNIEnv.ToLocalJniHandle (__this.Reset ());
			}
#pragma warning restore 0169

			// Method ID for reset().
			static IntPtr id_reset;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle.SymbolBuilder']/method[@name='reset' and count(parameter)=0]"
			[Register ("reset", "()Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;", "GetResetHandler")]
			public virtual unsafe global::Java.Lang.Object Reset ()
			{
				// Resolved once against the builder class.
				if (id_reset == IntPtr.Zero)
					id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;");
				try {

					// With no arguments, the call passes only Handle and the method ID. Dispatch
					// still depends on GetType().
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_reset), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Cached callback delegate for "set".
			static Delegate cb_set_Lorg_jalmerel_theme_styles_SymbolStyle_;
#pragma warning disable 0169
			// Creates the callback for set(SymbolStyle) on first request.
			static Delegate GetSet_Lorg_jalmerel_theme_styles_SymbolStyle_Handler ()
			{
				if (cb_set_Lorg_jalmerel_theme_styles_SymbolStyle_ == null)
					cb_set_Lorg_jalmerel_theme_styles_SymbolStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lorg_jalmerel_theme_styles_SymbolStyle_);
				return cb_set_Lorg_jalmerel_theme_styles_SymbolStyle_;
			}

			// Wraps both the receiver and the incoming style with DoNotTransfer, since the Java
			// caller owns those references.
			static IntPtr n_Set_Lorg_jalmerel_theme_styles_SymbolStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_symbol)
			{
				global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A null Java style yields a null C# argument for the override.
				global::Org.Jalmerel.Theme.Styles.SymbolStyle symbol = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.SymbolStyle> (native_symbol, JniHandleOwnership.DoNotTransfer);
				// Invokes the virtual Set and returns its result to Java as a fresh local ref.
				return JNIEnv.ToLocalJniHandle (__this.Set (symbol));
			}
#pragma warning restore 0169

			// Method ID for set(SymbolStyle).
			static IntPtr id_set_Lorg_jalmerel_theme_styles_SymbolStyle_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle.SymbolBuilder']/method[@name='set' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.styles.SymbolStyle']]"
			[Register ("set", "(Lorg/jalmerel/theme/styles/SymbolStyle;)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;", "GetSet_Lorg_jalmerel_theme_styles_SymbolStyle_Handler")]
			public virtual unsafe global::Java.Lang.Object Set (global::Org.Jalmerel.Theme.Styles.SymbolStyle symbol)
			{
				if (id_set_Lorg_jalmerel_theme_styles_SymbolStyle_ == IntPtr.Zero)
					id_set_Lorg_jalmerel_theme_styles_SymbolStyle_ = JNIEnv.GetMethodID (class_ref, "set", "(Lorg/jalmerel/theme/styles/SymbolStyle;)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// Only the style wrapper's handle is packed, so the wrapper must outlive the
					// call.
					__args [0] = new JValue (symbol);

					global::Java.Lang.Object __result;
					// Uses the same threshold dispatch as Bitmap.
					if (GetType () == ThresholdType)
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_set_Lorg_jalmerel_theme_styles_SymbolStyle_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lorg/jalmerel/theme/styles/SymbolStyle;)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
					// Keeps the symbol wrapper reachable until the JNI call has returned or
					// thrown.
					global::System.GC.KeepAlive (symbol);
				}
			}

			// Cached callback delegate for "symbolHeight".
			static Delegate cb_symbolHeight_I;
#pragma warning disable 0169
			// Created once for the int-argument signature.
			static Delegate GetSymbolHeight_IHandler ()
			{
				if (cb_symbolHeight_I == null)
					cb_symbolHeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SymbolHeight_I);
				return cb_symbolHeight_I;
			}

			// Forwards the int unchanged to the virtual SymbolHeight.
			static IntPtr n_SymbolHeight_I (IntPtr jnienv, IntPtr native__this, int symbolHeight)
			{
				global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SymbolHeight (symbolHeight));
			}
#pragma warning restore 0169

			// Method ID for symbolHeight(int).
			static IntPtr id_symbolHeight_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle.SymbolBuilder']/method[@name='symbolHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("symbolHeight", "(I)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;", "GetSymbolHeight_IHandler")]
			public virtual unsafe global::Java.Lang.Object SymbolHeight (int symbolHeight)
			{
				if (id_symbolHeight_I == IntPtr.Zero)
					id_symbolHeight_I = JNIEnv.GetMethodID (class_ref, "symbolHeight", "(I)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// Packed as a JNI int, with no check on sign or size.
					__args [0] = new JValue (symbolHeight);

					global::Java.Lang.Object __result;
					// Virtual call for exact builders, nonvirtual for managed subclasses.
					if (GetType () == ThresholdType)
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_symbolHeight_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "symbolHeight", "(I)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
				}
			}

			// Cached callback delegate for "symbolPercent".
			static Delegate cb_symbolPercent_I;
#pragma warning disable 0169
			// Created on first request and then reused.
			static Delegate GetSymbolPercent_IHandler ()
			{
				if (cb_symbolPercent_I == null)
					cb_symbolPercent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SymbolPercent_I);
				return cb_symbolPercent_I;
			}

			// Passes the int straight to the virtual SymbolPercent.
			static IntPtr n_SymbolPercent_I (IntPtr jnienv, IntPtr native__this, int symbolPercent)
			{
				global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SymbolPercent (symbolPercent));
			}
#pragma warning restore 0169

			// Method ID for symbolPercent(int).
			static IntPtr id_symbolPercent_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle.SymbolBuilder']/method[@name='symbolPercent' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("symbolPercent", "(I)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;", "GetSymbolPercent_IHandler")]
			public virtual unsafe global::Java.Lang.Object SymbolPercent (int symbolPercent)
			{
				if (id_symbolPercent_I == IntPtr.Zero)
					id_symbolPercent_I = JNIEnv.GetMethodID (class_ref, "symbolPercent", "(I)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The value is not clamped to 0–100 before it reaches Java.
					__args [0] = new JValue (symbolPercent);

					global::Java.Lang.Object __result;
					// Uses the same threshold dispatch as the other builder methods.
					if (GetType () == ThresholdType)
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_symbolPercent_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "symbolPercent", "(I)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
				}
			}

			// Cached callback delegate for "symbolWidth".
			static Delegate cb_symbolWidth_I;
#pragma warning disable 0169
			// Created once for the "(I)" signature.
			static Delegate GetSymbolWidth_IHandler ()
			{
				if (cb_symbolWidth_I == null)
					cb_symbolWidth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SymbolWidth_I);
				return cb_symbolWidth_I;
			}

			// Forwards the int unchanged to the virtual SymbolWidth.
			static IntPtr n_SymbolWidth_I (IntPtr jnienv, IntPtr native__this, int symbolWidth)
			{
				global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SymbolWidth (symbolWidth));
			}
#pragma warning restore 0169

			// Method ID for symbolWidth(int).
			static IntPtr id_symbolWidth_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle.SymbolBuilder']/method[@name='symbolWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("symbolWidth", "(I)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;", "GetSymbolWidth_IHandler")]
			public virtual unsafe global::Java.Lang.Object SymbolWidth (int symbolWidth)
			{
				if (id_symbolWidth_I == IntPtr.Zero)
					id_symbolWidth_I = JNIEnv.GetMethodID (class_ref, "symbolWidth", "(I)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// Packed as a JNI int, unchecked, like symbolHeight.
					__args [0] = new JValue (symbolWidth);

					global::Java.Lang.Object __result;
					// Virtual call for exact builders, nonvirtual for managed subclasses.
					if (GetType () == ThresholdType)
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_symbolWidth_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "symbolWidth", "(I)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
				}
			}

			// Cached callback delegate for "texture".
			static Delegate cb_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_;
#pragma warning disable 0169
			// Created on first request and named in Texture's Register attribute.
			static Delegate GetTexture_Lorg_jalmerel_renderer_atlas_TextureRegion_Handler ()
			{
				if (cb_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_ == null)
					cb_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Texture_Lorg_jalmerel_renderer_atlas_TextureRegion_);
				return cb_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_;
			}

			// Wraps the receiver and the TextureRegion without taking ownership. A null texture
			// arrives as null.
			static IntPtr n_Texture_Lorg_jalmerel_renderer_atlas_TextureRegion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_texture)
			{
				global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.SymbolStyle.SymbolBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jalmerel.Renderer.Atlas.TextureRegion texture = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureRegion> (native_texture, JniHandleOwnership.DoNotTransfer);
				// The result of the virtual Texture goes back to Java as a new local ref.
				return JNIEnv.ToLocalJniHandle (__this.Texture (texture));
			}
#pragma warning restore 0169

			// Method ID for texture(TextureRegion).
			static IntPtr id_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='SymbolStyle.SymbolBuilder']/method[@name='texture' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.atlas.TextureRegion']]"
			[Register ("texture", "(Lorg/jalmerel/renderer/atlas/TextureRegion;)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;", "GetTexture_Lorg_jalmerel_renderer_atlas_TextureRegion_Handler")]
			public virtual unsafe global::Java.Lang.Object Texture (global::Org.Jalmerel.Renderer.Atlas.TextureRegion texture)
			{
				if (id_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_ == IntPtr.Zero)
					id_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_ = JNIEnv.GetMethodID (class_ref, "texture", "(Lorg/jalmerel/renderer/atlas/TextureRegion;)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// Only the texture wrapper's handle is stored, so the wrapper must outlive the
					// JNI call.
					__args [0] = new JValue (texture);

					global::Java.Lang.Object __result;
					// Uses the same threshold dispatch as Bitmap.
					if (GetType () == ThresholdType)
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texture", "(Lorg/jalmerel/renderer/atlas/TextureRegion;)Lorg/jalmerel/theme/styles/SymbolStyle$SymbolBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
					// KeepAlive in the finally block keeps the texture wrapper reachable until the
					// JNI call completes, even if that call throws.
					global::System.GC.KeepAlive (texture);
				}
			}

		}
	}
}
