/*
 * Wraps a Java theme object read from a stream, so .NET code can build it from a path prefix and a
 * System.IO.Stream and read back its prefix, stream, flag and menu callback. Calls from C# go out
 * through cached JNI method IDs. Java calls into managed overrides come back through the n_
 * methods, whose delegates are handed out by the handler methods named in each Register attribute.
 * Each accessor call is made virtually when the runtime type is exactly StreamRenderTheme and
 * non-virtually otherwise. The constructors delete the local references they create for their
 * arguments in finally blocks.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Org.Jalmerel.Theme {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='StreamRenderTheme']"
	[global::Android.Runtime.Register ("org/jalmerel/theme/StreamRenderTheme", DoNotGenerateAcw=true)]
	public class StreamRenderTheme : global::Java.Lang.Object, global::Org.Jalmerel.Theme.IThemeFile, global::Java.IO.ISerializable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='StreamRenderTheme']/method[@name='isMapsforgeTheme' and count(parameter)=0]"
		public virtual bool IsMapsforgeTheme {
			// The third argument names the static method the runtime calls to obtain the delegate
			// for n_IsMapsforgeTheme, so this string and the method name
			// GetIsMapsforgeThemeHandler must stay identical.
			[global::Android.Runtime.Register ("isMapsforgeTheme", "()Z", "GetIsMapsforgeThemeHandler")]
			get {
				if (id_isMapsforgeTheme == IntPtr.Zero)
					id_isMapsforgeTheme = JNIEnv.GetMethodID (class_ref, "isMapsforgeTheme", "()Z");
				try {
					// An object of exactly this type is called virtually, so Java picks the
					// implementation. For a managed subclass whose override calls base, a virtual
					// call would come back into the C# override through n_IsMapsforgeTheme and
					// recurse. The Java method of this class is therefore called non-virtually,
					// and that path looks up its method ID on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isMapsforgeTheme);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMapsforgeTheme", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the wrapped delegate so it is built once and stays reachable while Java may call
		/// through it.
		/// </summary>
		static Delegate cb_isMapsforgeTheme;
#pragma warning disable 0169
		static Delegate GetIsMapsforgeThemeHandler ()
		{
			if (cb_isMapsforgeTheme == null)
				cb_isMapsforgeTheme = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMapsforgeTheme);
			return cb_isMapsforgeTheme;
		}

		static bool n_IsMapsforgeTheme (IntPtr jnienv, IntPtr native__this)
		{
			// Java enters here for a managed subclass. The this-reference belongs to the Java
			// caller, so DoNotTransfer leaves it unreleased, and the property read then dispatches
			// to the C# override.
			global::Org.Jalmerel.Theme.StreamRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.StreamRenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMapsforgeTheme;
		}
#pragma warning restore 0169

		static IntPtr id_isMapsforgeTheme;

		static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on first use; ThresholdClass and the method-ID lookups
		/// all go through this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/theme/StreamRenderTheme", ref java_class_handle);
			}
		}

		/// <summary>
		/// Members compare GetType() with ThresholdType to choose between a virtual call and a
		/// non-virtual call on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StreamRenderTheme); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over and releases the given reference.
		/// </summary>
		protected StreamRenderTheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_io_InputStream_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='StreamRenderTheme']/constructor[@name='StreamRenderTheme' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/io/InputStream;)V", "")]
		public unsafe StreamRenderTheme (string relativePathPrefix, global::System.IO.Stream inputStream)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the peer was attached to an existing Java object
			// during base construction, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Both conversions create JNI local references, and the finally block deletes them on
			// every path, including the early return for subclasses. The adapter exposes the .NET
			// stream to Java as an InputStream.
			IntPtr native_relativePathPrefix = JNIEnv.NewString (relativePathPrefix);
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				// The argument array lives on this method's stack, so every JNI call that reads it
				// happens before the method returns.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_relativePathPrefix);
				__args [1] = new JValue (native_inputStream);
				// A managed subclass must be created as its own Java type so that Java calls reach
				// its overrides. StartCreateInstance finds that type from GetType() and the
				// signature, and FinishCreateInstance then runs the Java constructor with the same
				// arguments.
				if (GetType () != typeof (StreamRenderTheme)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/io/InputStream;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/io/InputStream;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/io/InputStream;)V");
				// TransferLocalRef gives the new local reference to the wrapper, so it is not
				// among the references deleted below.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_io_InputStream_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_io_InputStream_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_relativePathPrefix);
				JNIEnv.DeleteLocalRef (native_inputStream);
				// Keeps inputStream reachable until the JNI calls above are done with the handle
				// made from it.
				global::System.GC.KeepAlive (inputStream);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='StreamRenderTheme']/method[@name='getMenuCallback' and count(parameter)=0]"
		public virtual unsafe global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback MenuCallback {
			[global::Android.Runtime.Register ("getMenuCallback", "()Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;", "GetGetMenuCallbackHandler")]
			get {
				if (id_getMenuCallback == IntPtr.Zero)
					id_getMenuCallback = JNIEnv.GetMethodID (class_ref, "getMenuCallback", "()Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;");
				try {

					// CallObjectMethod returns a local reference, and GetObject with
					// TransferLocalRef takes it over, so the result needs no separate release.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback> (JNIEnv.CallObjectMethod  (Handle, id_getMenuCallback), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMenuCallback", "()Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setMenuCallback", "(Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V", "GetSetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_Handler")]
			set  {
				if (id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ == IntPtr.Zero)
					id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ = JNIEnv.GetMethodID (class_ref, "setMenuCallback", "(Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue carries the callback's existing handle, so no local reference is
					// created here and none is deleted. GC.KeepAlive in finally keeps value from
					// being collected while Java is handed that handle.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMenuCallback", "(Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V"), __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getMenuCallback;
#pragma warning disable 0169
		static Delegate GetGetMenuCallbackHandler ()
		{
			if (cb_getMenuCallback == null)
				cb_getMenuCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMenuCallback);
			return cb_getMenuCallback;
		}

		static IntPtr n_GetMenuCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Theme.StreamRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.StreamRenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the callback as the result of
			// getMenuCallback.
			return JNIEnv.ToLocalJniHandle (__this.MenuCallback);
		}

		static Delegate cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
#pragma warning disable 0169
		static Delegate GetSetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_Handler ()
		{
			if (cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ == null)
				cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_);
			return cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
		}

		static void n_SetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_menuCallback)
		{
			global::Org.Jalmerel.Theme.StreamRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.StreamRenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming callback reference also belongs to the Java caller, hence
			// DoNotTransfer; it is wrapped before the setter, possibly a C# override, runs.
			global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback value = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback> (native_menuCallback, JniHandleOwnership.DoNotTransfer);
			__this.MenuCallback = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the accessor pair. The getter and the setter each fill their own on first
		/// use, since each JNI signature needs its own ID.
		/// </summary>
		static IntPtr id_getMenuCallback;
		static IntPtr id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_io_InputStream_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='StreamRenderTheme']/constructor[@name='StreamRenderTheme' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='org.jalmerel.theme.XmlRenderThemeMenuCallback']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/io/InputStream;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V", "")]
		public unsafe StreamRenderTheme (string relativePathPrefix, global::System.IO.Stream inputStream, global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback menuCallback)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same steps as the two-argument constructor. The extra menuCallback goes
			// in by its existing handle, so only the prefix and stream references are deleted, and
			// the callback is only kept alive.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_relativePathPrefix = JNIEnv.NewString (relativePathPrefix);
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_relativePathPrefix);
				__args [1] = new JValue (native_inputStream);
				__args [2] = new JValue (menuCallback);
				if (GetType () != typeof (StreamRenderTheme)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/io/InputStream;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/io/InputStream;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_io_InputStream_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_io_InputStream_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/io/InputStream;Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_io_InputStream_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_io_InputStream_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_relativePathPrefix);
				JNIEnv.DeleteLocalRef (native_inputStream);
				global::System.GC.KeepAlive (inputStream);
				global::System.GC.KeepAlive (menuCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='StreamRenderTheme']/method[@name='getRelativePathPrefix' and count(parameter)=0]"
		public virtual unsafe string RelativePathPrefix {
			[global::Android.Runtime.Register ("getRelativePathPrefix", "()Ljava/lang/String;", "GetGetRelativePathPrefixHandler")]
			get {
				if (id_getRelativePathPrefix == IntPtr.Zero)
					id_getRelativePathPrefix = JNIEnv.GetMethodID (class_ref, "getRelativePathPrefix", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef copies the Java string into a .NET string
					// and releases the local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRelativePathPrefix), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRelativePathPrefix", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getRelativePathPrefix;
#pragma warning disable 0169
		static Delegate GetGetRelativePathPrefixHandler ()
		{
			if (cb_getRelativePathPrefix == null)
				cb_getRelativePathPrefix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRelativePathPrefix);
			return cb_getRelativePathPrefix;
		}

		static IntPtr n_GetRelativePathPrefix (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Theme.StreamRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.StreamRenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the override's result into a Java string local reference, which Java
			// receives as the return value.
			return JNIEnv.NewString (__this.RelativePathPrefix);
		}
#pragma warning restore 0169

		static IntPtr id_getRelativePathPrefix;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme']/class[@name='StreamRenderTheme']/method[@name='getRenderThemeAsStream' and count(parameter)=0]"
		public virtual unsafe global::System.IO.Stream RenderThemeAsStream {
			[global::Android.Runtime.Register ("getRenderThemeAsStream", "()Ljava/io/InputStream;", "GetGetRenderThemeAsStreamHandler")]
			get {
				if (id_getRenderThemeAsStream == IntPtr.Zero)
					id_getRenderThemeAsStream = JNIEnv.GetMethodID (class_ref, "getRenderThemeAsStream", "()Ljava/io/InputStream;");
				try {

					// InputStreamInvoker wraps the returned Java InputStream as a .NET Stream;
					// each read of this property makes a fresh JNI call.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRenderThemeAsStream), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRenderThemeAsStream", "()Ljava/io/InputStream;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getRenderThemeAsStream;
#pragma warning disable 0169
		static Delegate GetGetRenderThemeAsStreamHandler ()
		{
			if (cb_getRenderThemeAsStream == null)
				cb_getRenderThemeAsStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderThemeAsStream);
			return cb_getRenderThemeAsStream;
		}

		static IntPtr n_GetRenderThemeAsStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Theme.StreamRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.StreamRenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The stream from the managed override is wrapped back into a Java InputStream local
			// reference for the Java caller.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.RenderThemeAsStream);
		}
#pragma warning restore 0169

		static IntPtr id_getRenderThemeAsStream;
	}
}
#pragma warning restore 1591
