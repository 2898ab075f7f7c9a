/*
 * Exposes a Java class of tag constants and lookup tables to managed code. AttribOffset is a
 * compile-time constant stored in the managed assembly. MaxKey, MaxValue, Keys and Values instead
 * read the Java static fields through JNI on every access and cache only their field IDs. All of
 * these reads share the class reference held by class_ref.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Tiling.Source.Oscimap4 {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.oscimap4']/class[@name='Tags']"
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/oscimap4/Tags", DoNotGenerateAcw=true)]
	public class Tags : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.oscimap4']/class[@name='Tags']/field[@name='ATTRIB_OFFSET']"
		[global::Android.Runtime.Register ("ATTRIB_OFFSET")]
		public const int AttribOffset = (int) 256;

		/// <summary>
		/// Field ID for MAX_KEY, looked up on the first read of MaxKey and reused afterwards.
		/// </summary>
		static IntPtr MAX_KEY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.oscimap4']/class[@name='Tags']/field[@name='MAX_KEY']"
		[global::Android.Runtime.Register ("MAX_KEY")]
		public static int MaxKey {
			get {
				// Only the field ID is cached; the int itself is read from Java on every access.
				if (MAX_KEY_jfieldId == IntPtr.Zero)
					MAX_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAX_KEY", "I");
				return JNIEnv.GetStaticIntField (class_ref, MAX_KEY_jfieldId);
			}
		}

		static IntPtr MAX_VALUE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.oscimap4']/class[@name='Tags']/field[@name='MAX_VALUE']"
		[global::Android.Runtime.Register ("MAX_VALUE")]
		public static int MaxValue {
			get {
				if (MAX_VALUE_jfieldId == IntPtr.Zero)
					MAX_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAX_VALUE", "I");
				return JNIEnv.GetStaticIntField (class_ref, MAX_VALUE_jfieldId);
			}
		}

		/// <summary>
		/// Field ID for the keys string array. The signature [Ljava/lang/String; must match the
		/// Java field type, or the JNI lookup fails.
		/// </summary>
		static IntPtr keys_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.oscimap4']/class[@name='Tags']/field[@name='keys']"
		[global::Android.Runtime.Register ("keys")]
		public static global::System.Collections.Generic.IList<string> Keys {
			get {
				if (keys_jfieldId == IntPtr.Zero)
					keys_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "keys", "[Ljava/lang/String;");
				// Each access fetches the array reference again and hands ownership of that local
				// reference to the returned list wrapper.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, keys_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr values_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.oscimap4']/class[@name='Tags']/field[@name='values']"
		[global::Android.Runtime.Register ("values")]
		public static global::System.Collections.Generic.IList<string> Values {
			get {
				if (values_jfieldId == IntPtr.Zero)
					values_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "values", "[Ljava/lang/String;");
				// Same pattern as Keys, here for the values array.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, values_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/oscimap4/Tags", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names Tags as the Java class that nonvirtual calls from managed subclasses target.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Tags); }
		}

		protected Tags (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.oscimap4']/class[@name='Tags']/constructor[@name='Tags' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Tags () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created as its own Java peer type, by signature.
				if (GetType () != typeof (Tags)) {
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
			} finally {
			}
		}

	}
}
