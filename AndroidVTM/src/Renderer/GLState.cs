/*
 * Exposes a Java class's static rendering-state calls to C# through JNI. Each wrapper method
 * resolves its static method id on first use, caches it, packs its arguments into a
 * stack-allocated JValue array in signature order, and invokes the Java method. The class
 * reference is found once through class_ref and shared by every method. The constructors either
 * adopt an existing Java reference or create a new Java instance, but the static methods need no
 * instance. The one array argument is copied into a fresh Java array and copied back after the
 * call.
 */
using Android.Runtime;
using System;

namespace Org.Jalmerel.Renderer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLState']"
	[global::Android.Runtime.Register("org/jalmerel/renderer/GLState", DoNotGenerateAcw = true)]
	public partial class GLState : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLState']/field[@name='DISABLED']"
		[Register ("DISABLED")]
		public const int Disabled = -1;

		/// <summary>
		/// Cache for the Java class reference; it stays zero until class_ref first resolves it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first access and returns the cached reference
		/// afterwards, so every method below shares one lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/GLState", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class bound here to the Java.Lang.Object base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type that pairs with ThresholdClass for the base class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GLState); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected GLState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor id, zero until the first direct GLState construction looks it up.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLState']/constructor[@name='GLState' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GLState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the runtime type so the
				// Java side matches the subclass rather than GLState itself.
				if (GetType () != typeof (GLState)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (),
								"()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only exact GLState instances reach here, and the no-argument constructor id is
				// resolved on first use.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the object and FinishCreateInstance runs the
				// constructor; the local reference is handed to this wrapper.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Zero means bindBuffer has not been looked up yet; once set, the id is reused by every
		/// later call. Each id_ field below follows the same caching pattern.
		/// </summary>
		static IntPtr id_bindBuffer_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLState']/method[@name='bindBuffer' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("bindBuffer", "(II)V", "")]
		public static unsafe void BindBuffer (int target, int id)
		{
			if (id_bindBuffer_II == IntPtr.Zero)
				id_bindBuffer_II = JNIEnv.GetStaticMethodID (class_ref, "bindBuffer", "(II)V");
			// Arguments are placed in the order of the (II)V signature: target first, then id.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (target);
			__args [1] = new JValue (id);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_bindBuffer_II, __args);
		}

		static IntPtr id_bindElementBuffer_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLState']/method[@name='bindElementBuffer' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bindElementBuffer", "(I)V", "")]
		public static unsafe void BindElementBuffer (int id)
		{
			if (id_bindElementBuffer_I == IntPtr.Zero)
				id_bindElementBuffer_I = JNIEnv.GetStaticMethodID (class_ref, "bindElementBuffer", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (id);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_bindElementBuffer_I, __args);
		}

		static IntPtr id_bindTex2D_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLState']/method[@name='bindTex2D' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bindTex2D", "(I)V", "")]
		public static unsafe void BindTex2D (int id)
		{
			if (id_bindTex2D_I == IntPtr.Zero)
				id_bindTex2D_I = JNIEnv.GetStaticMethodID (class_ref, "bindTex2D", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (id);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_bindTex2D_I, __args);
		}

		static IntPtr id_bindVertexBuffer_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLState']/method[@name='bindVertexBuffer' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bindVertexBuffer", "(I)V", "")]
		public static unsafe void BindVertexBuffer (int id)
		{
			if (id_bindVertexBuffer_I == IntPtr.Zero)
				id_bindVertexBuffer_I = JNIEnv.GetStaticMethodID (class_ref, "bindVertexBuffer", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (id);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_bindVertexBuffer_I, __args);
		}

		static IntPtr id_blend_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLState']/method[@name='blend' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("blend", "(Z)V", "")]
		public static unsafe void Blend (bool enable)
		{
			if (id_blend_Z == IntPtr.Zero)
				id_blend_Z = JNIEnv.GetStaticMethodID (class_ref, "blend", "(Z)V");
			// JValue wraps the bool as a JNI boolean, matching the Z in the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enable);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_blend_Z, __args);
		}

		static IntPtr id_enableVertexArrays_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLState']/method[@name='enableVertexArrays' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("enableVertexArrays", "(II)V", "")]
		public static unsafe void EnableVertexArrays (int va1, int va2)
		{
			if (id_enableVertexArrays_II == IntPtr.Zero)
				id_enableVertexArrays_II = JNIEnv.GetStaticMethodID (class_ref, "enableVertexArrays", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (va1);
			__args [1] = new JValue (va2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_enableVertexArrays_II, __args);
		}

		static IntPtr id_setClearColor_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLState']/method[@name='setClearColor' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("setClearColor", "([F)V", "")]
		public static unsafe void SetClearColor (float[] color)
		{
			if (id_setClearColor_arrayF == IntPtr.Zero)
				id_setClearColor_arrayF = JNIEnv.GetStaticMethodID (class_ref, "setClearColor", "([F)V");
			// Copies the managed colors into a new Java float array, because the JNI call takes a
			// Java array reference.
			IntPtr native_color = JNIEnv.NewArray (color);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_color);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setClearColor_arrayF, __args);
			} finally {
				// For a non-null array, any change Java made is copied back into color and the
				// local Java array is released; with null input these steps are skipped.
				if (color != null) {
					JNIEnv.CopyArray (native_color, color);
					JNIEnv.DeleteLocalRef (native_color);
					global::System.GC.KeepAlive (color);
				}
			}
		}

		static IntPtr id_test_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLState']/method[@name='test' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("test", "(ZZ)V", "")]
		public static unsafe void Test (bool depthTest, bool stencilTest)
		{
			if (id_test_ZZ == IntPtr.Zero)
				id_test_ZZ = JNIEnv.GetStaticMethodID (class_ref, "test", "(ZZ)V");
			// The depth flag goes first and the stencil flag second, matching (ZZ)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (depthTest);
			__args [1] = new JValue (stencilTest);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_test_ZZ, __args);
		}

		static IntPtr id_testDepth_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLState']/method[@name='testDepth' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("testDepth", "(Z)V", "")]
		public static unsafe void TestDepth (bool enable)
		{
			if (id_testDepth_Z == IntPtr.Zero)
				id_testDepth_Z = JNIEnv.GetStaticMethodID (class_ref, "testDepth", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enable);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_testDepth_Z, __args);
		}

		static IntPtr id_useProgram_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLState']/method[@name='useProgram' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("useProgram", "(I)Z", "")]
		public static unsafe bool UseProgram (int shaderProgram)
		{
			if (id_useProgram_I == IntPtr.Zero)
				id_useProgram_I = JNIEnv.GetStaticMethodID (class_ref, "useProgram", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (shaderProgram);
			// Returns the Java method's boolean result unchanged.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_useProgram_I, __args);
		}
	}
}
