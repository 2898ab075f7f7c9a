/*
 * Exposes the Java enum Paint.Cap to managed code: the static properties Butt, Round and Square
 * read its constants, ValueOf turns a name into a constant, and Values lists them all. Every
 * member first gets the Java class through class_ref, which caches the class handle in
 * java_class_handle. It then looks up a JNI field or method ID, kept in a static IntPtr that is
 * zero until its first use. Each Java result arrives as a local reference that is handed to the
 * runtime's wrapper factory with TransferLocalRef, so no member here deletes it.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend.Canvas {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Cap']"
	[global::Android.Runtime.Register ("org/jalmerel/backend/canvas/Paint$Cap", DoNotGenerateAcw=true)]
	public sealed class PaintCap : global::Java.Lang.Enum {
		/// <summary>
		/// Zero until Butt is first read; after that it holds the JNI ID of the static BUTT field,
		/// so later reads skip the lookup by name and signature.
		/// </summary>
		static IntPtr BUTT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Cap']/field[@name='BUTT']"
		[global::Android.Runtime.Register ("BUTT")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintCap Butt {
			get {
				if (BUTT_jfieldId == IntPtr.Zero)
					BUTT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BUTT", "Lorg/jalmerel/backend/canvas/Paint$Cap;");
				// Only the ID is cached; the field is read again on every get. TransferLocalRef
				// gives the local reference from GetStaticObjectField to GetObject, which becomes
				// responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintCap> (JNIEnv.GetStaticObjectField (class_ref, BUTT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ROUND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Cap']/field[@name='ROUND']"
		[global::Android.Runtime.Register ("ROUND")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintCap Round {
			get {
				if (ROUND_jfieldId == IntPtr.Zero)
					ROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROUND", "Lorg/jalmerel/backend/canvas/Paint$Cap;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintCap> (JNIEnv.GetStaticObjectField (class_ref, ROUND_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SQUARE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Cap']/field[@name='SQUARE']"
		[global::Android.Runtime.Register ("SQUARE")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintCap Square {
			get {
				if (SQUARE_jfieldId == IntPtr.Zero)
					SQUARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SQUARE", "Lorg/jalmerel/backend/canvas/Paint$Cap;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintCap> (JNIEnv.GetStaticObjectField (class_ref, SQUARE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The ref overload of FindClass stores the class handle in java_class_handle the first
		/// time and returns that stored handle afterwards, so every member can go through this
		/// property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/backend/canvas/Paint$Cap", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PaintCap); }
		}

		/// <summary>
		/// GetObject and GetArray build wrappers through this (IntPtr, JniHandleOwnership)
		/// signature; because it is internal, callers get instances only from Java values.
		/// </summary>
		internal PaintCap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Cap']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jalmerel/backend/canvas/Paint$Cap;", "")]
		public static unsafe global::Org.Jalmerel.Backend.Canvas.PaintCap ValueOf (string? name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jalmerel/backend/canvas/Paint$Cap;");
			// This Java string is a local reference owned by this method. The finally block
			// deletes it even when valueOf throws, for example when the name matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack slot is enough because valueOf takes exactly one argument; the buffer
				// lives only for this call.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_name);
				var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintCap> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Paint.Cap']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/jalmerel/backend/canvas/Paint$Cap;", "")]
		public static global::Org.Jalmerel.Backend.Canvas.PaintCap[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jalmerel/backend/canvas/Paint$Cap;");
			// Java's values() returns the constants in declaration order in a new array. GetArray
			// turns it into a managed PaintCap array and, with TransferLocalRef, takes over
			// releasing the array reference.
			return (global::Org.Jalmerel.Backend.Canvas.PaintCap[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Backend.Canvas.PaintCap));
		}

	}
}
