/*
 * Exposes the Java TextItem object to managed code: each property reads or writes one Java field
 * through this wrapper's Handle, and Copy and Set forward to the matching Java methods. Every
 * field and method ID is looked up by name and JNI signature on first use and cached in a static
 * IntPtr, and class_ref supplies the Java class for those lookups. Set can also be entered from
 * Java through n_Set_FFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_, which the runtime
 * binds via the handler named in Set's Register attribute, so a managed subclass's override runs
 * when Java code calls set. ThresholdType and ThresholdClass decide whether an outgoing call is
 * dispatched virtually or sent straight to the Java TextItem implementation.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer.Bucket;

[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/TextItem", DoNotGenerateAcw=true)]
public class TextItem : global::Org.Jalmerel.Utils.Pool.Inlist {

	/// <summary>
	/// Cached JNI field ID for the Java field edges; IntPtr.Zero means it has not been looked up
	/// yet. Both the getter and the setter repeat the lookup, so either may be the first to run.
	/// </summary>
	static IntPtr edges_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextItem']/field[@name='edges']"
	[Register ("edges")]
	public unsafe sbyte Edges {
		// The JNI signature "B" is a Java byte, which is signed, so it maps to sbyte and only
		// values from -128 to 127 can be stored.
		get {
			if (edges_jfieldId == IntPtr.Zero) {
				edges_jfieldId = JNIEnv.GetFieldID (class_ref, "edges", "B");
			}
			return JNIEnv.GetByteField (Handle, edges_jfieldId);
		}
		set {
			if (edges_jfieldId == IntPtr.Zero) {
				edges_jfieldId = JNIEnv.GetFieldID (class_ref, "edges", "B");
			}
			JNIEnv.SetField (Handle, edges_jfieldId, value);
		}
	}

	/// <summary>
	/// Cached field ID for label, whose signature Ljava/lang/String; makes it a Java object field
	/// rather than a primitive.
	/// </summary>
	static IntPtr label_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextItem']/field[@name='label']"
	[Register ("label")]
	public unsafe string Label {
		get {
			if (label_jfieldId == IntPtr.Zero) {
				label_jfieldId = JNIEnv.GetFieldID (class_ref, "label", "Ljava/lang/String;");
			}
			// GetObjectField returns a new local reference; TransferLocalRef lets GetString
			// release it once the text has been copied into a managed string.
			return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, label_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (label_jfieldId == IntPtr.Zero) {
				label_jfieldId = JNIEnv.GetFieldID (class_ref, "label", "Ljava/lang/String;");
			}
			// NewString creates a Java string as a local reference that must be freed; the finally
			// block deletes it even if SetField throws, while the Java field keeps its own
			// reference to the string.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JNIEnv.SetField (Handle, label_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// length uses signature "S", a Java short, so values outside -32768 to 32767 cannot be stored
	/// through Length.
	/// </summary>
	static IntPtr length_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextItem']/field[@name='length']"
	[Register ("length")]
	public unsafe short Length {
		get {
			if (length_jfieldId == IntPtr.Zero) {
				length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "S");
			}
			return JNIEnv.GetShortField (Handle, length_jfieldId);
		}
		set {
			if (length_jfieldId == IntPtr.Zero) {
				length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "S");
			}
			JNIEnv.SetField (Handle, length_jfieldId, value);
		}
	}

	/// <summary>
	/// pool is a static Java field, so it is looked up with GetStaticFieldID and read from
	/// class_ref instead of an instance Handle; Pool has no setter.
	/// </summary>
	static IntPtr pool_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextItem']/field[@name='pool']"
	[Register ("pool")]
	public unsafe static global::Org.Jalmerel.Utils.Pool.SyncPool Pool {
		get {
			if (pool_jfieldId == IntPtr.Zero) {
				pool_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pool", "Lorg/jalmerel/utils/pool/SyncPool;");
			}
			// The static field value arrives as a local reference, which GetObject takes over and
			// wraps as a SyncPool.
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.SyncPool> (JNIEnv.GetStaticObjectField (class_ref, pool_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached field ID for text, a Java TextStyle object; the getter and setter convert between it
	/// and the managed TextStyle wrapper.
	/// </summary>
	static IntPtr text_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextItem']/field[@name='text']"
	[Register ("text")]
	public unsafe global::Org.Jalmerel.Theme.Styles.TextStyle Text {
		get {
			if (text_jfieldId == IntPtr.Zero) {
				text_jfieldId = JNIEnv.GetFieldID (class_ref, "text", "Lorg/jalmerel/theme/styles/TextStyle;");
			}
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle> (JNIEnv.GetObjectField (Handle, text_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (text_jfieldId == IntPtr.Zero) {
				text_jfieldId = JNIEnv.GetFieldID (class_ref, "text", "Lorg/jalmerel/theme/styles/TextStyle;");
			}
			// ToLocalJniHandle yields a fresh local reference to the wrapper's Java object, and
			// the finally block releases it after the field is set.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, text_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// width, x, x1, x2, y, y1 and y2 are Java float fields with signature "F" and follow the same
	/// cache-then-access pattern as edges.
	/// </summary>
	static IntPtr width_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextItem']/field[@name='width']"
	[Register ("width")]
	public unsafe float Width {
		get {
			if (width_jfieldId == IntPtr.Zero) {
				width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "F");
			}
			return JNIEnv.GetFloatField (Handle, width_jfieldId);
		}
		set {
			if (width_jfieldId == IntPtr.Zero) {
				width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "F");
			}
			JNIEnv.SetField (Handle, width_jfieldId, value);
		}
	}

	static IntPtr x_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextItem']/field[@name='x']"
	[Register ("x")]
	public unsafe float X {
		get {
			if (x_jfieldId == IntPtr.Zero) {
				x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "F");
			}
			return JNIEnv.GetFloatField (Handle, x_jfieldId);
		}
		set {
			if (x_jfieldId == IntPtr.Zero) {
				x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "F");
			}
			JNIEnv.SetField (Handle, x_jfieldId, value);
		}
	}

	static IntPtr x1_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextItem']/field[@name='x1']"
	[Register ("x1")]
	public unsafe float X1 {
		get {
			if (x1_jfieldId == IntPtr.Zero) {
				x1_jfieldId = JNIEnv.GetFieldID (class_ref, "x1", "F");
			}
			return JNIEnv.GetFloatField (Handle, x1_jfieldId);
		}
		set {
			if (x1_jfieldId == IntPtr.Zero) {
				x1_jfieldId = JNIEnv.GetFieldID (class_ref, "x1", "F");
			}
			JNIEnv.SetField (Handle, x1_jfieldId, value);
		}
	}

	static IntPtr x2_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextItem']/field[@name='x2']"
	[Register ("x2")]
	public unsafe float X2 {
		get {
			if (x2_jfieldId == IntPtr.Zero) {
				x2_jfieldId = JNIEnv.GetFieldID (class_ref, "x2", "F");
			}
			return JNIEnv.GetFloatField (Handle, x2_jfieldId);
		}
		set {
			if (x2_jfieldId == IntPtr.Zero) {
				x2_jfieldId = JNIEnv.GetFieldID (class_ref, "x2", "F");
			}
			JNIEnv.SetField (Handle, x2_jfieldId, value);
		}
	}

	/// <summary>
	/// y, y1 and y2 are independent fields; this wrapper keeps no relation among them and does no
	/// range checking on any coordinate.
	/// </summary>
	static IntPtr y_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextItem']/field[@name='y']"
	[Register ("y")]
	public unsafe float Y {
		get {
			if (y_jfieldId == IntPtr.Zero) {
				y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
			}
			return JNIEnv.GetFloatField (Handle, y_jfieldId);
		}
		set {
			if (y_jfieldId == IntPtr.Zero) {
				y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
			}
			JNIEnv.SetField (Handle, y_jfieldId, value);
		}
	}

	static IntPtr y1_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextItem']/field[@name='y1']"
	[Register ("y1")]
	public unsafe float Y1 {
		get {
			if (y1_jfieldId == IntPtr.Zero) {
				y1_jfieldId = JNIEnv.GetFieldID (class_ref, "y1", "F");
			}
			return JNIEnv.GetFloatField (Handle, y1_jfieldId);
		}
		set {
			if (y1_jfieldId == IntPtr.Zero) {
				y1_jfieldId = JNIEnv.GetFieldID (class_ref, "y1", "F");
			}
			JNIEnv.SetField (Handle, y1_jfieldId, value);
		}
	}

	static IntPtr y2_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextItem']/field[@name='y2']"
	[Register ("y2")]
	public unsafe float Y2 {
		get {
			if (y2_jfieldId == IntPtr.Zero) {
				y2_jfieldId = JNIEnv.GetFieldID (class_ref, "y2", "F");
			}
			return JNIEnv.GetFloatField (Handle, y2_jfieldId);
		}
		set {
			if (y2_jfieldId == IntPtr.Zero) {
				y2_jfieldId = JNIEnv.GetFieldID (class_ref, "y2", "F");
			}
			JNIEnv.SetField (Handle, y2_jfieldId, value);
		}
	}

	/// <summary>
	/// FindClass fills this through its ref parameter on the first call and returns the cached
	/// value afterwards. The new modifier hides the base class's member of the same name, so each
	/// wrapper type resolves its own Java class.
	/// </summary>
	internal static new IntPtr java_class_handle;
	internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/TextItem", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper binds;
	/// Set compares the runtime type with ThresholdType to pick its call path.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (TextItem); }
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java TextItem, such as the object returned by Copy
	/// or Set, without creating another one.
	/// </summary>
	protected TextItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Cached method ID of the Java no-argument constructor, used only when the instance is exactly
	/// a TextItem.
	/// </summary>
	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextItem']/constructor[@name='TextItem' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public TextItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already set when the Java object existed first and the runtime is building
		// its managed peer, so no second Java object is created.
		if (Handle != IntPtr.Zero)
			return;

		// For a managed subclass the Java object has to be of that subclass's own Java peer class,
		// so it is created from GetType() rather than from class_ref and id_ctor.
		if (GetType () != typeof (TextItem)) {
			SetHandle (
				JNIEnv.StartCreateInstance (GetType (), "()V"),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
			return;
		}

		if (id_ctor == IntPtr.Zero)
			id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		// SetHandle ties the allocated Java object to this wrapper before FinishCreateInstance
		// runs the Java constructor, so calls into managed code during construction can find this
		// instance.
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
	}

	/// <summary>
	/// Copy is static and has no callback handler, so a managed subclass cannot override it; it
	/// only calls the Java static copy method.
	/// </summary>
	static IntPtr id_copy_Lorg_jalmerel_renderer_bucket_TextItem_;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextItem']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.bucket.TextItem']]"
	[Register ("copy", "(Lorg/jalmerel/renderer/bucket/TextItem;)Lorg/jalmerel/renderer/bucket/TextItem;", "")]
	public unsafe static global::Org.Jalmerel.Renderer.Bucket.TextItem Copy (global::Org.Jalmerel.Renderer.Bucket.TextItem orig)
	{
		if (id_copy_Lorg_jalmerel_renderer_bucket_TextItem_ == IntPtr.Zero)
			id_copy_Lorg_jalmerel_renderer_bucket_TextItem_ = JNIEnv.GetStaticMethodID (class_ref, "copy", "(Lorg/jalmerel/renderer/bucket/TextItem;)Lorg/jalmerel/renderer/bucket/TextItem;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (orig);
		var __rm = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextItem> (JNIEnv.CallStaticObjectMethod  (class_ref, id_copy_Lorg_jalmerel_renderer_bucket_TextItem_, __args), JniHandleOwnership.TransferLocalRef);
		// KeepAlive stops orig, and with it the Java handle passed in __args, from being collected
		// before the JNI call has returned.
		GC.KeepAlive (orig);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// Callback delegate for Java-to-managed calls of set, built on first request and reused
	/// afterwards.
	/// </summary>
	static Delegate? cb_set_FFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_;
#pragma warning restore 0169

	/// <summary>
	/// Named in Set's Register attribute; the runtime calls it to get the native entry point bound
	/// to the Java set method for managed subclasses.
	/// </summary>
	static Delegate GetSet_FFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_Handler ()
	{
		if (cb_set_FFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_ == null)
			cb_set_FFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr, IntPtr, IntPtr>) n_Set_FFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_);
		return cb_set_FFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_;
	}

	static IntPtr n_Set_FFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_ (IntPtr jnienv, IntPtr native__this, float x, float y, IntPtr native_label, IntPtr native_text)
	{
		// The incoming handles belong to the Java caller, so each is wrapped with DoNotTransfer
		// and none is released here.
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
		var text = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle> (native_text, JniHandleOwnership.DoNotTransfer);
		// Calling the virtual Set lets a managed override run; its result goes back to Java as a
		// new local reference.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (x, y, label, text));
		return __ret;
	}

	static IntPtr id_set_FFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextItem']/method[@name='set' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='org.jalmerel.theme.styles.TextStyle']]"
	[Register ("set", "(FFLjava/lang/String;Lorg/jalmerel/theme/styles/TextStyle;)Lorg/jalmerel/renderer/bucket/TextItem;", "GetSet_FFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_Handler")]
	public virtual unsafe global::Org.Jalmerel.Renderer.Bucket.TextItem Set (float x, float y, string label, global::Org.Jalmerel.Theme.Styles.TextStyle text)
	{
		if (id_set_FFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_ == IntPtr.Zero)
			id_set_FFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_ = JNIEnv.GetMethodID (class_ref, "set", "(FFLjava/lang/String;Lorg/jalmerel/theme/styles/TextStyle;)Lorg/jalmerel/renderer/bucket/TextItem;");
		// The managed label is copied into a new Java string whose local reference is deleted once
		// the call returns.
		IntPtr native_label = JNIEnv.NewString (label);
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (x);
		__args [1] = new JValue (y);
		__args [2] = new JValue (native_label);
		__args [3] = new JValue (text);
		// When this object is exactly a TextItem a normal virtual call is made; for a managed
		// subclass a nonvirtual call goes straight to the Java TextItem.set, so a base.Set call
		// from an override does not come back through n_Set and recurse.
		var __rm = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextItem> (((object) this).GetType () == ThresholdType ? JNIEnv.CallObjectMethod  (Handle, id_set_FFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_, __args) : JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(FFLjava/lang/String;Lorg/jalmerel/theme/styles/TextStyle;)Lorg/jalmerel/renderer/bucket/TextItem;"), __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_label);
		// Keeps the text wrapper alive until the call above has finished using its handle.
		GC.KeepAlive (text);
		return __rm;
	}

}
