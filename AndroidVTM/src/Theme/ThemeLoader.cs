/*
 * Gives .NET code the static load methods of a Java class, each returning an IRenderTheme built
 * from either a path string or a theme file object, with optional callbacks. Each overload caches
 * its own static method ID on first use, fills a stack-allocated JValue array, calls the Java
 * method on the class itself and wraps the returned local reference. Path strings become JNI local
 * references that are deleted in finally, while Java-object arguments go in by their existing
 * handles and are only kept alive. The class can also be instantiated through the same
 * construction steps as the other wrapped classes.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Org.Jalmerel.Theme {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='ThemeLoader']"
	[global::Android.Runtime.Register ("org/jalmerel/theme/ThemeLoader", DoNotGenerateAcw=true)]
	public class ThemeLoader : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first call and returns the cached reference
		/// afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/theme/ThemeLoader", ref java_class_handle);
			}
		}

		/// <summary>
		/// These identify the Java class and managed type of this wrapper for the Java.Lang.Object
		/// base; the static members shown here do not consult them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ThemeLoader); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object under the given ownership.
		/// </summary>
		protected ThemeLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='ThemeLoader']/constructor[@name='ThemeLoader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ThemeLoader ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created as its own Java type, found from GetType(), so the
			// cached constructor ID of this class is not used.
			if (GetType () != typeof (ThemeLoader)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Reached only by an object of exactly this type; the no-argument constructor ID is
			// looked up once and cached.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef gives the new local reference to the wrapper, so nothing is deleted
			// here.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_load_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='ThemeLoader']/method[@name='load' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("load", "(Ljava/lang/String;)Lorg/jalmerel/theme/IRenderTheme;", "")]
		public static unsafe global::Org.Jalmerel.Theme.IRenderTheme Load (string renderThemePath)
		{
			// GetStaticMethodID is needed because load is static in Java. Each overload keeps its
			// own ID, since each JNI signature has a separate one.
			if (id_load_Ljava_lang_String_ == IntPtr.Zero)
				id_load_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "load", "(Ljava/lang/String;)Lorg/jalmerel/theme/IRenderTheme;");
			// The local string reference is deleted in finally whether the call returns or throws.
			IntPtr native_renderThemePath = JNIEnv.NewString (renderThemePath);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_renderThemePath);
				// With no instance involved, there is no choice between virtual and non-virtual
				// calls. TransferLocalRef lets GetObject take over and release the returned
				// reference, and an exception from Java surfaces here as a managed one.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (JNIEnv.CallStaticObjectMethod  (class_ref, id_load_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_renderThemePath);
			}
		}

		/// <summary>
		/// Load(path, null) does not compile, since null converts to both this overload's
		/// IThemeCallback and the next overload's IXmlRenderThemeMenuCallback; a cast on null picks
		/// one.
		/// </summary>
		static IntPtr id_load_Ljava_lang_String_Lorg_jalmerel_theme_ThemeCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='ThemeLoader']/method[@name='load' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.jalmerel.theme.ThemeCallback']]"
		[Register ("load", "(Ljava/lang/String;Lorg/jalmerel/theme/ThemeCallback;)Lorg/jalmerel/theme/IRenderTheme;", "")]
		public static unsafe global::Org.Jalmerel.Theme.IRenderTheme Load (string renderThemePath, global::Org.Jalmerel.Theme.IThemeCallback themeCallback)
		{
			if (id_load_Ljava_lang_String_Lorg_jalmerel_theme_ThemeCallback_ == IntPtr.Zero)
				id_load_Ljava_lang_String_Lorg_jalmerel_theme_ThemeCallback_ = JNIEnv.GetStaticMethodID (class_ref, "load", "(Ljava/lang/String;Lorg/jalmerel/theme/ThemeCallback;)Lorg/jalmerel/theme/IRenderTheme;");
			IntPtr native_renderThemePath = JNIEnv.NewString (renderThemePath);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_renderThemePath);
				// The callback goes in by its existing handle, so only the path string needs
				// deleting in finally.
				__args [1] = new JValue (themeCallback);
				global::Org.Jalmerel.Theme.IRenderTheme __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (JNIEnv.CallStaticObjectMethod  (class_ref, id_load_Ljava_lang_String_Lorg_jalmerel_theme_ThemeCallback_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_renderThemePath);
				// Keeps the callback wrapper reachable until the static call that uses its handle
				// has returned.
				global::System.GC.KeepAlive (themeCallback);
			}
		}

		static IntPtr id_load_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='ThemeLoader']/method[@name='load' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.jalmerel.theme.XmlRenderThemeMenuCallback']]"
		[Register ("load", "(Ljava/lang/String;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)Lorg/jalmerel/theme/IRenderTheme;", "")]
		public static unsafe global::Org.Jalmerel.Theme.IRenderTheme Load (string renderThemePath, global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback menuCallback)
		{
			if (id_load_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ == IntPtr.Zero)
				id_load_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ = JNIEnv.GetStaticMethodID (class_ref, "load", "(Ljava/lang/String;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)Lorg/jalmerel/theme/IRenderTheme;");
			IntPtr native_renderThemePath = JNIEnv.NewString (renderThemePath);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_renderThemePath);
				// Uses the same marshalling as the theme-callback overload; only the type of the
				// second argument, and so the Java signature, differs.
				__args [1] = new JValue (menuCallback);
				global::Org.Jalmerel.Theme.IRenderTheme __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (JNIEnv.CallStaticObjectMethod  (class_ref, id_load_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_renderThemePath);
				global::System.GC.KeepAlive (menuCallback);
			}
		}

		static IntPtr id_load_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_Lorg_jalmerel_theme_ThemeCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='ThemeLoader']/method[@name='load' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.jalmerel.theme.XmlRenderThemeMenuCallback'] and parameter[3][@type='org.jalmerel.theme.ThemeCallback']]"
		[Register ("load", "(Ljava/lang/String;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;Lorg/jalmerel/theme/ThemeCallback;)Lorg/jalmerel/theme/IRenderTheme;", "")]
		public static unsafe global::Org.Jalmerel.Theme.IRenderTheme Load (string renderThemePath, global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback menuCallback, global::Org.Jalmerel.Theme.IThemeCallback themeCallback)
		{
			// The three-argument ID is cached separately from the two-argument ones because its
			// signature differs.
			if (id_load_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_Lorg_jalmerel_theme_ThemeCallback_ == IntPtr.Zero)
				id_load_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_Lorg_jalmerel_theme_ThemeCallback_ = JNIEnv.GetStaticMethodID (class_ref, "load", "(Ljava/lang/String;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;Lorg/jalmerel/theme/ThemeCallback;)Lorg/jalmerel/theme/IRenderTheme;");
			IntPtr native_renderThemePath = JNIEnv.NewString (renderThemePath);
			try {
				// Slots follow the Java signature order of path, menu callback and theme callback.
				// JValue does not check types, so swapping the two callbacks would still compile.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_renderThemePath);
				__args [1] = new JValue (menuCallback);
				__args [2] = new JValue (themeCallback);
				global::Org.Jalmerel.Theme.IRenderTheme __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (JNIEnv.CallStaticObjectMethod  (class_ref, id_load_Ljava_lang_String_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_Lorg_jalmerel_theme_ThemeCallback_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_renderThemePath);
				global::System.GC.KeepAlive (menuCallback);
				global::System.GC.KeepAlive (themeCallback);
			}
		}

		/// <summary>
		/// Load(null) does not compile without a cast, since null converts to both string and
		/// IThemeFile.
		/// </summary>
		static IntPtr id_load_Lorg_jalmerel_theme_ThemeFile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='ThemeLoader']/method[@name='load' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.ThemeFile']]"
		[Register ("load", "(Lorg/jalmerel/theme/ThemeFile;)Lorg/jalmerel/theme/IRenderTheme;", "")]
		public static unsafe global::Org.Jalmerel.Theme.IRenderTheme Load (global::Org.Jalmerel.Theme.IThemeFile theme)
		{
			if (id_load_Lorg_jalmerel_theme_ThemeFile_ == IntPtr.Zero)
				id_load_Lorg_jalmerel_theme_ThemeFile_ = JNIEnv.GetStaticMethodID (class_ref, "load", "(Lorg/jalmerel/theme/ThemeFile;)Lorg/jalmerel/theme/IRenderTheme;");
			// No string is converted here, so the finally block has nothing to delete and only
			// keeps theme alive until the call returns.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (theme);
				global::Org.Jalmerel.Theme.IRenderTheme __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (JNIEnv.CallStaticObjectMethod  (class_ref, id_load_Lorg_jalmerel_theme_ThemeFile_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (theme);
			}
		}

		static IntPtr id_load_Lorg_jalmerel_theme_ThemeFile_Lorg_jalmerel_theme_ThemeCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='ThemeLoader']/method[@name='load' and count(parameter)=2 and parameter[1][@type='org.jalmerel.theme.ThemeFile'] and parameter[2][@type='org.jalmerel.theme.ThemeCallback']]"
		[Register ("load", "(Lorg/jalmerel/theme/ThemeFile;Lorg/jalmerel/theme/ThemeCallback;)Lorg/jalmerel/theme/IRenderTheme;", "")]
		public static unsafe global::Org.Jalmerel.Theme.IRenderTheme Load (global::Org.Jalmerel.Theme.IThemeFile theme, global::Org.Jalmerel.Theme.IThemeCallback themeCallback)
		{
			if (id_load_Lorg_jalmerel_theme_ThemeFile_Lorg_jalmerel_theme_ThemeCallback_ == IntPtr.Zero)
				id_load_Lorg_jalmerel_theme_ThemeFile_Lorg_jalmerel_theme_ThemeCallback_ = JNIEnv.GetStaticMethodID (class_ref, "load", "(Lorg/jalmerel/theme/ThemeFile;Lorg/jalmerel/theme/ThemeCallback;)Lorg/jalmerel/theme/IRenderTheme;");
			try {
				JValue* __args = stackalloc JValue [2];
				// theme and themeCallback are both passed by handle, in the order of the Java
				// signature, and both are kept alive in finally.
				__args [0] = new JValue (theme);
				__args [1] = new JValue (themeCallback);
				global::Org.Jalmerel.Theme.IRenderTheme __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (JNIEnv.CallStaticObjectMethod  (class_ref, id_load_Lorg_jalmerel_theme_ThemeFile_Lorg_jalmerel_theme_ThemeCallback_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (theme);
				global::System.GC.KeepAlive (themeCallback);
			}
		}
	}
}
#pragma warning restore 1591
