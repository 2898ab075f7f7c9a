/*
 * Exposes a Java color helper class to C# as named color constants plus static methods. Each
 * method forwards its int, float, double or string arguments to the Java static method whose name
 * is the C# name with a lowercase first letter, and returns its int, float or boolean result. Each
 * method follows one path: resolve the Java class through class_ref, look up its own JNI method ID
 * once and keep it in a static field, pack the arguments into a stack-allocated JValue array in
 * signature order, then make the matching CallStatic*Method call. The string-taking methods also
 * create a Java string for the call and delete that local reference afterwards. No instance state
 * is used, and all public members are static.
 */
using System;
using Android.Runtime;
namespace Org.Jalmerel.Backend.Canvas {
	/// <summary>
	/// The Register attribute binds this type to the named Java class, and DoNotGenerateAcw=true
	/// means no Java wrapper class is produced for it, so the Java class must already exist at run
	/// time. The color constants below are C# const values, which are substituted into calling code
	/// when that code is built. Changing one here therefore does not affect callers already built,
	/// and nothing here reads the Java fields at run time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/jalmerel/backend/canvas/Color", DoNotGenerateAcw=true)]
	public sealed class Color : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Color']/field[@name='BLACK']"
		[global::Android.Runtime.Register ("BLACK")]
		public const int Black = (int) -16777216;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Color']/field[@name='BLUE']"
		[global::Android.Runtime.Register ("BLUE")]
		public const int Blue = (int) -16776961;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Color']/field[@name='CYAN']"
		[global::Android.Runtime.Register ("CYAN")]
		public const int Cyan = (int) -16711681;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Color']/field[@name='DKGRAY']"
		[global::Android.Runtime.Register ("DKGRAY")]
		public const int Dkgray = (int) -12303292;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Color']/field[@name='GRAY']"
		[global::Android.Runtime.Register ("GRAY")]
		public const int Gray = (int) -7829368;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Color']/field[@name='GREEN']"
		[global::Android.Runtime.Register ("GREEN")]
		public const int Green = (int) -16711936;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Color']/field[@name='LTGRAY']"
		[global::Android.Runtime.Register ("LTGRAY")]
		public const int Ltgray = (int) -3355444;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Color']/field[@name='MAGENTA']"
		[global::Android.Runtime.Register ("MAGENTA")]
		public const int Magenta = (int) -65281;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Color']/field[@name='RED']"
		[global::Android.Runtime.Register ("RED")]
		public const int Red = (int) -65536;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Color']/field[@name='TRANSPARENT']"
		[global::Android.Runtime.Register ("TRANSPARENT")]
		public const int Transparent = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Color']/field[@name='WHITE']"
		[global::Android.Runtime.Register ("WHITE")]
		public const int White = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend.canvas']/class[@name='Color']/field[@name='YELLOW']"
		[global::Android.Runtime.Register ("YELLOW")]
		public const int Yellow = (int) -256;

		/// <summary>
		/// Holds the Java class reference once class_ref has resolved it, and is zero until the
		/// first access.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref so FindClass can store the class reference there and
		/// reuse it, rather than searching by name on each call. Every method ID lookup and static
		/// call in this class goes through this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/backend/canvas/Color", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base class which Java class
		/// and which managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Color); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether the wrapper takes over that
		/// reference. Because it is internal, outside code cannot construct a Color, which fits a
		/// type whose public members are all static.
		/// </summary>
		internal Color (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

#pragma warning disable 0169

		/// <summary>
		/// Cached JNI method ID for the Java static method "a" with signature (I)I, where zero
		/// means it has not been looked up yet. Each method and overload below keeps its own such
		/// field, because an ID belongs to one name and signature pair.
		/// </summary>
		static IntPtr id_a_I;
		[global::Android.Runtime.Register ("a", "(I)I", "")]
		public unsafe static int A (int color)
		{
			// The lookup runs only on the first call, and later calls reuse the stored ID.
			if (id_a_I == IntPtr.Zero)
				id_a_I = JNIEnv.GetStaticMethodID (class_ref, "a", "(I)I");
			// The argument array lives in this method's stack frame and only has to last until the
			// call below returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_a_I, __args);
			return __rm;
		}

		static IntPtr id_aToFloat_I;
		[global::Android.Runtime.Register ("aToFloat", "(I)F", "")]
		public unsafe static float AToFloat (int color)
		{
			// The signature (I)F returns a Java float, so this call must use CallStaticFloatMethod
			// rather than the int variant that A uses.
			if (id_aToFloat_I == IntPtr.Zero)
				id_aToFloat_I = JNIEnv.GetStaticMethodID (class_ref, "aToFloat", "(I)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			var __rm = JNIEnv.CallStaticFloatMethod  (class_ref, id_aToFloat_I, __args);
			return __rm;
		}

		/// <summary>
		/// Same pattern as A, with its own cached ID for the Java method "b".
		/// </summary>
		static IntPtr id_b_I;
		[global::Android.Runtime.Register ("b", "(I)I", "")]
		public unsafe static int B (int color)
		{
			if (id_b_I == IntPtr.Zero)
				id_b_I = JNIEnv.GetStaticMethodID (class_ref, "b", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_b_I, __args);
			return __rm;
		}

		static IntPtr id_bToFloat_I;
		[global::Android.Runtime.Register ("bToFloat", "(I)F", "")]
		public unsafe static float BToFloat (int color)
		{
			if (id_bToFloat_I == IntPtr.Zero)
				id_bToFloat_I = JNIEnv.GetStaticMethodID (class_ref, "bToFloat", "(I)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			var __rm = JNIEnv.CallStaticFloatMethod  (class_ref, id_bToFloat_I, __args);
			return __rm;
		}

		static IntPtr id_fade_ID;
		[global::Android.Runtime.Register ("fade", "(ID)I", "")]
		public unsafe static int Fade (int color, double alpha)
		{
			if (id_fade_ID == IntPtr.Zero)
				id_fade_ID = JNIEnv.GetStaticMethodID (class_ref, "fade", "(ID)I");
			// Arguments go in the order of the signature (ID): the int color at index 0 and the
			// double alpha at index 1. Swapping them would pass values whose types do not match
			// what the Java method expects.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (color);
			__args [1] = new JValue (alpha);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_fade_ID, __args);
			return __rm;
		}

		/// <summary>
		/// Same call shape as Fade, but bound to a separate Java method, so it has its own cached
		/// ID.
		/// </summary>
		static IntPtr id_fadePremul_ID;
		[global::Android.Runtime.Register ("fadePremul", "(ID)I", "")]
		public unsafe static int FadePremul (int color, double alpha)
		{
			if (id_fadePremul_ID == IntPtr.Zero)
				id_fadePremul_ID = JNIEnv.GetStaticMethodID (class_ref, "fadePremul", "(ID)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (color);
			__args [1] = new JValue (alpha);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_fadePremul_ID, __args);
			return __rm;
		}

		/// <summary>
		/// Same pattern as A, forwarding to the Java method "g".
		/// </summary>
		static IntPtr id_g_I;
		[global::Android.Runtime.Register ("g", "(I)I", "")]
		public unsafe static int G (int color)
		{
			if (id_g_I == IntPtr.Zero)
				id_g_I = JNIEnv.GetStaticMethodID (class_ref, "g", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_g_I, __args);
			return __rm;
		}

		static IntPtr id_gToFloat_I;
		[global::Android.Runtime.Register ("gToFloat", "(I)F", "")]
		public unsafe static float GToFloat (int color)
		{
			if (id_gToFloat_I == IntPtr.Zero)
				id_gToFloat_I = JNIEnv.GetStaticMethodID (class_ref, "gToFloat", "(I)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			var __rm = JNIEnv.CallStaticFloatMethod  (class_ref, id_gToFloat_I, __args);
			return __rm;
		}

		/// <summary>
		/// The four Get overloads map to four Java signatures, and C# picks among them by argument
		/// types. For example, Get(1, 2, 3) matches (int, int, int) exactly and calls get(III).
		/// Get(1.0, 2, 3) only fits (double, double, double), because the ints convert to double,
		/// so it calls get(DDD).
		/// </summary>
		static IntPtr id_get_DDD;
		[global::Android.Runtime.Register ("get", "(DDD)I", "")]
		public unsafe static int Get (double r, double g, double b)
		{
			if (id_get_DDD == IntPtr.Zero)
				id_get_DDD = JNIEnv.GetStaticMethodID (class_ref, "get", "(DDD)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (r);
			__args [1] = new JValue (g);
			__args [2] = new JValue (b);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_get_DDD, __args);
			return __rm;
		}

		/// <summary>
		/// Get(0.5f, 1, 2, 3) selects this overload because its first argument is a float. Get(255,
		/// 1, 2, 3), with an int first argument, selects the (int, int, int, int) overload instead.
		/// </summary>
		static IntPtr id_get_FIII;
		[global::Android.Runtime.Register ("get", "(FIII)I", "")]
		public unsafe static int Get (float a, int r, int g, int b)
		{
			if (id_get_FIII == IntPtr.Zero)
				id_get_FIII = JNIEnv.GetStaticMethodID (class_ref, "get", "(FIII)I");
			JValue* __args = stackalloc JValue [4];
			// The first argument is packed as a float JValue to match the F in (FIII)I.
			__args [0] = new JValue (a);
			__args [1] = new JValue (r);
			__args [2] = new JValue (g);
			__args [3] = new JValue (b);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_get_FIII, __args);
			return __rm;
		}

		static IntPtr id_get_III;
		[global::Android.Runtime.Register ("get", "(III)I", "")]
		public unsafe static int Get (int r, int g, int b)
		{
			if (id_get_III == IntPtr.Zero)
				id_get_III = JNIEnv.GetStaticMethodID (class_ref, "get", "(III)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (r);
			__args [1] = new JValue (g);
			__args [2] = new JValue (b);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_get_III, __args);
			return __rm;
		}

		static IntPtr id_get_IIII;
		[global::Android.Runtime.Register ("get", "(IIII)I", "")]
		public unsafe static int Get (int a, int r, int g, int b)
		{
			if (id_get_IIII == IntPtr.Zero)
				id_get_IIII = JNIEnv.GetStaticMethodID (class_ref, "get", "(IIII)I");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (a);
			__args [1] = new JValue (r);
			__args [2] = new JValue (g);
			__args [3] = new JValue (b);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_get_IIII, __args);
			return __rm;
		}

		static IntPtr id_isOpaque_I;
		[global::Android.Runtime.Register ("isOpaque", "(I)Z", "")]
		public unsafe static bool IsOpaque (int color)
		{
			if (id_isOpaque_I == IntPtr.Zero)
				id_isOpaque_I = JNIEnv.GetStaticMethodID (class_ref, "isOpaque", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			// The Java boolean result (Z) comes back directly as a C# bool.
			var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isOpaque_I, __args);
			return __rm;
		}

		static IntPtr id_parseColor_Ljava_lang_String_;
		[global::Android.Runtime.Register ("parseColor", "(Ljava/lang/String;)I", "")]
		public unsafe static int ParseColor (string colorString)
		{
			if (id_parseColor_Ljava_lang_String_ == IntPtr.Zero)
				id_parseColor_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parseColor", "(Ljava/lang/String;)I");
			// NewString makes a Java string local reference from the C# string. The finally block
			// deletes it after the call, even when the Java method throws, so repeated calls do
			// not accumulate local references.
			IntPtr native_colorString = JNIEnv.NewString (colorString);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_colorString);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_parseColor_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_colorString);
			}
		}

		static IntPtr id_parseColor_Ljava_lang_String_I;
		[global::Android.Runtime.Register ("parseColor", "(Ljava/lang/String;I)I", "")]
		public unsafe static int ParseColor (string colorString, int fallBackColor)
		{
			if (id_parseColor_Ljava_lang_String_I == IntPtr.Zero)
				id_parseColor_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "parseColor", "(Ljava/lang/String;I)I");
			IntPtr native_colorString = JNIEnv.NewString (colorString);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_colorString);
				// The fallback int goes after the string, matching (Ljava/lang/String;I)I. String
				// conversion and cleanup work as in the one-argument ParseColor.
				__args [1] = new JValue (fallBackColor);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_parseColor_Ljava_lang_String_I, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_colorString);
			}
		}

		static IntPtr id_parseColorComponents_Ljava_lang_String_;
		[global::Android.Runtime.Register ("parseColorComponents", "(Ljava/lang/String;)I", "")]
		public unsafe static int ParseColorComponents (string str)
		{
			if (id_parseColorComponents_Ljava_lang_String_ == IntPtr.Zero)
				id_parseColorComponents_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parseColorComponents", "(Ljava/lang/String;)I");
			// Uses the same string conversion and cleanup as ParseColor, but is bound to a
			// different Java method.
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_str);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_parseColorComponents_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		/// <summary>
		/// Same pattern as A, forwarding to the Java method "r".
		/// </summary>
		static IntPtr id_r_I;
		[global::Android.Runtime.Register ("r", "(I)I", "")]
		public unsafe static int R (int color)
		{
			if (id_r_I == IntPtr.Zero)
				id_r_I = JNIEnv.GetStaticMethodID (class_ref, "r", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_r_I, __args);
			return __rm;
		}

		static IntPtr id_rToFloat_I;
		[global::Android.Runtime.Register ("rToFloat", "(I)F", "")]
		public unsafe static float RToFloat (int color)
		{
			if (id_rToFloat_I == IntPtr.Zero)
				id_rToFloat_I = JNIEnv.GetStaticMethodID (class_ref, "rToFloat", "(I)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			var __rm = JNIEnv.CallStaticFloatMethod  (class_ref, id_rToFloat_I, __args);
			return __rm;
		}

		static IntPtr id_rainbow_F;
		[global::Android.Runtime.Register ("rainbow", "(F)I", "")]
		public unsafe static int Rainbow (float pos)
		{
			if (id_rainbow_F == IntPtr.Zero)
				id_rainbow_F = JNIEnv.GetStaticMethodID (class_ref, "rainbow", "(F)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (pos);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_rainbow_F, __args);
			return __rm;
		}

		/// <summary>
		/// The color is passed by value, so the caller's variable is unchanged. The int returned
		/// from Java is the only output, so it must be assigned, as in c = Color.SetA(c, a).
		/// </summary>
		static IntPtr id_setA_II;
		[global::Android.Runtime.Register ("setA", "(II)I", "")]
		public unsafe static int SetA (int color, int a)
		{
			if (id_setA_II == IntPtr.Zero)
				id_setA_II = JNIEnv.GetStaticMethodID (class_ref, "setA", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (color);
			__args [1] = new JValue (a);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_setA_II, __args);
			return __rm;
		}

		/// <summary>
		/// Same shape as SetA, with the second int passed to the Java method "setB".
		/// </summary>
		static IntPtr id_setB_II;
		[global::Android.Runtime.Register ("setB", "(II)I", "")]
		public unsafe static int SetB (int color, int b)
		{
			if (id_setB_II == IntPtr.Zero)
				id_setB_II = JNIEnv.GetStaticMethodID (class_ref, "setB", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (color);
			__args [1] = new JValue (b);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_setB_II, __args);
			return __rm;
		}

		/// <summary>
		/// Same shape as SetA, forwarding to the Java method "setG".
		/// </summary>
		static IntPtr id_setG_II;
		[global::Android.Runtime.Register ("setG", "(II)I", "")]
		public unsafe static int SetG (int color, int g)
		{
			if (id_setG_II == IntPtr.Zero)
				id_setG_II = JNIEnv.GetStaticMethodID (class_ref, "setG", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (color);
			__args [1] = new JValue (g);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_setG_II, __args);
			return __rm;
		}

		/// <summary>
		/// Same shape as SetA, forwarding to the Java method "setR".
		/// </summary>
		static IntPtr id_setR_II;
		[global::Android.Runtime.Register ("setR", "(II)I", "")]
		public unsafe static int SetR (int color, int r)
		{
			if (id_setR_II == IntPtr.Zero)
				id_setR_II = JNIEnv.GetStaticMethodID (class_ref, "setR", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (color);
			__args [1] = new JValue (r);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_setR_II, __args);
			return __rm;
		}

#pragma warning restore 0169

	}
}
