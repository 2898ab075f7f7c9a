/*
 * Exposes a Java enum with four constants as static properties, plus the enum's valueOf and values
 * methods. Each property caches its static field ID on first use, then reads the Java field again
 * on every access and wraps the returned reference. The class is sealed and its constructor is
 * internal, so, unlike the other wrappers, it has no callbacks and no subclass dispatch branch.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Tiling {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='QueryResult']"
	[global::Android.Runtime.Register ("org/jalmerel/tiling/QueryResult", DoNotGenerateAcw=true)]
	public sealed class QueryResult : global::Java.Lang.Enum {

		/// <summary>
		/// Zero until the first read of Delayed; Failed, Success and TileNotFound use the same
		/// scheme with their own field IDs.
		/// </summary>
		static IntPtr DELAYED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='QueryResult']/field[@name='DELAYED']"
		[Register ("DELAYED")]
		public static global::Org.Jalmerel.Tiling.QueryResult Delayed {
			get {
				if (DELAYED_jfieldId == IntPtr.Zero)
					DELAYED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DELAYED", "Lorg/jalmerel/tiling/QueryResult;");
				// TransferLocalRef: the wrapper takes over the local reference returned by
				// GetStaticObjectField and releases it.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.QueryResult> (JNIEnv.GetStaticObjectField (class_ref, DELAYED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FAILED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='QueryResult']/field[@name='FAILED']"
		[Register ("FAILED")]
		public static global::Org.Jalmerel.Tiling.QueryResult Failed {
			get {
				if (FAILED_jfieldId == IntPtr.Zero)
					FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lorg/jalmerel/tiling/QueryResult;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.QueryResult> (JNIEnv.GetStaticObjectField (class_ref, FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SUCCESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='QueryResult']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::Org.Jalmerel.Tiling.QueryResult Success {
			get {
				if (SUCCESS_jfieldId == IntPtr.Zero)
					SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Lorg/jalmerel/tiling/QueryResult;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.QueryResult> (JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TILE_NOT_FOUND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='QueryResult']/field[@name='TILE_NOT_FOUND']"
		[Register ("TILE_NOT_FOUND")]
		public static global::Org.Jalmerel.Tiling.QueryResult TileNotFound {
			get {
				if (TILE_NOT_FOUND_jfieldId == IntPtr.Zero)
					TILE_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TILE_NOT_FOUND", "Lorg/jalmerel/tiling/QueryResult;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.QueryResult> (JNIEnv.GetStaticObjectField (class_ref, TILE_NOT_FOUND_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached class reference through which every field and method lookup in this class goes.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/QueryResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (QueryResult); }
		}

		/// <summary>
		/// Internal: instances come from wrapping existing Java references such as the static
		/// fields, not from new Java objects.
		/// </summary>
		internal QueryResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='QueryResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/jalmerel/tiling/QueryResult;", "")]
		public static unsafe global::Org.Jalmerel.Tiling.QueryResult ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jalmerel/tiling/QueryResult;");
			// The name is copied into a new Java string, and the finally block deletes that local
			// reference whether valueOf returns or throws. Java's enum valueOf throws
			// IllegalArgumentException for a name matching no constant, while ValueOf("SUCCESS")
			// refers to the same Java constant as Success.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.QueryResult> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling']/class[@name='QueryResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/jalmerel/tiling/QueryResult;", "")]
		public static unsafe global::Org.Jalmerel.Tiling.QueryResult[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jalmerel/tiling/QueryResult;");
			// GetArray turns the returned Java array into a managed array of wrappers, in the Java
			// enum's declaration order, and releases the array reference.
			return (global::Org.Jalmerel.Tiling.QueryResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Tiling.QueryResult));
		}
	}
}
