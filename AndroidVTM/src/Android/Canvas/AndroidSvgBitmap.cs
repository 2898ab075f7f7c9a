/*
 * Wraps the Java SVG bitmap class: it builds instances from a managed stream over JNI, reads and
 * writes the Java static DEFAULT_SIZE field, and offers a static helper that renders a stream into
 * a platform Bitmap. Field and method IDs are resolved once and cached in static fields. The
 * managed stream is passed to Java as a temporary local reference that is deleted in a finally
 * block.
 */
using Android.Graphics;
using Java.IO;
using Org.Jalmerel.Android.Canvas;
using System;
using System.IO;
using Android.Runtime;

namespace Org.Jalmerel.Android.Canvas
{
	[global::Android.Runtime.Register ("org/jalmerel/android/canvas/AndroidSvgBitmap", DoNotGenerateAcw=true)]
	public class AndroidSvgBitmap : AndroidBitmap
	{
		/// <summary>
		/// Holds the cached JNI field ID, which the getter and the setter of DefaultSize share.
		/// </summary>
		static IntPtr DEFAULT_SIZE_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_io_InputStream_III;
		static IntPtr id_getResourceBitmap_Ljava_io_InputStream_FFIII;

		[Register ("DEFAULT_SIZE")]
		public static float DefaultSize {
			get {
				// The getter and the setter both resolve the field ID lazily, so whichever
				// accessor runs first does the lookup.
				if (DEFAULT_SIZE_jfieldId == IntPtr.Zero)
					DEFAULT_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_SIZE", "F");
				return JNIEnv.GetStaticFloatField (class_ref, DEFAULT_SIZE_jfieldId);
			}
			set {
				if (DEFAULT_SIZE_jfieldId == IntPtr.Zero)
					DEFAULT_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_SIZE", "F");
				// Writes the Java static field directly, so the new value affects every Java user
				// of DEFAULT_SIZE, not only this wrapper.
				JNIEnv.SetStaticField (class_ref, DEFAULT_SIZE_jfieldId, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/android/canvas/AndroidSvgBitmap", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (AndroidSvgBitmap); }
		}

		/// <summary>
		/// Wraps an existing Java instance and is used when a Java reference is turned into this
		/// managed type.
		/// </summary>
		protected AndroidSvgBitmap (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/io/InputStream;III)V", "")]
		public unsafe AndroidSvgBitmap (System.IO.Stream inputStream, int width, int height, int percent)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set by this point, a Java peer exists and creating a second
			// one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_inputStream = InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_inputStream);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
				__args [3] = new JValue (percent);
				// A managed subclass needs a Java instance of its own registered Java type, so
				// creation is keyed on GetType() and the cached constructor ID is not used.
				if (GetType () != typeof (AndroidSvgBitmap)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/InputStream;III)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/InputStream;III)V", __args);
					return;
				}

				if (id_ctor_Ljava_io_InputStream_III == IntPtr.Zero)
					id_ctor_Ljava_io_InputStream_III = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;III)V");
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// (InputStream, int, int, int) constructor; both steps must see the same
				// arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_III, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_InputStream_III, __args);
			} finally {
				// The stream reference is released on every path, including the early return from
				// the subclass branch.
				JNIEnv.DeleteLocalRef (native_inputStream);
				GC.KeepAlive (inputStream);
			}
		}

		[Register ("getResourceBitmap", "(Ljava/io/InputStream;FFIII)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap GetResourceBitmap (System.IO.Stream inputStream, float scaleFactor, float defaultSize, int width, int height, int percent)
		{
			if (id_getResourceBitmap_Ljava_io_InputStream_FFIII == IntPtr.Zero)
				id_getResourceBitmap_Ljava_io_InputStream_FFIII = JNIEnv.GetStaticMethodID (class_ref, "getResourceBitmap", "(Ljava/io/InputStream;FFIII)Landroid/graphics/Bitmap;");
			IntPtr native_inputStream = InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_inputStream);
				__args [1] = new JValue (scaleFactor);
				__args [2] = new JValue (defaultSize);
				__args [3] = new JValue (width);
				__args [4] = new JValue (height);
				__args [5] = new JValue (percent);
				return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (
					JNIEnv.CallStaticObjectMethod (class_ref, id_getResourceBitmap_Ljava_io_InputStream_FFIII, __args),
					JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_inputStream);
				GC.KeepAlive (inputStream);
			}
		}
	}
}
