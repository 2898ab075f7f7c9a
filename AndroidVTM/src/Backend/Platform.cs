/*
 * Exposes a Java enum to C# through one static property per enum constant, an instance property
 * that calls a Java method on a constant, and the enum's valueOf and values methods. Each constant
 * property looks up its JNI field ID once, then reads the static field on each access and wraps
 * the returned reference in a Platform object. All Java lookups go through class_ref, which
 * resolves the Java class once and keeps it in java_class_handle.
 */
using System;
using Android.Runtime;
namespace Org.Jalmerel.Backend {
	/// <summary>
	/// Derives from Java.Lang.Enum and is sealed. Its values are reached through the static
	/// properties and methods below and are not created from C#.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/jalmerel/backend/Platform", DoNotGenerateAcw=true)]
	public sealed class Platform : global::Java.Lang.Enum {
		/// <summary>
		/// Cached field ID for ANDROID. Each constant has its own such field, which stays zero
		/// until its property is first read.
		/// </summary>
		static IntPtr ANDROID_jfieldId;

		[global::Android.Runtime.Register ("ANDROID")]
		public static global::Org.Jalmerel.Backend.Platform Android {
			get {
				if (ANDROID_jfieldId == IntPtr.Zero)
					ANDROID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANDROID", "Lorg/jalmerel/backend/Platform;");
				// Only the field ID is cached, so the field itself is read again on each access.
				// TransferLocalRef hands the local reference from GetStaticObjectField over to the
				// returned wrapper, rather than leaving it open here.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Platform> (JNIEnv.GetStaticObjectField (class_ref, ANDROID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr IOS_jfieldId;

		[global::Android.Runtime.Register ("IOS")]
		public static global::Org.Jalmerel.Backend.Platform Ios {
			get {
				if (IOS_jfieldId == IntPtr.Zero)
					IOS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IOS", "Lorg/jalmerel/backend/Platform;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Platform> (JNIEnv.GetStaticObjectField (class_ref, IOS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LINUX_jfieldId;

		[global::Android.Runtime.Register ("LINUX")]
		public static global::Org.Jalmerel.Backend.Platform Linux {
			get {
				if (LINUX_jfieldId == IntPtr.Zero)
					LINUX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LINUX", "Lorg/jalmerel/backend/Platform;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Platform> (JNIEnv.GetStaticObjectField (class_ref, LINUX_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MACOS_jfieldId;

		[global::Android.Runtime.Register ("MACOS")]
		public static global::Org.Jalmerel.Backend.Platform Macos {
			get {
				if (MACOS_jfieldId == IntPtr.Zero)
					MACOS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MACOS", "Lorg/jalmerel/backend/Platform;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Platform> (JNIEnv.GetStaticObjectField (class_ref, MACOS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_jfieldId;

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Org.Jalmerel.Backend.Platform Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lorg/jalmerel/backend/Platform;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Platform> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WEBGL_jfieldId;

		[global::Android.Runtime.Register ("WEBGL")]
		public static global::Org.Jalmerel.Backend.Platform Webgl {
			get {
				if (WEBGL_jfieldId == IntPtr.Zero)
					WEBGL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBGL", "Lorg/jalmerel/backend/Platform;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Platform> (JNIEnv.GetStaticObjectField (class_ref, WEBGL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WINDOWS_jfieldId;

		[global::Android.Runtime.Register ("WINDOWS")]
		public static global::Org.Jalmerel.Backend.Platform Windows {
			get {
				if (WINDOWS_jfieldId == IntPtr.Zero)
					WINDOWS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WINDOWS", "Lorg/jalmerel/backend/Platform;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Platform> (JNIEnv.GetStaticObjectField (class_ref, WINDOWS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// The first access finds the Java class and stores it in java_class_handle through the ref
		/// parameter, and later accesses reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/backend/Platform", ref java_class_handle);
			}
		}


		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Platform); }
		}

		/// <summary>
		/// Wraps an existing Java reference. Because it is internal, C# callers obtain instances
		/// only from the constant properties, ValueOf or Values.
		/// </summary>
		internal Platform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
#pragma warning disable 0169
		static IntPtr id_isDesktop;
		public bool IsDesktop {
			[global::Android.Runtime.Register ("isDesktop", "()Z", "GetIsDesktopHandler")]
			get {
				// GetMethodID resolves an instance method, unlike the static lookups, and the call
				// below runs on this constant's own Handle.
				if (id_isDesktop == IntPtr.Zero)
					id_isDesktop = JNIEnv.GetMethodID (class_ref, "isDesktop", "()Z");

				return JNIEnv.CallBooleanMethod  (Handle, id_isDesktop);
			}
		}
		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jalmerel/backend/Platform;", "")]
		public unsafe static global::Org.Jalmerel.Backend.Platform ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jalmerel/backend/Platform;");
			// Converts the name into a Java string local reference, which the finally block
			// deletes whether or not the call succeeds.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// An unknown name makes the Java enum's valueOf throw, and that error surfaces
				// from this call. A matching name is wrapped with TransferLocalRef, as in the
				// constant properties.
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Platform> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lorg/jalmerel/backend/Platform;", "")]
		public static global::Org.Jalmerel.Backend.Platform[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jalmerel/backend/Platform;");
			// GetArray copies the returned Java array into a new C# Platform array, converting
			// each element. TransferLocalRef lets it release the Java array reference afterwards.
			return (global::Org.Jalmerel.Backend.Platform[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Backend.Platform));
		}

#pragma warning restore 0169
	}
}
