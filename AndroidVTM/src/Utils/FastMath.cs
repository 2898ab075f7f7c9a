using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Jalmerel.Utils {
	/// <summary>
	/// Binding for the Java class org/jalmerel/utils/FastMath. Every static member forwards to Java
	/// through JNI, so results and edge cases follow the Java code, not anything computed here.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/utils/FastMath", DoNotGenerateAcw=true)]
	public class FastMath : global::Java.Lang.Object {
		/// <summary>
		/// Cached global reference to the Java class, zero until the first lookup. It is passed by
		/// ref to FindClass, which fills it on that first lookup and returns the stored value after
		/// that.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every constructor and method reaches the Java class through this getter, so a name
		/// lookup happens only while java_class_handle is still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/utils/FastMath", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base this binding's own Java
		/// class and managed type, so it can tell a plain FastMath instance apart from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FastMath); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer flag says whether
		/// the new wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected FastMath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up only when a FastMath instance
		/// itself (not a subclass) is first created.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/constructor[@name='FastMath' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FastMath () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, and creating another one
			// here would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java type rather than FastMath.
				// Creation therefore goes by the runtime type and the "()V" signature instead of
				// the cached FastMath constructor ID.
				if (GetType () != typeof (FastMath)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two. Start allocates the Java object, and Finish runs
					// its constructor after SetHandle has bound the object to this wrapper.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up once and then reused; a JNI method ID stays valid as long as its class
				// stays loaded.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this wrapper, so the caller
				// has nothing left to release.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Each Java method, identified by name plus signature, gets its own ID field. Zero means
		/// it has not been looked up yet.
		/// </summary>
		static IntPtr id_abs_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='abs' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("abs", "(F)F", "")]
		public static unsafe float Abs (float value)
		{
			// Lazy lookup: the first call resolves "abs" with signature "(F)F" (one float in,
			// float out), and later calls go straight to the invocation.
			if (id_abs_F == IntPtr.Zero)
				id_abs_F = JNIEnv.GetStaticMethodID (class_ref, "abs", "(F)F");
			try {
				// The argument block lives on the stack only for this call, which is why the
				// method is unsafe. Its length must equal the number of parameters in the
				// signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// CallStaticFloatMethod matches the F return letter of the signature. The helper
				// used must always agree with that letter.
				var __rm = JNIEnv.CallStaticFloatMethod  (class_ref, id_abs_F, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// ID for the two-float absMax, kept apart from every other method's ID.
		/// </summary>
		static IntPtr id_absMax_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='absMax' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("absMax", "(FF)F", "")]
		public static unsafe float AbsMax (float value1, float value2)
		{
			if (id_absMax_FF == IntPtr.Zero)
				id_absMax_FF = JNIEnv.GetStaticMethodID (class_ref, "absMax", "(FF)F");
			try {
				// Two slots for "(FF)F". value1 goes in slot 0 and value2 in slot 1, the same
				// order as the Java parameters.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (value1);
				__args [1] = new JValue (value2);
				var __rm = JNIEnv.CallStaticFloatMethod  (class_ref, id_absMax_FF, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The float and int overloads of absMaxCmp keep separate IDs because "(FFF)Z" and "(III)Z"
		/// are different JNI methods, even though they share a name.
		/// </summary>
		static IntPtr id_absMaxCmp_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='absMaxCmp' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("absMaxCmp", "(FFF)Z", "")]
		public static unsafe bool AbsMaxCmp (float value1, float value2, float cmp)
		{
			// Resolving by name alone would be ambiguous here; the full signature selects the
			// float version.
			if (id_absMaxCmp_FFF == IntPtr.Zero)
				id_absMaxCmp_FFF = JNIEnv.GetStaticMethodID (class_ref, "absMaxCmp", "(FFF)Z");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (value1);
				__args [1] = new JValue (value2);
				__args [2] = new JValue (cmp);
				// Z is the JNI boolean, and CallStaticBooleanMethod returns it as a managed bool.
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_absMaxCmp_FFF, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// ID for the int overload, distinct from id_absMaxCmp_FFF.
		/// </summary>
		static IntPtr id_absMaxCmp_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='absMaxCmp' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("absMaxCmp", "(III)Z", "")]
		public static unsafe bool AbsMaxCmp (int value1, int value2, int cmp)
		{
			if (id_absMaxCmp_III == IntPtr.Zero)
				id_absMaxCmp_III = JNIEnv.GetStaticMethodID (class_ref, "absMaxCmp", "(III)Z");
			try {
				// Arguments cross JNI as 32-bit ints and are not widened to float, so the Java int
				// overload receives the exact values.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (value1);
				__args [1] = new JValue (value2);
				__args [2] = new JValue (cmp);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_absMaxCmp_III, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Three clamp overloads (double, float, int) share the Java name. Each C# overload is tied
		/// to one signature, so the argument types at the call site decide which Java method runs.
		/// For example, Clamp(5, 0, 3) binds to "(III)I".
		/// </summary>
		static IntPtr id_clamp_DDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='clamp' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register ("clamp", "(DDD)D", "")]
		public static unsafe double Clamp (double value, double min, double max)
		{
			if (id_clamp_DDD == IntPtr.Zero)
				id_clamp_DDD = JNIEnv.GetStaticMethodID (class_ref, "clamp", "(DDD)D");
			try {
				// Slot order is value, min, max, the same as the managed parameters; swapping two
				// slots here would swap them for Java as well.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (value);
				__args [1] = new JValue (min);
				__args [2] = new JValue (max);
				// The D return letter calls for CallStaticDoubleMethod.
				var __rm = JNIEnv.CallStaticDoubleMethod  (class_ref, id_clamp_DDD, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// ID for the float overload; a float call never reaches the double version.
		/// </summary>
		static IntPtr id_clamp_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='clamp' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("clamp", "(FFF)F", "")]
		public static unsafe float Clamp (float value, float min, float max)
		{
			if (id_clamp_FFF == IntPtr.Zero)
				id_clamp_FFF = JNIEnv.GetStaticMethodID (class_ref, "clamp", "(FFF)F");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (value);
				__args [1] = new JValue (min);
				__args [2] = new JValue (max);
				var __rm = JNIEnv.CallStaticFloatMethod  (class_ref, id_clamp_FFF, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// ID for the int overload; here the values travel as ints in both directions.
		/// </summary>
		static IntPtr id_clamp_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='clamp' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("clamp", "(III)I", "")]
		public static unsafe int Clamp (int value, int min, int max)
		{
			if (id_clamp_III == IntPtr.Zero)
				id_clamp_III = JNIEnv.GetStaticMethodID (class_ref, "clamp", "(III)I");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (value);
				__args [1] = new JValue (min);
				__args [2] = new JValue (max);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_clamp_III, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Takes and returns a double per "(D)D"; the result is passed back unchanged.
		/// </summary>
		static IntPtr id_clampDegree_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='clampDegree' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("clampDegree", "(D)D", "")]
		public static unsafe double ClampDegree (double degree)
		{
			if (id_clampDegree_D == IntPtr.Zero)
				id_clampDegree_D = JNIEnv.GetStaticMethodID (class_ref, "clampDegree", "(D)D");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (degree);
				var __rm = JNIEnv.CallStaticDoubleMethod  (class_ref, id_clampDegree_D, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Single-float method with signature "(F)F".
		/// </summary>
		static IntPtr id_clampN_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='clampN' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("clampN", "(F)F", "")]
		public static unsafe float ClampN (float value)
		{
			if (id_clampN_F == IntPtr.Zero)
				id_clampN_F = JNIEnv.GetStaticMethodID (class_ref, "clampN", "(F)F");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				var __rm = JNIEnv.CallStaticFloatMethod  (class_ref, id_clampN_F, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Same shape as ClampDegree, with its own ID and Java method name.
		/// </summary>
		static IntPtr id_clampRadian_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='clampRadian' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("clampRadian", "(D)D", "")]
		public static unsafe double ClampRadian (double radian)
		{
			if (id_clampRadian_D == IntPtr.Zero)
				id_clampRadian_D = JNIEnv.GetStaticMethodID (class_ref, "clampRadian", "(D)D");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (radian);
				var __rm = JNIEnv.CallStaticDoubleMethod  (class_ref, id_clampRadian_D, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The Java return type is byte, which is signed, so the managed result is an sbyte in the
		/// range -128 to 127.
		/// </summary>
		static IntPtr id_clampToByte_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='clampToByte' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("clampToByte", "(I)B", "")]
		public static unsafe sbyte ClampToByte (int value)
		{
			if (id_clampToByte_I == IntPtr.Zero)
				id_clampToByte_I = JNIEnv.GetStaticMethodID (class_ref, "clampToByte", "(I)B");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// CallStaticByteMethod matches the B return letter and yields the sbyte that this
				// method returns.
				var __rm = JNIEnv.CallStaticByteMethod  (class_ref, id_clampToByte_I, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Int in, int out per "(I)I".
		/// </summary>
		static IntPtr id_log2_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='log2' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("log2", "(I)I", "")]
		public static unsafe int Log2 (int x)
		{
			if (id_log2_I == IntPtr.Zero)
				id_log2_I = JNIEnv.GetStaticMethodID (class_ref, "log2", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (x);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_log2_I, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// One int goes in and a float comes back per "(I)F"; the return type differs from the
		/// argument type.
		/// </summary>
		static IntPtr id_pow_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='pow' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("pow", "(I)F", "")]
		public static unsafe float Pow (int x)
		{
			if (id_pow_I == IntPtr.Zero)
				id_pow_I = JNIEnv.GetStaticMethodID (class_ref, "pow", "(I)F");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (x);
				var __rm = JNIEnv.CallStaticFloatMethod  (class_ref, id_pow_I, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Float in, float out per "(F)F".
		/// </summary>
		static IntPtr id_round2_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='round2' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("round2", "(F)F", "")]
		public static unsafe float Round2 (float value)
		{
			if (id_round2_F == IntPtr.Zero)
				id_round2_F = JNIEnv.GetStaticMethodID (class_ref, "round2", "(F)F");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				var __rm = JNIEnv.CallStaticFloatMethod  (class_ref, id_round2_F, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The float and int overloads of withinSquaredDist map to separate signatures and separate
		/// ID fields.
		/// </summary>
		static IntPtr id_withinSquaredDist_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='withinSquaredDist' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("withinSquaredDist", "(FFF)Z", "")]
		public static unsafe bool WithinSquaredDist (float dx, float dy, float distance)
		{
			if (id_withinSquaredDist_FFF == IntPtr.Zero)
				id_withinSquaredDist_FFF = JNIEnv.GetStaticMethodID (class_ref, "withinSquaredDist", "(FFF)Z");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (dx);
				__args [1] = new JValue (dy);
				__args [2] = new JValue (distance);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_withinSquaredDist_FFF, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// ID for the int overload, so int arguments reach the Java int version unchanged.
		/// </summary>
		static IntPtr id_withinSquaredDist_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='FastMath']/method[@name='withinSquaredDist' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("withinSquaredDist", "(III)Z", "")]
		public static unsafe bool WithinSquaredDist (int dx, int dy, int distance)
		{
			if (id_withinSquaredDist_III == IntPtr.Zero)
				id_withinSquaredDist_III = JNIEnv.GetStaticMethodID (class_ref, "withinSquaredDist", "(III)Z");
			try {
				// Slot order is dx, dy, distance, as in the signature "(III)Z".
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (dx);
				__args [1] = new JValue (dy);
				__args [2] = new JValue (distance);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_withinSquaredDist_III, __args);
				return __rm;
			} finally {
			}
		}

	}
}
