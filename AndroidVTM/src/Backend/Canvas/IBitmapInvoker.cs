/*
 * Wraps a Java object that implements the org/jalmerel/backend/canvas/Bitmap interface so managed
 * code can use it as an IBitmap. Managed calls such as Height or ScaleTo look up a Java method ID
 * on first use, cache it in a per-instance field, and then call the Java method through JNIEnv.
 * The static n_* methods and their Get*Handler factories handle the other direction: when Java
 * calls into a managed IBitmap, they find the managed object for the Java handle and forward the
 * call. The constructor must run Validate and set up class_ref before any member is called,
 * because every method ID is looked up against class_ref.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Jalmerel.Backend.Canvas {
	[global::Android.Runtime.RegisterAttribute ("org/jalmerel/backend/canvas/Bitmap", DoNotGenerateAcw=true)]
	internal class IBitmapInvoker : global::Java.Lang.Object, global::Org.Jalmerel.Backend.Canvas.IBitmap {
		/// <summary>
		/// Looked up once for the whole type and used only by Validate to check that an incoming
		/// handle implements the Bitmap interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/jalmerel/backend/canvas/Bitmap");

		/// <summary>
		/// Global reference to the actual runtime class of the wrapped object, which may be a
		/// concrete subclass. It is held for the wrapper's lifetime and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the per-instance class reference rather than the interface class, so the runtime
		/// sees the wrapped object's concrete class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBitmapInvoker); }
		}

		public static new global::Org.Jalmerel.Backend.Canvas.IBitmap GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so a handle of the wrong type throws before
		/// the base class takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.backend.canvas.Bitmap"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose call skips DeleteGlobalRef
		/// instead of deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame. It
		/// is promoted to a global reference so it stays valid for later calls, and the local one
		/// is deleted right away.
		/// </summary>
		public IBitmapInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		/// <summary>
		/// Cached per instance instead of statically, because the ID is resolved against this
		/// instance's class_ref.
		/// </summary>
		IntPtr id_getHeight;
		static Delegate cb_getHeight;
		/// <summary>
		/// Called when Java invokes getHeight on a managed implementation. DoNotTransfer leaves
		/// ownership of native__this with the caller, and the call is forwarded to the managed
		/// Height.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Backend.Canvas.IBitmap __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}

		/// <summary>
		/// Builds the marshalling delegate on first request and keeps it in a static field, so
		/// every later request returns the same delegate.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// On the first read the "()I" signature is resolved to the Java method ID, and each read
		/// then calls getHeight on the wrapped object.
		/// </summary>
		public int Height {
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				try {
					return JNIEnv.CallIntMethod (this.Handle, id_getHeight);
				} finally {
				}
			}
		}

		IntPtr id_isValid;
		static Delegate cb_isValid;
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Backend.Canvas.IBitmap __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}

		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// "()Z" names a Java boolean return, which CallBooleanMethod turns into a managed bool.
		/// </summary>
		public bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (this.Handle, id_isValid);
				} finally {
				}
			}
		}

		IntPtr id_getWidth;
		static Delegate cb_getWidth;
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Backend.Canvas.IBitmap __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}

		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Same lazy method-ID pattern as Height, here for getWidth.
		/// </summary>
		public int Width {
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				try {
					return JNIEnv.CallIntMethod (this.Handle, id_getWidth);
				} finally {
				}
			}
		}

		IntPtr id_eraseColor_I;
		static Delegate cb_eraseColor_I;
		static void n_EraseColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jalmerel.Backend.Canvas.IBitmap __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EraseColor (p0);
		}

		static Delegate GetEraseColor_IHandler ()
		{
			if (cb_eraseColor_I == null)
				cb_eraseColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_EraseColor_I);
			return cb_eraseColor_I;
		}

		/// <summary>
		/// The single int argument is packed into a one-element JValue array on the stack, which
		/// matches the "(I)V" signature.
		/// </summary>
		public unsafe void EraseColor (int p0)
		{
			if (id_eraseColor_I == IntPtr.Zero)
				id_eraseColor_I = JNIEnv.GetMethodID (class_ref, "eraseColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_eraseColor_I, __args);
		}

		IntPtr id_getPixels;
		static Delegate cb_getPixels;
		/// <summary>
		/// The managed int[] from GetPixels is copied into a new Java int array, and that handle is
		/// what Java receives.
		/// </summary>
		static IntPtr n_GetPixels (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Backend.Canvas.IBitmap __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetPixels ());
		}

		static Delegate GetGetPixelsHandler ()
		{
			if (cb_getPixels == null)
				cb_getPixels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPixels);
			return cb_getPixels;
		}

		/// <summary>
		/// TransferLocalRef hands the local reference returned by CallObjectMethod to GetArray,
		/// which copies the Java int[] into a managed int[] and then releases that reference.
		/// </summary>
		public int[] GetPixels ()
		{
			if (id_getPixels == IntPtr.Zero)
				id_getPixels = JNIEnv.GetMethodID (class_ref, "getPixels", "()[I");
			try {
				return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (this.Handle, id_getPixels), JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		IntPtr id_getPngEncodedData;
		static Delegate cb_getPngEncodedData;
		/// <summary>
		/// Same as n_GetPixels, but copies a managed byte[] into a new Java byte array.
		/// </summary>
		static IntPtr n_GetPngEncodedData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Backend.Canvas.IBitmap __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetPngEncodedData ());
		}

		static Delegate GetGetPngEncodedDataHandler ()
		{
			if (cb_getPngEncodedData == null)
				cb_getPngEncodedData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPngEncodedData);
			return cb_getPngEncodedData;
		}

		/// <summary>
		/// "()[B" is a method returning a Java byte array; it is copied into a managed byte[] the
		/// same way GetPixels copies ints.
		/// </summary>
		public byte[] GetPngEncodedData ()
		{
			if (id_getPngEncodedData == IntPtr.Zero)
				id_getPngEncodedData = JNIEnv.GetMethodID (class_ref, "getPngEncodedData", "()[B");
			try {
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (this.Handle, id_getPngEncodedData), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		IntPtr id_recycle;
		static Delegate cb_recycle;
		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Backend.Canvas.IBitmap __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Recycle ();
		}

		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Recycle);
			return cb_recycle;
		}

		/// <summary>
		/// Takes no arguments, so CallVoidMethod is called without an argument array.
		/// </summary>
		public void Recycle ()
		{
			if (id_recycle == IntPtr.Zero)
				id_recycle = JNIEnv.GetMethodID (class_ref, "recycle", "()V");
			JNIEnv.CallVoidMethod (this.Handle, id_recycle);
		}

		IntPtr id_scaleTo_II;
		static Delegate cb_scaleTo_II;
		static void n_ScaleTo_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Jalmerel.Backend.Canvas.IBitmap __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleTo (p0, p1);
		}

		static Delegate GetScaleTo_IIHandler ()
		{
			if (cb_scaleTo_II == null)
				cb_scaleTo_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ScaleTo_II);
			return cb_scaleTo_II;
		}

		/// <summary>
		/// The argument order matters: p0 goes in slot 0 and p1 in slot 1, matching the two ints of
		/// "(II)V" in the same order.
		/// </summary>
		public unsafe void ScaleTo (int p0, int p1)
		{
			if (id_scaleTo_II == IntPtr.Zero)
				id_scaleTo_II = JNIEnv.GetMethodID (class_ref, "scaleTo", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (this.Handle, id_scaleTo_II, __args);
		}

		IntPtr id_uploadToTexture_Z;
		static Delegate cb_uploadToTexture_Z;
		/// <summary>
		/// The Java boolean argument arrives already converted to a managed bool and is passed
		/// straight to UploadToTexture.
		/// </summary>
		static void n_UploadToTexture_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Jalmerel.Backend.Canvas.IBitmap __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UploadToTexture (p0);
		}

		static Delegate GetUploadToTexture_ZHandler ()
		{
			if (cb_uploadToTexture_Z == null)
				cb_uploadToTexture_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UploadToTexture_Z);
			return cb_uploadToTexture_Z;
		}

		/// <summary>
		/// The bool is wrapped in a JValue to match the "(Z)V" signature.
		/// </summary>
		public unsafe void UploadToTexture (bool p0)
		{
			if (id_uploadToTexture_Z == IntPtr.Zero)
				id_uploadToTexture_Z = JNIEnv.GetMethodID (class_ref, "uploadToTexture", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_uploadToTexture_Z, __args);
		}

	}
}
