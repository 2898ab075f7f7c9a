/*
 * Exposes the Java enum Paint.FontStyle through four static properties for its constants, ValueOf
 * for parsing a name, and Values for listing every constant. Every member gets the class through
 * class_ref and looks up a field or method ID only once, keeping it in a static IntPtr that stays
 * zero until then. Each value is fetched from Java on every call, and the local reference it
 * returns is passed with TransferLocalRef to the runtime's wrapper factory.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend.Canvas {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontStyle']"
	[global::Android.Runtime.Register ("org/jalmerel/backend/canvas/Paint$FontStyle", DoNotGenerateAcw=true)]
	public sealed class PaintFontStyle : global::Java.Lang.Enum {
		/// <summary>
		/// Cache for the BOLD field ID; zero means Bold has not yet been read successfully.
		/// </summary>
		static IntPtr BOLD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontStyle']/field[@name='BOLD']"
		[global::Android.Runtime.Register ("BOLD")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontStyle Bold {
			get {
				if (BOLD_jfieldId == IntPtr.Zero)
					BOLD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOLD", "Lorg/jalmerel/backend/canvas/Paint$FontStyle;");
				// Reads the static field afresh each time; GetObject takes over the local
				// reference and releases it.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontStyle> (JNIEnv.GetStaticObjectField (class_ref, BOLD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java name BOLD_ITALIC maps to the managed BoldItalic; the lookup below must use the
		/// Java spelling.
		/// </summary>
		static IntPtr BOLD_ITALIC_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontStyle']/field[@name='BOLD_ITALIC']"
		[global::Android.Runtime.Register ("BOLD_ITALIC")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontStyle BoldItalic {
			get {
				if (BOLD_ITALIC_jfieldId == IntPtr.Zero)
					BOLD_ITALIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOLD_ITALIC", "Lorg/jalmerel/backend/canvas/Paint$FontStyle;");
				// The descriptor names the nested class Paint$FontStyle; it must match the field
				// type, or the first lookup fails and nothing is cached.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontStyle> (JNIEnv.GetStaticObjectField (class_ref, BOLD_ITALIC_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ITALIC_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontStyle']/field[@name='ITALIC']"
		[global::Android.Runtime.Register ("ITALIC")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontStyle Italic {
			get {
				if (ITALIC_jfieldId == IntPtr.Zero)
					ITALIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ITALIC", "Lorg/jalmerel/backend/canvas/Paint$FontStyle;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontStyle> (JNIEnv.GetStaticObjectField (class_ref, ITALIC_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the NORMAL field ID after Normal is first read.
		/// </summary>
		static IntPtr NORMAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontStyle']/field[@name='NORMAL']"
		[global::Android.Runtime.Register ("NORMAL")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontStyle Normal {
			get {
				if (NORMAL_jfieldId == IntPtr.Zero)
					NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lorg/jalmerel/backend/canvas/Paint$FontStyle;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontStyle> (JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The ref overload of FindClass fills java_class_handle on the first call and returns that
		/// handle on later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/backend/canvas/Paint$FontStyle", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base know which Java class this wrapper binds, using the same
		/// cached handle as the other members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PaintFontStyle); }
		}

		/// <summary>
		/// Internal, so the only instances come from GetObject or GetArray wrapping Java
		/// references.
		/// </summary>
		internal PaintFontStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jalmerel/backend/canvas/Paint$FontStyle;", "")]
		public static unsafe global::Org.Jalmerel.Backend.Canvas.PaintFontStyle ValueOf (string? name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jalmerel/backend/canvas/Paint$FontStyle;");
			// Creates a Java string for the name as a local reference owned here; the finally
			// block deletes it even if valueOf throws, for example on a name with no matching
			// constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_name);
				var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args);
				// Ownership of the returned reference passes to GetObject, so it is not deleted
				// here.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontStyle> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontStyle']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/jalmerel/backend/canvas/Paint$FontStyle;", "")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontStyle[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jalmerel/backend/canvas/Paint$FontStyle;");
			// values() gives a new Java array in declaration order; GetArray copies it into a
			// managed PaintFontStyle array and releases the array reference.
			return (global::Org.Jalmerel.Backend.Canvas.PaintFontStyle[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Backend.Canvas.PaintFontStyle));
		}

	}
}
