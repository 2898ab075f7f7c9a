/*
 * Exposes the Java enum Paint.Join through the static properties Bevel, Miter and Round, plus
 * ValueOf to parse a name and Values to list every constant. Each member gets the class through
 * class_ref, whose handle is cached in java_class_handle. It then looks up a JNI field or method
 * ID once and keeps it in a static IntPtr. Returned Java references are local and are handed to
 * the runtime with TransferLocalRef, so this class does not delete them.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend.Canvas {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Join']"
	[global::Android.Runtime.Register ("org/jalmerel/backend/canvas/Paint$Join", DoNotGenerateAcw=true)]
	public sealed class PaintJoin : global::Java.Lang.Enum {
		/// <summary>
		/// Zero until Bevel is first read; after that it holds the BEVEL field ID.
		/// </summary>
		static IntPtr BEVEL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Join']/field[@name='BEVEL']"
		[global::Android.Runtime.Register ("BEVEL")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintJoin Bevel {
			get {
				if (BEVEL_jfieldId == IntPtr.Zero)
					BEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BEVEL", "Lorg/jalmerel/backend/canvas/Paint$Join;");
				// Only the lookup is saved: each get reads the static field again and wraps the
				// new local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintJoin> (JNIEnv.GetStaticObjectField (class_ref, BEVEL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MITER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Join']/field[@name='MITER']"
		[global::Android.Runtime.Register ("MITER")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintJoin Miter {
			get {
				if (MITER_jfieldId == IntPtr.Zero)
					MITER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MITER", "Lorg/jalmerel/backend/canvas/Paint$Join;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintJoin> (JNIEnv.GetStaticObjectField (class_ref, MITER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Belongs to PaintJoin alone; PaintCap has a field with the same name, but each class
		/// keeps its own static IDs against its own Java class.
		/// </summary>
		static IntPtr ROUND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Join']/field[@name='ROUND']"
		[global::Android.Runtime.Register ("ROUND")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintJoin Round {
			get {
				if (ROUND_jfieldId == IntPtr.Zero)
					ROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROUND", "Lorg/jalmerel/backend/canvas/Paint$Join;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintJoin> (JNIEnv.GetStaticObjectField (class_ref, ROUND_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves Paint$Join once through the ref overload of FindClass and reuses the handle
		/// stored in java_class_handle afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/backend/canvas/Paint$Join", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PaintJoin); }
		}

		/// <summary>
		/// Called by GetObject and GetArray when they wrap a Java reference; being internal, it
		/// keeps managed code from creating other instances.
		/// </summary>
		internal PaintJoin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Join']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jalmerel/backend/canvas/Paint$Join;", "")]
		public static unsafe global::Org.Jalmerel.Backend.Canvas.PaintJoin ValueOf (string? name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jalmerel/backend/canvas/Paint$Join;");
			// The local reference for name belongs to this method; the finally block releases it
			// whether valueOf succeeds or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_name);
				var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintJoin> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Join']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/jalmerel/backend/canvas/Paint$Join;", "")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintJoin[] Values ()
		{
			// The values method ID is cached just like the field IDs; if the lookup throws, it
			// stays zero and the next call tries again.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jalmerel/backend/canvas/Paint$Join;");
			// Converts the new Java array from values() into a managed PaintJoin array;
			// TransferLocalRef lets GetArray release the array reference.
			return (global::Org.Jalmerel.Backend.Canvas.PaintJoin[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Backend.Canvas.PaintJoin));
		}

	}
}
