/*
 * Exposes the Java enum Paint.Align to C# as PaintAlign. It reads the CENTER, LEFT and RIGHT
 * constants and calls the static valueOf and values methods through the JNI. The class handle is
 * found through class_ref and kept in java_class_handle. Each field and method ID is looked up on
 * first use and cached in its own static field. Every result comes back as a local reference that
 * is handed over to the returned wrapper.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend.Canvas {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Align']"
	[global::Android.Runtime.Register ("org/jalmerel/backend/canvas/Paint$Align", DoNotGenerateAcw=true)]
	public sealed class PaintAlign : global::Java.Lang.Enum {


		/// <summary>
		/// Static field ID for CENTER, zero until Center is first read; LEFT_jfieldId and
		/// RIGHT_jfieldId work the same way.
		/// </summary>
		static IntPtr CENTER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Align']/field[@name='CENTER']"
		[Register ("CENTER")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintAlign Center {
			get {
				if (CENTER_jfieldId == IntPtr.Zero)
					CENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CENTER", "Lorg/jalmerel/backend/canvas/Paint$Align;");
				// GetStaticObjectField yields a new local reference. TransferLocalRef hands it to
				// the returned wrapper, so the getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintAlign> (JNIEnv.GetStaticObjectField (class_ref, CENTER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LEFT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Align']/field[@name='LEFT']"
		[Register ("LEFT")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintAlign Left {
			get {
				if (LEFT_jfieldId == IntPtr.Zero)
					LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT", "Lorg/jalmerel/backend/canvas/Paint$Align;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintAlign> (JNIEnv.GetStaticObjectField (class_ref, LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RIGHT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Align']/field[@name='RIGHT']"
		[Register ("RIGHT")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintAlign Right {
			get {
				if (RIGHT_jfieldId == IntPtr.Zero)
					RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT", "Lorg/jalmerel/backend/canvas/Paint$Align;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintAlign> (JNIEnv.GetStaticObjectField (class_ref, RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref, so the class lookup result is kept in that field for
		/// later reads.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/backend/canvas/Paint$Align", ref java_class_handle);
			}
		}

		/// <summary>
		/// Uses the enum's class as the threshold class, since every instance is a Paint$Align.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PaintAlign); }
		}

		internal PaintAlign (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Align']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/jalmerel/backend/canvas/Paint$Align;", "")]
		public static unsafe global::Org.Jalmerel.Backend.Canvas.PaintAlign ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jalmerel/backend/canvas/Paint$Align;");
			// The name is copied into a Java string. The finally block deletes that local
			// reference whether valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// The returned enum constant's local reference is handed to the wrapper by
				// TransferLocalRef.
				global::Org.Jalmerel.Backend.Canvas.PaintAlign __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintAlign> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Align']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/jalmerel/backend/canvas/Paint$Align;", "")]
		public static unsafe global::Org.Jalmerel.Backend.Canvas.PaintAlign[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jalmerel/backend/canvas/Paint$Align;");
			// values returns a Java array whose local reference GetArray takes over. Each element
			// is turned into a PaintAlign, which gives a managed array in the enum's declaration
			// order.
			return (global::Org.Jalmerel.Backend.Canvas.PaintAlign[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Backend.Canvas.PaintAlign));
		}

	}
}
