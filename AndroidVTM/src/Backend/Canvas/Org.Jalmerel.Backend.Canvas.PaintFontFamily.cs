/*
 * Exposes the Java enum Paint.FontFamily to managed code through ten static properties, each
 * reading one named constant, plus ValueOf to parse a name and Values to list every constant. Each
 * property follows the same pattern: get the class from class_ref, look up the static field ID
 * once and keep it in its own IntPtr, then read the field and wrap the returned local reference.
 * ValueOf and Values cache method IDs the same way. The class handle, and each field or method ID,
 * are shared by all callers for the life of the process.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend.Canvas {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontFamily']"
	[global::Android.Runtime.Register ("org/jalmerel/backend/canvas/Paint$FontFamily", DoNotGenerateAcw=true)]
	public sealed class PaintFontFamily : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the JNI ID of BLACK once Black has been read; zero means no lookup has succeeded
		/// yet.
		/// </summary>
		static IntPtr BLACK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontFamily']/field[@name='BLACK']"
		[global::Android.Runtime.Register ("BLACK")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontFamily Black {
			get {
				if (BLACK_jfieldId == IntPtr.Zero)
					BLACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLACK", "Lorg/jalmerel/backend/canvas/Paint$FontFamily;");
				// The field value is fetched on every get, so only the ID lookup is saved;
				// GetObject takes the local reference and owns its release.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontFamily> (JNIEnv.GetStaticObjectField (class_ref, BLACK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// If GetStaticFieldID throws, for instance because the Java class has no CONDENSED field,
		/// no ID is stored and the next read tries the lookup again.
		/// </summary>
		static IntPtr CONDENSED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontFamily']/field[@name='CONDENSED']"
		[global::Android.Runtime.Register ("CONDENSED")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontFamily Condensed {
			get {
				if (CONDENSED_jfieldId == IntPtr.Zero)
					CONDENSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONDENSED", "Lorg/jalmerel/backend/canvas/Paint$FontFamily;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontFamily> (JNIEnv.GetStaticObjectField (class_ref, CONDENSED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the DEFAULT field ID, filled on the first read of Default.
		/// </summary>
		static IntPtr DEFAULT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontFamily']/field[@name='DEFAULT']"
		[global::Android.Runtime.Register ("DEFAULT")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontFamily Default {
			get {
				if (DEFAULT_jfieldId == IntPtr.Zero)
					DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lorg/jalmerel/backend/canvas/Paint$FontFamily;");
				// The descriptor string must match the Java field type exactly: "L...;" names the
				// nested class Paint$FontFamily, and a different type would make the lookup fail.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontFamily> (JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for DEFAULT_BOLD; the Java name contains an underscore while the managed property
		/// is DefaultBold, and the lookup must use the Java spelling.
		/// </summary>
		static IntPtr DEFAULT_BOLD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontFamily']/field[@name='DEFAULT_BOLD']"
		[global::Android.Runtime.Register ("DEFAULT_BOLD")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontFamily DefaultBold {
			get {
				// The name string given to GetStaticFieldID, not the property name, selects the
				// field, so it must stay in step with the Register attribute above.
				if (DEFAULT_BOLD_jfieldId == IntPtr.Zero)
					DEFAULT_BOLD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_BOLD", "Lorg/jalmerel/backend/canvas/Paint$FontFamily;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontFamily> (JNIEnv.GetStaticObjectField (class_ref, DEFAULT_BOLD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant has its own cache field, so reading Light never reuses or overwrites
		/// another constant's ID.
		/// </summary>
		static IntPtr LIGHT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontFamily']/field[@name='LIGHT']"
		[global::Android.Runtime.Register ("LIGHT")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontFamily Light {
			get {
				if (LIGHT_jfieldId == IntPtr.Zero)
					LIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIGHT", "Lorg/jalmerel/backend/canvas/Paint$FontFamily;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontFamily> (JNIEnv.GetStaticObjectField (class_ref, LIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Zero until Medium is first read; then holds the MEDIUM field ID.
		/// </summary>
		static IntPtr MEDIUM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontFamily']/field[@name='MEDIUM']"
		[global::Android.Runtime.Register ("MEDIUM")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontFamily Medium {
			get {
				if (MEDIUM_jfieldId == IntPtr.Zero)
					MEDIUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MEDIUM", "Lorg/jalmerel/backend/canvas/Paint$FontFamily;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontFamily> (JNIEnv.GetStaticObjectField (class_ref, MEDIUM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the MONOSPACE field ID; it is read and written without locking.
		/// </summary>
		static IntPtr MONOSPACE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontFamily']/field[@name='MONOSPACE']"
		[global::Android.Runtime.Register ("MONOSPACE")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontFamily Monospace {
			get {
				if (MONOSPACE_jfieldId == IntPtr.Zero)
					MONOSPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONOSPACE", "Lorg/jalmerel/backend/canvas/Paint$FontFamily;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontFamily> (JNIEnv.GetStaticObjectField (class_ref, MONOSPACE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for SANS_SERIF, read through the managed name SansSerif.
		/// </summary>
		static IntPtr SANS_SERIF_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontFamily']/field[@name='SANS_SERIF']"
		[global::Android.Runtime.Register ("SANS_SERIF")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontFamily SansSerif {
			get {
				if (SANS_SERIF_jfieldId == IntPtr.Zero)
					SANS_SERIF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SANS_SERIF", "Lorg/jalmerel/backend/canvas/Paint$FontFamily;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontFamily> (JNIEnv.GetStaticObjectField (class_ref, SANS_SERIF_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Zero until Serif is first read; afterwards it holds the SERIF field ID.
		/// </summary>
		static IntPtr SERIF_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontFamily']/field[@name='SERIF']"
		[global::Android.Runtime.Register ("SERIF")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontFamily Serif {
			get {
				if (SERIF_jfieldId == IntPtr.Zero)
					SERIF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERIF", "Lorg/jalmerel/backend/canvas/Paint$FontFamily;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontFamily> (JNIEnv.GetStaticObjectField (class_ref, SERIF_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the THIN field ID used by Thin.
		/// </summary>
		static IntPtr THIN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontFamily']/field[@name='THIN']"
		[global::Android.Runtime.Register ("THIN")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontFamily Thin {
			get {
				if (THIN_jfieldId == IntPtr.Zero)
					THIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "THIN", "Lorg/jalmerel/backend/canvas/Paint$FontFamily;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontFamily> (JNIEnv.GetStaticObjectField (class_ref, THIN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks up Paint$FontFamily only on the first call; afterwards it returns the handle kept
		/// in java_class_handle, which every property and method here relies on.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/backend/canvas/Paint$FontFamily", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this binding's Java class and managed type to the Java.Lang.Object base; going
		/// through class_ref means it shares the cached handle.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PaintFontFamily); }
		}

		/// <summary>
		/// Used by GetObject and GetArray to wrap an existing Java reference; the transfer argument
		/// says who releases it.
		/// </summary>
		internal PaintFontFamily (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontFamily']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jalmerel/backend/canvas/Paint$FontFamily;", "")]
		public static unsafe global::Org.Jalmerel.Backend.Canvas.PaintFontFamily ValueOf (string? name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jalmerel/backend/canvas/Paint$FontFamily;");
			// The Java copy of name is a local reference; the finally block deletes it whether
			// valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_name);
				// The call targets class_ref because valueOf is static; the result is a new local
				// reference passed on with TransferLocalRef.
				var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontFamily> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.FontFamily']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/jalmerel/backend/canvas/Paint$FontFamily;", "")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintFontFamily[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jalmerel/backend/canvas/Paint$FontFamily;");
			// Calls values() and converts the returned Java array into a managed PaintFontFamily
			// array; the array reference is released by GetArray.
			return (global::Org.Jalmerel.Backend.Canvas.PaintFontFamily[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Backend.Canvas.PaintFontFamily));
		}

	}
}
