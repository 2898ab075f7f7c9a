/*
 * Gives C# access to a Java screen utility class and to its nested ClusterDrawable class.
 * GetPixels passes a float to a static Java method and returns the int result. The ClusterDrawable
 * constructor creates the Java object from a size, two color ints and a text string. Its Bitmap
 * property reads getBitmap from Java and wraps the result as IBitmap. The connector named in the
 * Register attribute routes Java calls to getBitmap into the managed Bitmap property, which lets a
 * managed subclass override it. Both constructors first check whether a Java peer already exists,
 * then choose between the exact bound type and a managed subclass.
 */
using System;
using Android.Runtime;
using Org.Jalmerel.Backend.Canvas;

namespace Org.Jalmerel.Layers.Marker.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.marker.utils']/class[@name='ScreenUtils']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/marker/utils/ScreenUtils", DoNotGenerateAcw=true)]
	public class ScreenUtils : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/marker/utils/ScreenUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScreenUtils); }
		}

		protected ScreenUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.marker.utils']/class[@name='ScreenUtils']/constructor[@name='ScreenUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScreenUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so a second Java instance
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own type
			// with the "()V" signature, and the cached id_ctor is not used.
			if (GetType () != typeof (ScreenUtils)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only the exact ScreenUtils type reaches here; it uses the cached constructor ID on
			// class_ref.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.marker.utils']/class[@name='ScreenUtils']/class[@name='ClusterDrawable']"
		[global::Android.Runtime.Register ("org/jalmerel/layers/marker/utils/ScreenUtils$ClusterDrawable", DoNotGenerateAcw=true)]
		public class ClusterDrawable : global::Java.Lang.Object {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/layers/marker/utils/ScreenUtils$ClusterDrawable", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScreenUtils.ClusterDrawable); }
			}

			protected ClusterDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_IIILjava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.marker.utils']/class[@name='ScreenUtils']/class[@name='ClusterDrawable']/constructor[@name='ScreenUtils.ClusterDrawable' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
			[Register (".ctor", "(IIILjava/lang/String;)V", "")]
			public unsafe ClusterDrawable (int sizedp, int foregroundColor, int backgroundColor, string text) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The Java string is a local reference; the finally block deletes it whether the
				// subclass branch or the exact-type branch returns.
				IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
				try {
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (sizedp);
					__args [1] = new JValue (foregroundColor);
					__args [2] = new JValue (backgroundColor);
					__args [3] = new JValue (native_text);
					// As in the outer constructor, a subclass is built from its own type, and the
					// same argument buffer is passed to both StartCreateInstance and
					// FinishCreateInstance.
					if (GetType () != typeof (ScreenUtils.ClusterDrawable)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(IIILjava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(IIILjava/lang/String;)V", __args);
						return;
					}

					if (id_ctor_IIILjava_lang_String_ == IntPtr.Zero)
						id_ctor_IIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIILjava/lang/String;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IIILjava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIILjava_lang_String_, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				}
			}

			/// <summary>
			/// Holds the native-callback delegate once created, so it is built only once and stays
			/// referenced for later Java calls.
			/// </summary>
			static Delegate cb_getBitmap;
#pragma warning disable 0169
			static Delegate GetGetBitmapHandler ()
			{
				if (cb_getBitmap == null)
					cb_getBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmap);
				return cb_getBitmap;
			}

			/// <summary>
			/// Looks up the managed peer for the Java this without taking ownership, reads its
			/// Bitmap property, possibly overridden, and returns a new local JNI handle to the
			/// result.
			/// </summary>
			static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
			{
				Org.Jalmerel.Layers.Marker.Utils.ScreenUtils.ClusterDrawable __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Layers.Marker.Utils.ScreenUtils.ClusterDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Bitmap);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID, used only on the exact-type path of the getter.
			/// </summary>
			static IntPtr id_getBitmap;
			public virtual unsafe global::Org.Jalmerel.Backend.Canvas.IBitmap Bitmap {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker.utils']/class[@name='ScreenUtils']/class[@name='ClusterDrawable']/method[@name='getBitmap' and count(parameter)=0]"
				[Register ("getBitmap", "()Lorg/jalmerel/backend/canvas/Bitmap;", "GetGetBitmapHandler")]
				get {
					if (id_getBitmap == IntPtr.Zero)
						id_getBitmap = JNIEnv.GetMethodID (class_ref, "getBitmap", "()Lorg/jalmerel/backend/canvas/Bitmap;");
					// The exact type uses a virtual Java call. A subclass uses a nonvirtual call
					// on ThresholdClass, so base.Bitmap from an override reaches the Java
					// getBitmap instead of dispatching back into the override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallObjectMethod (Handle, id_getBitmap), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmap", "()Lorg/jalmerel/backend/canvas/Bitmap;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		static IntPtr id_getPixels_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker.utils']/class[@name='ScreenUtils']/method[@name='getPixels' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("getPixels", "(F)I", "")]
		public static unsafe int GetPixels (float dp)
		{
			// Looked up once on the first call; later calls reuse the cached static method ID.
			if (id_getPixels_F == IntPtr.Zero)
				id_getPixels_F = JNIEnv.GetStaticMethodID (class_ref, "getPixels", "(F)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dp);
			// The float dp is passed as is, and the int returned by Java is returned unchanged.
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getPixels_F, __args);
			return __ret;
		}

	}
}
