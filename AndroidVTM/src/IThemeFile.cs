/*
 * Wraps a Java object of type org/jalmerel/theme/ThemeFile for managed callers and routes Java
 * calls back into managed IThemeFile implementations over JNI. The constructor checks the handle's
 * type and keeps a global reference to the object's runtime class in class_ref. Each member
 * resolves its method ID against that class on first use, caches it, and then calls through
 * Handle. The n_ methods take the opposite direction, forwarding to the managed interface members
 * through delegates that are created once and kept in static fields. The theme content is exposed
 * as a System.IO.Stream adapted from a Java InputStream, and the menu callback can be both read
 * and written.
 */
using Android.Runtime;using System;using System.Collections.Generic;using System.Globalization;using System.Runtime.CompilerServices;using System.Text;using Java.Interop;using Android.Content;using Android.Views;using Android.Widget;using Java.Lang;using Java.Util;namespace Org.Jalmerel.Theme{[global::Android.Runtime.RegisterAttribute("org/jalmerel/theme/ThemeFile", DoNotGenerateAcw=true)]internal class IThemeFileInvoker : global::Java.Lang.Object, global::Org.Jalmerel.Theme.IThemeFile {
	/// <summary>
	/// The Java type name here has no leading I, unlike the managed interface; Validate tests
	/// handles against this reference.
	/// </summary>
	static IntPtr java_class_ref = JNIEnv.FindClass ("org/jalmerel/theme/ThemeFile");

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (IThemeFileInvoker); }
	}

	IntPtr class_ref;

	public static new global::Org.Jalmerel.Theme.IThemeFile GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IThemeFile> (handle, transfer);
	}

	/// <summary>
	/// Rejects a handle whose object is not a ThemeFile before the base constructor stores it,
	/// throwing InvalidCastException with the object's actual Java class name.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.theme.ThemeFile"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Releases the class global reference only while it is non-zero and zeroes it, so it is
		// deleted once even if Dispose runs twice; the base then releases the object handle.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IThemeFileInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The class local reference is promoted to a global one for class_ref, which outlives this
		// JNI frame, and the local reference is deleted right away.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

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
		global::Org.Jalmerel.Theme.IThemeFile __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IThemeFile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		return __this.IsMapsforgeTheme;
	}
#pragma warning restore 0169

	IntPtr id_isMapsforgeTheme;
	public bool IsMapsforgeTheme {
		get {
			if (id_isMapsforgeTheme == IntPtr.Zero)
				id_isMapsforgeTheme = JNIEnv.GetMethodID (class_ref, "isMapsforgeTheme", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_isMapsforgeTheme);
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
		global::Org.Jalmerel.Theme.IThemeFile __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IThemeFile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The managed callback object goes back to Java as a new local reference owned by the
		// caller.
		return JNIEnv.ToLocalJniHandle (__this.MenuCallback);
	}
#pragma warning restore 0169

	static Delegate cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
#pragma warning disable 0169
	static Delegate GetSetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_Handler ()
	{
		if (cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ == null)
			cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_);
		return cb_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
	}

	static void n_SetMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Org.Jalmerel.Theme.IThemeFile __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IThemeFile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The incoming callback handle is borrowed, not owned, and is wrapped in a managed peer
		// before the assignment.
		global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.MenuCallback = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// The getter and the setter keep separate method IDs, and each is resolved the first time its
	/// own accessor runs.
	/// </summary>
	IntPtr id_getMenuCallback;
	IntPtr id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_;
	public unsafe global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback MenuCallback {
		get {
			if (id_getMenuCallback == IntPtr.Zero)
				id_getMenuCallback = JNIEnv.GetMethodID (class_ref, "getMenuCallback", "()Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;");
			// TransferLocalRef makes the returned peer own the local reference that
			// getMenuCallback produced.
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IXmlRenderThemeMenuCallback> (JNIEnv.CallObjectMethod (Handle, id_getMenuCallback), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ == IntPtr.Zero)
				id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_ = JNIEnv.GetMethodID (class_ref, "setMenuCallback", "(Lorg/jalmerel/theme/XmlRenderThemeMenuCallback;)V");
			// value is passed through its existing handle in one JValue, matching the single
			// parameter of the setMenuCallback signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_setMenuCallback_Lorg_jalmerel_theme_XmlRenderThemeMenuCallback_, __args);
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
		global::Org.Jalmerel.Theme.IThemeFile __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IThemeFile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The managed prefix becomes a new Java string whose local reference is returned to the
		// caller.
		IntPtr __ret = JNIEnv.NewString (__this.RelativePathPrefix);
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_getRelativePathPrefix;
	public unsafe string RelativePathPrefix {
		get {
			if (id_getRelativePathPrefix == IntPtr.Zero)
				id_getRelativePathPrefix = JNIEnv.GetMethodID (class_ref, "getRelativePathPrefix", "()Ljava/lang/String;");
			// Each read calls Java again, copies the returned string, and releases its local
			// reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRelativePathPrefix), JniHandleOwnership.TransferLocalRef);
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
		global::Org.Jalmerel.Theme.IThemeFile __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IThemeFile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// InputStreamAdapter wraps the managed Stream so that Java receives an InputStream local
		// reference.
		return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.RenderThemeAsStream);
	}
#pragma warning restore 0169

	IntPtr id_getRenderThemeAsStream;
	public unsafe global::System.IO.Stream RenderThemeAsStream {
		get {
			if (id_getRenderThemeAsStream == IntPtr.Zero)
				id_getRenderThemeAsStream = JNIEnv.GetMethodID (class_ref, "getRenderThemeAsStream", "()Ljava/io/InputStream;");
			// InputStreamInvoker presents the returned Java InputStream as a System.IO.Stream and
			// takes over its local reference; each read of the property calls
			// getRenderThemeAsStream again.
			return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRenderThemeAsStream), JniHandleOwnership.TransferLocalRef);
		}
	}

}
}
