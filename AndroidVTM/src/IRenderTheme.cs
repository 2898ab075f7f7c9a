/*
 * Wraps a Java object that implements org/jalmerel/theme/IRenderTheme so managed code can call it
 * through JNI, and lets Java call back into managed implementations of the same interface. Each
 * managed member looks up its Java method ID once against class_ref, caches it in an instance
 * field, and then calls through Handle. class_ref is the global reference to the wrapped object's
 * runtime class taken in the constructor. Each n_ method is the reverse path: it resolves the
 * managed peer from the raw JNI pointer and forwards to the interface member, converting arguments
 * and results between JNI handles and managed values. The matching Get...Handler wraps that n_
 * method in a delegate cached in a static field. Dispose(bool) releases class_ref before the base
 * releases the object handle.
 */
using Android.Runtime;using Org.Jalmerel.Core;using Org.Jalmerel.Theme.Styles;using System;using System.Collections.Generic;using System.Globalization;using System.Runtime.CompilerServices;using System.Text;using Java.Interop;using Android.Content;using Android.Views;using Android.Widget;using Java.Lang;using Java.Util;namespace Org.Jalmerel.Theme{[global::Android.Runtime.RegisterAttribute("org/jalmerel/theme/IRenderTheme", DoNotGenerateAcw=true)]internal class IRenderThemeInvoker : global::Java.Lang.Object, global::Org.Jalmerel.Theme.IRenderTheme {
	/// <summary>
	/// Reference to the Java interface type, resolved once when the class is first initialised; in
	/// this file only Validate uses it, to test whether a handle's object implements the interface.
	/// </summary>
	static IntPtr java_class_ref = JNIEnv.FindClass ("org/jalmerel/theme/IRenderTheme");

	/// <summary>
	/// Reports class_ref, the wrapped object's own runtime class, to the Java.Lang.Object base
	/// rather than the interface type.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (IRenderThemeInvoker); }
	}

	/// <summary>
	/// Global reference to the wrapped object's runtime class, created in the constructor and
	/// released in Dispose(bool); every GetMethodID lookup below resolves against it, so it must be
	/// set before any member is called.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Resolves or creates the managed peer for a raw handle; transfer decides whether the handle's
	/// reference is taken over or left with the caller.
	/// </summary>
	public static new global::Org.Jalmerel.Theme.IRenderTheme GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (handle, transfer);
	}

	/// <summary>
	/// Runs before the base constructor stores the handle, so a handle to an object that does not
	/// implement the interface fails at once with InvalidCastException naming both types, instead
	/// of producing a peer whose later calls would fail.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.theme.IRenderTheme"));
		return handle;
	}

	/// <summary>
	/// Deletes the class global reference only while it is non-zero and then zeroes it, so a second
	/// Dispose does not delete it again; the base then releases the object handle itself.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IRenderThemeInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass yields a local reference valid only for the current JNI frame, so it is
		// promoted to a global reference for class_ref and the local one is deleted, keeping
		// repeated construction from filling the local reference table.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Delegate wrapping n_IsMapsforgeTheme, built on first request and reused afterwards; each cb_
	/// field below follows the same pattern for its own n_ method.
	/// </summary>
	static Delegate cb_isMapsforgeTheme;
#pragma warning disable 0169
	static Delegate GetIsMapsforgeThemeHandler ()
	{
		if (cb_isMapsforgeTheme == null)
			cb_isMapsforgeTheme = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMapsforgeTheme);
		return cb_isMapsforgeTheme;
	}

	/// <summary>
	/// Entry point for Java calling into a managed implementation: DoNotTransfer leaves ownership
	/// of native__this with the JNI caller, and the managed property value is returned as the JNI
	/// boolean.
	/// </summary>
	static bool n_IsMapsforgeTheme (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jalmerel.Theme.IRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		return __this.IsMapsforgeTheme;
	}
#pragma warning restore 0169

	/// <summary>
	/// Zero means the method ID has not been resolved yet, which is why each member checks
	/// IntPtr.Zero first; every id_ field below is cached per instance in the same way.
	/// </summary>
	IntPtr id_isMapsforgeTheme;
	public bool IsMapsforgeTheme {
		get {
			if (id_isMapsforgeTheme == IntPtr.Zero)
				id_isMapsforgeTheme = JNIEnv.GetMethodID (class_ref, "isMapsforgeTheme", "()Z");
			// "()Z" is the JNI signature for no arguments and a boolean result; only the ID is
			// cached, and the value is fetched from the Java object on every read.
			return JNIEnv.CallBooleanMethod (Handle, id_isMapsforgeTheme);
		}
	}

	static Delegate cb_getLevels;
#pragma warning disable 0169
	static Delegate GetGetLevelsHandler ()
	{
		if (cb_getLevels == null)
			cb_getLevels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLevels);
		return cb_getLevels;
	}

	static int n_GetLevels (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jalmerel.Theme.IRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		return __this.Levels;
	}
#pragma warning restore 0169

	IntPtr id_getLevels;
	public int Levels {
		get {
			if (id_getLevels == IntPtr.Zero)
				id_getLevels = JNIEnv.GetMethodID (class_ref, "getLevels", "()I");
			// "()I" means no arguments and an int result; the int is returned exactly as Java
			// produces it.
			return JNIEnv.CallIntMethod (Handle, id_getLevels);
		}
	}

	static Delegate cb_getMapBackground;
#pragma warning disable 0169
	static Delegate GetGetMapBackgroundHandler ()
	{
		if (cb_getMapBackground == null)
			cb_getMapBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMapBackground);
		return cb_getMapBackground;
	}

	static int n_GetMapBackground (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jalmerel.Theme.IRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The managed MapBackground int is passed back to Java unchanged.
		return __this.MapBackground;
	}
#pragma warning restore 0169

	IntPtr id_getMapBackground;
	public int MapBackground {
		get {
			if (id_getMapBackground == IntPtr.Zero)
				id_getMapBackground = JNIEnv.GetMethodID (class_ref, "getMapBackground", "()I");
			return JNIEnv.CallIntMethod (Handle, id_getMapBackground);
		}
	}

	static Delegate cb_dispose;
#pragma warning disable 0169
	static Delegate GetDisposeHandler ()
	{
		if (cb_dispose == null)
			cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
		return cb_dispose;
	}

	/// <summary>
	/// Forwards to the interface Dispose() of the managed implementation, not to the peer's
	/// Dispose(bool), so this callback does not release the managed wrapper's references.
	/// </summary>
	static void n_Dispose (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jalmerel.Theme.IRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Dispose ();
	}
#pragma warning restore 0169

	IntPtr id_dispose;
	/// <summary>
	/// Calls only the Java dispose method; Handle and class_ref stay held until Dispose(bool) runs.
	/// </summary>
	public void Dispose ()
	{
		if (id_dispose == IntPtr.Zero)
			id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
		JNIEnv.CallVoidMethod (Handle, id_dispose);
	}

	static Delegate cb_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I;
#pragma warning disable 0169
	static Delegate GetMatchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_IHandler ()
	{
		if (cb_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I == null)
			cb_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_MatchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I);
		return cb_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I;
	}

	static IntPtr n_MatchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
	{
		global::Org.Jalmerel.Theme.IRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Org.Jalmerel.Core.GeometryBuffer.GeometryType p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeometryBuffer.GeometryType> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Org.Jalmerel.Core.TagSet p1 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.TagSet> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The managed result array is copied into a new Java array whose local reference is
		// returned to the JNI caller; p2 passes through unchanged as a primitive int.
		IntPtr __ret = JNIEnv.NewArray (__this.MatchElement (p0, p1, p2));
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I;
	public unsafe global::Org.Jalmerel.Theme.Styles.RenderStyle[] MatchElement (global::Org.Jalmerel.Core.GeometryBuffer.GeometryType p0, global::Org.Jalmerel.Core.TagSet p1, int p2)
	{
		if (id_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I == IntPtr.Zero)
			id_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I = JNIEnv.GetMethodID (class_ref, "matchElement", "(Lorg/jalmerel/core/GeometryBuffer$GeometryType;Lorg/jalmerel/core/TagSet;I)[Lorg/jalmerel/theme/styles/RenderStyle;");
		// Arguments are written into a stack-allocated JValue block in the order the JNI signature
		// declares them: GeometryType, TagSet, then int; a different order or count would not
		// match the signature passed to GetMethodID.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		// TransferLocalRef lets GetArray release the returned local reference after copying the
		// elements into a managed RenderStyle array, so a call leaves no JNI reference behind.
		global::Org.Jalmerel.Theme.Styles.RenderStyle[] __ret = (global::Org.Jalmerel.Theme.Styles.RenderStyle[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_matchElement_Lorg_jalmerel_core_GeometryBuffer_GeometryType_Lorg_jalmerel_core_TagSet_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Theme.Styles.RenderStyle));
		return __ret;
	}

	static Delegate cb_scaleTextSize_F;
#pragma warning disable 0169
	static Delegate GetScaleTextSize_FHandler ()
	{
		if (cb_scaleTextSize_F == null)
			cb_scaleTextSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ScaleTextSize_F);
		return cb_scaleTextSize_F;
	}

	static void n_ScaleTextSize_F (IntPtr jnienv, IntPtr native__this, float p0)
	{
		global::Org.Jalmerel.Theme.IRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.ScaleTextSize (p0);
	}
#pragma warning restore 0169

	IntPtr id_scaleTextSize_F;
	public unsafe void ScaleTextSize (float p0)
	{
		if (id_scaleTextSize_F == IntPtr.Zero)
			id_scaleTextSize_F = JNIEnv.GetMethodID (class_ref, "scaleTextSize", "(F)V");
		JValue* __args = stackalloc JValue [1];
		// The float goes across as a JNI float matching "(F)V"; for example ScaleTextSize(1.5f)
		// passes 1.5 unchanged.
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (Handle, id_scaleTextSize_F, __args);
	}

	static Delegate cb_transformKey_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetTransformKey_Ljava_lang_String_Handler ()
	{
		if (cb_transformKey_Ljava_lang_String_ == null)
			cb_transformKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TransformKey_Ljava_lang_String_);
		return cb_transformKey_Ljava_lang_String_;
	}

	static IntPtr n_TransformKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Org.Jalmerel.Theme.IRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The incoming Java string is copied into a managed string without taking ownership of its
		// reference; the managed result then becomes a new Java string whose local reference goes
		// back to the caller.
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.NewString (__this.TransformKey (p0));
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_transformKey_Ljava_lang_String_;
	public unsafe string TransformKey (string p0)
	{
		if (id_transformKey_Ljava_lang_String_ == IntPtr.Zero)
			id_transformKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "transformKey", "(Ljava/lang/String;)Ljava/lang/String;");
		// The argument becomes a Java string local reference that must stay valid through the
		// call; it is deleted only after CallObjectMethod returns and the result has been copied.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_p0);
		// The returned Java string is copied into a managed string, and TransferLocalRef releases
		// its local reference.
		string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_transformKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

	static Delegate cb_transformTag_Lorg_jalmerel_core_Tag_;
#pragma warning disable 0169
	static Delegate GetTransformTag_Lorg_jalmerel_core_Tag_Handler ()
	{
		if (cb_transformTag_Lorg_jalmerel_core_Tag_ == null)
			cb_transformTag_Lorg_jalmerel_core_Tag_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TransformTag_Lorg_jalmerel_core_Tag_);
		return cb_transformTag_Lorg_jalmerel_core_Tag_;
	}

	static IntPtr n_TransformTag_Lorg_jalmerel_core_Tag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Org.Jalmerel.Theme.IRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Org.Jalmerel.Core.Tag p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tag> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle hands the returned Tag back as a fresh local reference owned by the JNI
		// caller.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransformTag (p0));
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_transformTag_Lorg_jalmerel_core_Tag_;
	public unsafe global::Org.Jalmerel.Core.Tag TransformTag (global::Org.Jalmerel.Core.Tag p0)
	{
		if (id_transformTag_Lorg_jalmerel_core_Tag_ == IntPtr.Zero)
			id_transformTag_Lorg_jalmerel_core_Tag_ = JNIEnv.GetMethodID (class_ref, "transformTag", "(Lorg/jalmerel/core/Tag;)Lorg/jalmerel/core/Tag;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// The result Tag peer takes over the returned local reference, while p0 is passed through
		// its existing handle and is not released here.
		global::Org.Jalmerel.Core.Tag __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tag> (JNIEnv.CallObjectMethod (Handle, id_transformTag_Lorg_jalmerel_core_Tag_, __args), JniHandleOwnership.TransferLocalRef);
		return __ret;
	}

	static Delegate cb_updateStyles;
#pragma warning disable 0169
	static Delegate GetUpdateStylesHandler ()
	{
		if (cb_updateStyles == null)
			cb_updateStyles = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateStyles);
		return cb_updateStyles;
	}

	static void n_UpdateStyles (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jalmerel.Theme.IRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.UpdateStyles ();
	}
#pragma warning restore 0169

	IntPtr id_updateStyles;
	public void UpdateStyles ()
	{
		if (id_updateStyles == IntPtr.Zero)
			id_updateStyles = JNIEnv.GetMethodID (class_ref, "updateStyles", "()V");
		// No arguments and no result cross the boundary, so any effect of updateStyles shows only
		// through later calls on the same Java object.
		JNIEnv.CallVoidMethod (Handle, id_updateStyles);
	}

}
}
