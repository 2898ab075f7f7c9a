// Binding of the Java type org.jalmerel.android.canvas.AndroidBitmap (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Android.Canvas {

	[global::Android.Runtime.Register ("org/jalmerel/android/canvas/AndroidBitmap", DoNotGenerateAcw=true)]
	public partial class AndroidBitmap : global::Java.Lang.Object, global::Org.Jalmerel.Backend.Canvas.IBitmap {

		/// <summary>
		/// Each static id_ field caches a JNI method ID. It is looked up on first use and reused
		/// afterwards, and zero means not yet resolved. Every member below calls the Java object
		/// behind Handle.
		/// </summary>
		static IntPtr id_ctor_Landroid_graphics_Bitmap_;
		[Register (".ctor", "(Landroid/graphics/Bitmap;)V", "")]
		public unsafe AndroidBitmap (global::Android.Graphics.Bitmap bitmap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This signature must match the Java constructor exactly. It is also used to pick the
			// matching constructor on a managed subclass's Java peer.
			const string __id = "(Landroid/graphics/Bitmap;)V";
			// A nonzero handle means Java already created this instance and is only attaching the
			// managed wrapper. Creating another here would make a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// The bitmap travels by its JNI handle, so its wrapper must stay reachable until
				// the call returns. The KeepAlive in finally ensures that.
				__args [0] = new JValue (bitmap);
				// A managed subclass has its own Java class. Creating the instance from that type
				// lets Java calls reach the subclass overrides instead of plain AndroidBitmap
				// code.
				if (((object) this).GetType () != typeof (AndroidBitmap)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_ctor_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/Bitmap;)V");
				// TransferLocalRef gives the new local reference to this wrapper, which keeps its
				// own reference and frees the local one.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_graphics_Bitmap_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_graphics_Bitmap_, __args);
			} finally {
				// Without this, the bitmap wrapper could be collected and its Java reference
				// released while the native constructor still reads it.
				GC.KeepAlive (bitmap);
			}
		}

		static IntPtr id_ctor_Ljava_io_InputStream_;
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe AndroidBitmap (global::System.IO.Stream inputStream) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/io/InputStream;)V";
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the .NET stream as a Java InputStream. The returned local reference is owned
			// by this constructor.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_inputStream);
				if (((object) this).GetType () != typeof (AndroidBitmap)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_io_InputStream_ == IntPtr.Zero)
					id_ctor_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_InputStream_, __args);
			} finally {
				// Freed in finally, so the local reference is released even when construction
				// throws. Java code that keeps the stream must hold its own reference, because
				// this one ends here.
				JNIEnv.DeleteLocalRef (native_inputStream);
			}
		}

		static IntPtr id_getWidth;
		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				// An exact AndroidBitmap uses a normal virtual Java call. For a managed subclass,
				// the call is non-virtual on AndroidBitmap's own Java method, because virtual
				// dispatch would land back in the managed override and recurse. That branch looks
				// up the method ID on every call instead of using the cache.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()I"));
			}
		}

		static IntPtr id_getHeight;
		public virtual unsafe int Height {
			[Register ("getHeight", "()I", "")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()I"));
			}
		}

		static IntPtr id_isValid;
		public virtual unsafe bool IsValid {
			[Register ("isValid", "()Z", "")]
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isValid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValid", "()Z"));
			}
		}

		static IntPtr id_eraseColor_I;
		[Register ("eraseColor", "(I)V", "")]
		public virtual unsafe void EraseColor (int color)
		{
			if (id_eraseColor_I == IntPtr.Zero)
				id_eraseColor_I = JNIEnv.GetMethodID (class_ref, "eraseColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_eraseColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "eraseColor", "(I)V"), __args);
		}

		static IntPtr id_getPixels;
		[Register ("getPixels", "()[I", "")]
		public virtual unsafe int[] GetPixels ()
		{
			if (id_getPixels == IntPtr.Zero)
				id_getPixels = JNIEnv.GetMethodID (class_ref, "getPixels", "()[I");
			if (((object) this).GetType () == ThresholdType)
				return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPixels), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPixels", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static IntPtr id_getPngEncodedData;
		[Register ("getPngEncodedData", "()[B", "")]
		public virtual unsafe byte[] GetPngEncodedData ()
		{
			if (id_getPngEncodedData == IntPtr.Zero)
				id_getPngEncodedData = JNIEnv.GetMethodID (class_ref, "getPngEncodedData", "()[B");
			if (((object) this).GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPngEncodedData), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPngEncodedData", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static IntPtr id_recycle;
		[Register ("recycle", "()V", "")]
		public virtual unsafe void Recycle ()
		{
			if (id_recycle == IntPtr.Zero)
				id_recycle = JNIEnv.GetMethodID (class_ref, "recycle", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_recycle);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recycle", "()V"));
		}

		static IntPtr id_scaleTo_II;
		[Register ("scaleTo", "(II)V", "")]
		public virtual unsafe void ScaleTo (int width, int height)
		{
			if (id_scaleTo_II == IntPtr.Zero)
				id_scaleTo_II = JNIEnv.GetMethodID (class_ref, "scaleTo", "(II)V");
			JValue* __args = stackalloc JValue [2];
			// Argument order is width, then height, matching the "(II)V" signature.
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_scaleTo_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleTo", "(II)V"), __args);
		}

		static IntPtr id_uploadToTexture_Z;
		[Register ("uploadToTexture", "(Z)V", "")]
		public virtual unsafe void UploadToTexture (bool replace)
		{
			if (id_uploadToTexture_Z == IntPtr.Zero)
				id_uploadToTexture_Z = JNIEnv.GetMethodID (class_ref, "uploadToTexture", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (replace);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_uploadToTexture_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadToTexture", "(Z)V"), __args);
		}

		/// <summary>
		/// FindClass fills java_class_handle on the first call and returns the stored reference
		/// afterwards. All method ID lookups in this class share that one class handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/android/canvas/AndroidBitmap", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base which Java class and managed type mark an
		/// unsubclassed instance. The getters above compare against them to choose virtual or
		/// non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AndroidBitmap); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected AndroidBitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
