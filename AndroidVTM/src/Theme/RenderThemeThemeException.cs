/*
 * Binds the Java nested exception type IRenderTheme$ThemeException as a .NET exception derived
 * from IllegalArgumentException, creating its Java object through a single string constructor.
 */
using System;
using Android.Runtime;

// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='RenderThemeThemeException']"
namespace Org.Jalmerel.Theme
{
	[global::Android.Runtime.Register ("org/jalmerel/theme/IRenderTheme$ThemeException", DoNotGenerateAcw=true)]
	public class RenderThemeThemeException : global::Java.Lang.IllegalArgumentException {
		/// <summary>
		/// Class reference cached by FindClass through this field on first access of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/theme/IRenderTheme$ThemeException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RenderThemeThemeException); }
		}

		/// <summary>
		/// Wraps an existing Java exception object; transfer says who owns the reference.
		/// </summary>
		protected RenderThemeThemeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='RenderThemeThemeException']/constructor[@name='RenderThemeThemeException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe RenderThemeThemeException (string @string) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound, such as for an exception created on
			// the Java side.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_string);
				// A managed subclass is created by its own type and the signature string so its
				// Java subclass is instantiated.
				if (GetType () != typeof (RenderThemeThemeException)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// Constructor method ID is looked up once and cached for all later constructions.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Frees the local string reference on every path, including when construction
				// throws.
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

	}
}
