/*
 * Binds the Java class org/jalmerel/utils/GraphicUtils. Its one static method forwards six size
 * arguments through JNI and returns Java's float array as a managed array. The class reference and
 * method ID are cached on first use, as in the other bindings.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Jalmerel.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='GraphicUtils']"
	[global::Android.Runtime.Register ("org/jalmerel/utils/GraphicUtils", DoNotGenerateAcw=true)]
	public sealed class GraphicUtils : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/utils/GraphicUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base compare an instance with this binding's own Java class
		/// and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GraphicUtils); }
		}

		internal GraphicUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID for imageSize with signature "(FFFIII)[F": three floats and three ints in, a float
		/// array out.
		/// </summary>
		static IntPtr id_imageSize_FFFIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='GraphicUtils']/method[@name='imageSize' and count(parameter)=6 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("imageSize", "(FFFIII)[F", "")]
		public static unsafe float[] ImageSize (float picWidth, float picHeight, float scaleFactor, int width, int height, int percent)
		{
			if (id_imageSize_FFFIII == IntPtr.Zero)
				id_imageSize_FFFIII = JNIEnv.GetStaticMethodID (class_ref, "imageSize", "(FFFIII)[F");
			try {
				// The six slots follow the signature: the three floats first, then width, height
				// and percent as ints.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (picWidth);
				__args [1] = new JValue (picHeight);
				__args [2] = new JValue (scaleFactor);
				__args [3] = new JValue (width);
				__args [4] = new JValue (height);
				__args [5] = new JValue (percent);
				// GetArray copies the returned Java float[] into a managed float[] and, under
				// TransferLocalRef, releases the local reference. Its length is whatever Java
				// returned. The cast is needed because GetArray returns an untyped Array.
				return (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_imageSize_FFFIII, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

	}
}
