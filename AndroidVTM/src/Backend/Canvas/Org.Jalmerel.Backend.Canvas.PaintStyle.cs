/*
 * Exposes the Java enum Paint.Style through the static properties Fill and Stroke, ValueOf for
 * parsing a name, and Values for listing every constant. Each member finds the class through
 * class_ref, looks up a field or method ID once, and keeps it in a static IntPtr that is zero
 * until then. Each result is a local reference passed with TransferLocalRef to the runtime's
 * wrapper factory.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend.Canvas {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Style']"
	[global::Android.Runtime.Register ("org/jalmerel/backend/canvas/Paint$Style", DoNotGenerateAcw=true)]
	public sealed class PaintStyle : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the FILL field ID once Fill has been read; zero means the lookup has not yet
		/// succeeded.
		/// </summary>
		static IntPtr FILL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Style']/field[@name='FILL']"
		[global::Android.Runtime.Register ("FILL")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintStyle Fill {
			get {
				if (FILL_jfieldId == IntPtr.Zero)
					FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FILL", "Lorg/jalmerel/backend/canvas/Paint$Style;");
				// The field is read on every get; GetObject owns the returned local reference and
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintStyle> (JNIEnv.GetStaticObjectField (class_ref, FILL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr STROKE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Style']/field[@name='STROKE']"
		[global::Android.Runtime.Register ("STROKE")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintStyle Stroke {
			get {
				if (STROKE_jfieldId == IntPtr.Zero)
					STROKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STROKE", "Lorg/jalmerel/backend/canvas/Paint$Style;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintStyle> (JNIEnv.GetStaticObjectField (class_ref, STROKE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The ref overload of FindClass stores the class handle in java_class_handle on first use
		/// and returns it from then on.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/backend/canvas/Paint$Style", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PaintStyle); }
		}

		/// <summary>
		/// The constructor GetObject and GetArray use to wrap a Java reference; the transfer value
		/// says who releases it.
		/// </summary>
		internal PaintStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Style']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jalmerel/backend/canvas/Paint$Style;", "")]
		public static unsafe global::Org.Jalmerel.Backend.Canvas.PaintStyle ValueOf (string? name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jalmerel/backend/canvas/Paint$Style;");
			// The Java string is a local reference deleted in the finally block, so it is released
			// even when valueOf throws on a name with no matching constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_name);
				var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintStyle> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Style']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/jalmerel/backend/canvas/Paint$Style;", "")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintStyle[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jalmerel/backend/canvas/Paint$Style;");
			// Calls values() for a new Java array of the constants in declaration order; GetArray
			// turns it into a managed PaintStyle array and releases the array reference.
			return (global::Org.Jalmerel.Backend.Canvas.PaintStyle[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Backend.Canvas.PaintStyle));
		}

	}
}
