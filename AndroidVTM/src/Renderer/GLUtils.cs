/*
 * Gives C# access to a Java class's static OpenGL helper routines through JNI. These cover buffer
 * and texture creation and deletion, texture upload and parameters, color conversion, uniform
 * setting and error checks. Each wrapper resolves its static method id once, stores it in its own
 * static field, and calls through the class reference that class_ref looks up and caches.
 * Arguments go into a stack-allocated JValue array in the order the JNI signature lists them.
 * Strings and arrays are first turned into Java objects, and returned Java arrays are converted
 * into new managed arrays.
 */
using Android.Runtime;
using System;

namespace Org.Jalmerel.Renderer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']"
	[global::Android.Runtime.Register("org/jalmerel/renderer/GLUtils", DoNotGenerateAcw = true)]
	public partial class GLUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI class reference once class_ref has found it; it is zero before the first
		/// access.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Shared by every wrapper below; FindClass performs the lookup only while
		/// java_class_handle is still zero.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/GLUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class and managed type this wrapper represents, reported to the
		/// Java.Lang.Object base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GLUtils); }
		}

		/// <summary>
		/// Adopts an existing Java reference; transfer decides whether ownership of that reference
		/// moves to this wrapper.
		/// </summary>
		protected GLUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/constructor[@name='GLUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GLUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A derived managed type creates its Java object from its own runtime type instead
				// of using the GLUtils constructor id.
				if (GetType () != typeof (GLUtils)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (),
								"()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Direct GLUtils construction looks up the no-argument constructor once, then
				// allocates and initializes the Java object in two steps.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Static id caches like this one start at zero and are filled on the first call of their
		/// method.
		/// </summary>
		static IntPtr id_changeSaturation_arrayFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/method[@name='changeSaturation' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("changeSaturation", "([FF)V", "")]
		public static unsafe void ChangeSaturation (float[] color, float change)
		{
			if (id_changeSaturation_arrayFF == IntPtr.Zero)
				id_changeSaturation_arrayFF = JNIEnv.GetStaticMethodID (class_ref, "changeSaturation", "([FF)V");
			// The color array is copied into a new Java float array before the call.
			IntPtr native_color = JNIEnv.NewArray (color);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_color);
				__args [1] = new JValue (change);
				// The ([FF)V signature puts the array first and the change amount second.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_changeSaturation_arrayFF, __args);
			} finally {
				// Copying back makes any in-place change Java made to the array visible in color.
				// Null input skips both the copy-back and the release.
				if (color != null) {
					JNIEnv.CopyArray (native_color, color);
					JNIEnv.DeleteLocalRef (native_color);
					global::System.GC.KeepAlive (color);
				}
			}
		}

		static IntPtr id_checkGlError_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/method[@name='checkGlError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkGlError", "(Ljava/lang/String;)V", "")]
		public static unsafe void CheckGlError (string op)
		{
			if (id_checkGlError_Ljava_lang_String_ == IntPtr.Zero)
				id_checkGlError_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "checkGlError", "(Ljava/lang/String;)V");
			// The op text becomes a Java string local reference, released in finally even when the
			// call throws.
			IntPtr native_op = JNIEnv.NewString (op);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_op);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_checkGlError_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_op);
			}
		}

		static IntPtr id_checkGlOutOfMemory_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/method[@name='checkGlOutOfMemory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkGlOutOfMemory", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool CheckGlOutOfMemory (string op)
		{
			if (id_checkGlOutOfMemory_Ljava_lang_String_ == IntPtr.Zero)
				id_checkGlOutOfMemory_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "checkGlOutOfMemory", "(Ljava/lang/String;)Z");
			IntPtr native_op = JNIEnv.NewString (op);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_op);
				// The boolean result is returned only after finally has released the Java string.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_checkGlOutOfMemory_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_op);
			}
		}

		static IntPtr id_colorToFloat_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/method[@name='colorToFloat' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("colorToFloat", "(I)[F", "")]
		public static unsafe float[] ColorToFloat (int color)
		{
			if (id_colorToFloat_I == IntPtr.Zero)
				id_colorToFloat_I = JNIEnv.GetStaticMethodID (class_ref, "colorToFloat", "(I)[F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			// The Java call returns a local reference to a float array; GetArray copies it into a
			// new managed float[] and, with TransferLocalRef, takes over releasing that reference.
			return (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_colorToFloat_I, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		static IntPtr id_colorToFloatP_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/method[@name='colorToFloatP' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("colorToFloatP", "(I)[F", "")]
		public static unsafe float[] ColorToFloatP (int color)
		{
			if (id_colorToFloatP_I == IntPtr.Zero)
				id_colorToFloatP_I = JNIEnv.GetStaticMethodID (class_ref, "colorToFloatP", "(I)[F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			// Performs the same conversion as ColorToFloat, but against the separate colorToFloatP
			// Java method.
			return (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_colorToFloatP_I, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		static IntPtr id_glDeleteBuffers_IarrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/method[@name='glDeleteBuffers' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[]']]"
		[Register ("glDeleteBuffers", "(I[I)V", "")]
		public static unsafe void GlDeleteBuffers (int num, int[] ids)
		{
			if (id_glDeleteBuffers_IarrayI == IntPtr.Zero)
				id_glDeleteBuffers_IarrayI = JNIEnv.GetStaticMethodID (class_ref, "glDeleteBuffers", "(I[I)V");
			// ids is copied into a Java int array, and num goes to Java as a separate argument
			// alongside it.
			IntPtr native_ids = JNIEnv.NewArray (ids);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (num);
				__args [1] = new JValue (native_ids);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_glDeleteBuffers_IarrayI, __args);
			} finally {
				if (ids != null) {
					// After the call, the Java array contents are copied back into ids and its
					// local reference is released.
					JNIEnv.CopyArray (native_ids, ids);
					JNIEnv.DeleteLocalRef (native_ids);
					global::System.GC.KeepAlive (ids);
				}
			}
		}

		static IntPtr id_glDeleteTextures_IarrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/method[@name='glDeleteTextures' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[]']]"
		[Register ("glDeleteTextures", "(I[I)V", "")]
		public static unsafe void GlDeleteTextures (int num, int[] ids)
		{
			if (id_glDeleteTextures_IarrayI == IntPtr.Zero)
				id_glDeleteTextures_IarrayI = JNIEnv.GetStaticMethodID (class_ref, "glDeleteTextures", "(I[I)V");
			// Uses the same array handling as GlDeleteBuffers, but calls glDeleteTextures.
			IntPtr native_ids = JNIEnv.NewArray (ids);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (num);
				__args [1] = new JValue (native_ids);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_glDeleteTextures_IarrayI, __args);
			} finally {
				if (ids != null) {
					JNIEnv.CopyArray (native_ids, ids);
					JNIEnv.DeleteLocalRef (native_ids);
					global::System.GC.KeepAlive (ids);
				}
			}
		}

		static IntPtr id_glGenBuffers_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/method[@name='glGenBuffers' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("glGenBuffers", "(I)[I", "")]
		public static unsafe int[] GlGenBuffers (int num)
		{
			if (id_glGenBuffers_I == IntPtr.Zero)
				id_glGenBuffers_I = JNIEnv.GetStaticMethodID (class_ref, "glGenBuffers", "(I)[I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (num);
			// The returned Java int array becomes a new managed int[] whose length is whatever the
			// Java method returned.
			return (int[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_glGenBuffers_I, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static IntPtr id_glGenTextures_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/method[@name='glGenTextures' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("glGenTextures", "(I)[I", "")]
		public static unsafe int[] GlGenTextures (int num)
		{
			if (id_glGenTextures_I == IntPtr.Zero)
				id_glGenTextures_I = JNIEnv.GetStaticMethodID (class_ref, "glGenTextures", "(I)[I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (num);
			// Works the same way as GlGenBuffers, but through glGenTextures.
			return (int[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_glGenTextures_I, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static IntPtr id_glUniform4fv_IIarrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/method[@name='glUniform4fv' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float[]']]"
		[Register ("glUniform4fv", "(II[F)V", "")]
		public static unsafe void GlUniform4fv (int location, int count, float[] val)
		{
			if (id_glUniform4fv_IIarrayF == IntPtr.Zero)
				id_glUniform4fv_IIarrayF = JNIEnv.GetStaticMethodID (class_ref, "glUniform4fv", "(II[F)V");
			// val is converted to a Java float array; location and count come before it, matching
			// (II[F)V.
			IntPtr native_val = JNIEnv.NewArray (val);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (location);
				__args [1] = new JValue (count);
				__args [2] = new JValue (native_val);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_glUniform4fv_IIarrayF, __args);
			} finally {
				// Any Java-side change to val is copied back before the Java array is released.
				if (val != null) {
					JNIEnv.CopyArray (native_val, val);
					JNIEnv.DeleteLocalRef (native_val);
					global::System.GC.KeepAlive (val);
				}
			}
		}

		static IntPtr id_loadTexture_arrayBIIIIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/method[@name='loadTexture' and count(parameter)=8 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("loadTexture", "([BIIIIIII)I", "")]
		public static unsafe int LoadTexture (byte[] pixel, int width, int height, int format, int min_filter, int mag_filter, int wrap_s, int wrap_t)
		{
			if (id_loadTexture_arrayBIIIIIII == IntPtr.Zero)
				id_loadTexture_arrayBIIIIIII = JNIEnv.GetStaticMethodID (class_ref, "loadTexture", "([BIIIIIII)I");
			// The pixel bytes are copied into a new Java byte array for the call.
			IntPtr native_pixel = JNIEnv.NewArray (pixel);
			// Eight arguments are passed in signature order: the pixel array, width, height,
			// format, the two filters, then the two wrap modes.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (native_pixel);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (format);
			__args [4] = new JValue (min_filter);
			__args [5] = new JValue (mag_filter);
			__args [6] = new JValue (wrap_s);
			__args [7] = new JValue (wrap_t);
			// Holds the int the Java method returns; it is returned only after the pixel array has
			// been handled.
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_loadTexture_arrayBIIIIIII, __args);
			// For a non-null pixel array, Java's array contents are copied back and the local
			// reference is released.
			if (pixel != null) {
				JNIEnv.CopyArray (native_pixel, pixel);
				JNIEnv.DeleteLocalRef (native_pixel);
			} else {
				global::System.GC.KeepAlive (pixel);
			}
			return __ret;
		}

		/// <summary>
		/// There are two SetColor overloads. C# picks one by the type of the second argument,
		/// float[] or int, and each maps to its own JNI signature and cached id.
		/// </summary>
		static IntPtr id_setColor_IarrayFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/method[@name='setColor' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float[]'] and parameter[3][@type='float']]"
		[Register ("setColor", "(I[FF)V", "")]
		public static unsafe void SetColor (int handle, float[] c, float alpha)
		{
			if (id_setColor_IarrayFF == IntPtr.Zero)
				id_setColor_IarrayFF = JNIEnv.GetStaticMethodID (class_ref, "setColor", "(I[FF)V");
			// c is copied to a Java float array, while handle and alpha are passed as plain values
			// around it.
			IntPtr native_c = JNIEnv.NewArray (c);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (handle);
				__args [1] = new JValue (native_c);
				__args [2] = new JValue (alpha);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setColor_IarrayFF, __args);
			} finally {
				// Any change Java made to c is copied back, then the Java copy is released.
				if (c != null) {
					JNIEnv.CopyArray (native_c, c);
					JNIEnv.DeleteLocalRef (native_c);
					global::System.GC.KeepAlive (c);
				}
			}
		}

		static IntPtr id_setColor_IIF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/method[@name='setColor' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register ("setColor", "(IIF)V", "")]
		public static unsafe void SetColor (int location, int color, float alpha)
		{
			if (id_setColor_IIF == IntPtr.Zero)
				id_setColor_IIF = JNIEnv.GetStaticMethodID (class_ref, "setColor", "(IIF)V");
			// All three values are primitives, so no Java objects need to be created or released.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (location);
			__args [1] = new JValue (color);
			__args [2] = new JValue (alpha);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setColor_IIF, __args);
		}

		static IntPtr id_setColorBlend_IIIF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/method[@name='setColorBlend' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='float']]"
		[Register ("setColorBlend", "(IIIF)V", "")]
		public static unsafe void SetColorBlend (int location, int color1, int color2, float mix)
		{
			if (id_setColorBlend_IIIF == IntPtr.Zero)
				id_setColorBlend_IIIF = JNIEnv.GetStaticMethodID (class_ref, "setColorBlend", "(IIIF)V");
			// location, the two colors and the mix factor are passed in that order, as (IIIF)V
			// lists them.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (location);
			__args [1] = new JValue (color1);
			__args [2] = new JValue (color2);
			__args [3] = new JValue (mix);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setColorBlend_IIIF, __args);
		}

		static IntPtr id_setTextureParameter_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLUtils']/method[@name='setTextureParameter' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setTextureParameter", "(IIII)V", "")]
		public static unsafe void SetTextureParameter (int min_filter, int mag_filter, int wrap_s, int wrap_t)
		{
			if (id_setTextureParameter_IIII == IntPtr.Zero)
				id_setTextureParameter_IIII = JNIEnv.GetStaticMethodID (class_ref, "setTextureParameter", "(IIII)V");
			// The filter values come before the wrap values, matching the parameter order of
			// setTextureParameter.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (min_filter);
			__args [1] = new JValue (mag_filter);
			__args [2] = new JValue (wrap_s);
			__args [3] = new JValue (wrap_t);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setTextureParameter_IIII, __args);
		}
	}
}
