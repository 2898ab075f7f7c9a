/*
 * Exposes a Java shader class to C# through JNI, so C# code can call its members and subclass it.
 * Each Java member has a JNI id that is looked up on first use and then kept in a static field.
 * Instance wrappers turn C# strings into Java local references, pass them in a stack-allocated
 * argument array, and release them in finally. Virtual wrappers make a virtual call when the
 * object's type equals ThresholdType; otherwise they make a non-virtual call on the Java class,
 * and the n_ callbacks carry Java calls back to C# overrides. GLShaderInvoker gives the abstract
 * class a concrete type for wrapping Java objects.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLShader']"
	[global::Android.Runtime.RegisterAttribute("org/jalmerel/renderer/GLShader", DoNotGenerateAcw=true)]
	public abstract class GLShader : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field id for the Java int field "program"; it stays zero until the Program
		/// property is first used, then both the getter and setter reuse it.
		/// </summary>
		static IntPtr program_jfieldId;
		/// <java-name>
		/// program
		/// </java-name>
		[global::Android.Runtime.Register ("program")]
		public int Program {
			// Reads straight from the Java object each time, so the value is whatever the Java
			// side last stored; nothing is held on the C# side.
			get {
				// The lookup happens once; "I" is the JNI descriptor for int, so the Java field
				// must be an int for the lookup to succeed.
				if (program_jfieldId == IntPtr.Zero)
					program_jfieldId = JNIEnv.GetFieldID (class_ref, "program", "I");
				return JNIEnv.GetIntField (Handle, program_jfieldId);
			}
			// Writes into the Java object at once, so Java code that reads program afterwards sees
			// the new value.
			set {
				if (program_jfieldId == IntPtr.Zero)
					program_jfieldId = JNIEnv.GetFieldID (class_ref, "program", "I");
				JNIEnv.SetField (Handle, program_jfieldId, value);
			}
		}
		
		/// <summary>
		/// Holds the Java class handle that FindClass fills in on first use of class_ref and reuses
		/// on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every id lookup and static call below goes through this property, so the Java class is
		/// resolved on first access and then taken from java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/GLShader", ref java_class_handle);
			}
		}
		/// <summary>
		/// The Java class whose own implementation the wrappers below call when they need a
		/// non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		/// <summary>
		/// Each virtual wrapper compares this with GetType(). If they are equal, the object is a
		/// plain wrapper and the call dispatches virtually in Java. If not, the object is a C#
		/// subclass whose Java side can route the call back into its override, so the wrapper calls
		/// the Java implementation non-virtually instead. GLShaderInvoker overrides this with its
		/// own type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GLShader); }
		}
		/// <summary>
		/// Used when the Java object already exists: the wrapper adopts javaReference, and transfer
		/// says whether it takes over that reference or leaves it with the caller.
		/// </summary>
		protected GLShader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Cached JNI id of the Java no-argument constructor, filled in on the first exact-type
		/// construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLShader']/constructor[@name='GLShader' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GLShader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when Java created
			// it and the runtime is building its C# peer, so a second Java instance is not
			// created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// For a C# subclass the Java object must be of that subclass's Java type, so
				// creation goes by GetType() and the "()V" signature instead of the base
				// constructor id; that Java type can then send overridden methods back to C#.
				if (GetType () != typeof (GLShader)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java no-argument constructor on the object allocated in the
					// previous step; until this call the Java object is allocated but not
					// initialised.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact-type path: builds an instance of the Java class itself, using its
				// constructor id after looking it up once.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef lets the wrapper take ownership of the local reference returned
				// by StartCreateInstance, so the caller does not release it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		/// <summary>
		/// Cached callback delegate for create(String); it stays null until the runtime first asks
		/// for it through the handler below.
		/// </summary>
		static Delegate cb_create_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Create(string) names this handler; the runtime calls it by
		/// that name when it binds the Java native method for a C# subclass, so no C# code here
		/// calls it.
		/// </summary>
		static Delegate GetCreate_Ljava_lang_String_Handler ()
		{
			if (cb_create_Ljava_lang_String_ == null)
				cb_create_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Create_Ljava_lang_String_);
			return cb_create_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls create(String) on a C# subclass: it finds the C# object for
		/// native__this, converts the Java string, and calls the C# override. DoNotTransfer is used
		/// because these references belong to the calling JNI frame.
		/// </summary>
		static bool n_Create_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
		{
			global::Org.Jalmerel.Renderer.GLShader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLShader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			return __this.Create (fileName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for create(String); the descriptor "(Ljava/lang/String;)Z" means one String
		/// argument and a boolean result.
		/// </summary>
		static IntPtr id_create_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLShader']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;)Z", "GetCreate_Ljava_lang_String_Handler")]
		protected virtual unsafe bool Create (string fileName)
		{
			if (id_create_Ljava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "create", "(Ljava/lang/String;)Z");
			// Creates a Java string as a local reference; the finally block below must free it, or
			// each call would use up one more local reference slot.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				// The stack buffer holds exactly one JValue, matching the one-parameter signature;
				// slots must follow the Java parameter order.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_fileName);
				bool __ret;
				// Example: a plain GLShaderInvoker has GetType() equal to ThresholdType and takes
				// the virtual call. A C# subclass does not, so it calls the Java class's create
				// non-virtually, which is what a base.Create call from its override relies on. On
				// this path the id is looked up on every call rather than cached.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_create_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "create", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Runs even if the Java call throws, so the local reference is released on every
				// exit.
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		/// <summary>
		/// Cached callback delegate for the two-string create, built on first request.
		/// </summary>
		static Delegate cb_create_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreate_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_create_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_create_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Create_Ljava_lang_String_Ljava_lang_String_);
			return cb_create_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls create(String, String) on a C# subclass; both strings are converted
		/// in parameter order before the C# override is called.
		/// </summary>
		static bool n_Create_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vertexSource, IntPtr native_fragmentSource)
		{
			global::Org.Jalmerel.Renderer.GLShader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLShader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string vertexSource = JNIEnv.GetString (native_vertexSource, JniHandleOwnership.DoNotTransfer);
			string fragmentSource = JNIEnv.GetString (native_fragmentSource, JniHandleOwnership.DoNotTransfer);
			return __this.Create (vertexSource, fragmentSource);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for the two-argument create; JNI picks the overload by its descriptor, not by
		/// name alone.
		/// </summary>
		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLShader']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCreate_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe bool Create (string vertexSource, string fragmentSource)
		{
			if (id_create_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Both local references are created before the try block, and the finally block
			// releases both.
			IntPtr native_vertexSource = JNIEnv.NewString (vertexSource);
			IntPtr native_fragmentSource = JNIEnv.NewString (fragmentSource);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_vertexSource);
				__args [1] = new JValue (native_fragmentSource);
				bool __ret;
				// Same virtual or non-virtual choice as in the one-string create.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_create_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "create", "(Ljava/lang/String;Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_vertexSource);
				JNIEnv.DeleteLocalRef (native_fragmentSource);
			}
		}

		/// <summary>
		/// Cached id for the static createProgram; it comes from GetStaticMethodID and serves only
		/// static calls.
		/// </summary>
		static IntPtr id_createProgram_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLShader']/method[@name='createProgram' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createProgram", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int CreateProgram (string vertexSource, string fragmentSource)
		{
			// Static methods cannot be overridden, so this wrapper has no threshold check and no
			// callback handler; it calls the Java class directly.
			if (id_createProgram_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createProgram_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createProgram", "(Ljava/lang/String;Ljava/lang/String;)I");
			IntPtr native_vertexSource = JNIEnv.NewString (vertexSource);
			IntPtr native_fragmentSource = JNIEnv.NewString (fragmentSource);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_vertexSource);
				__args [1] = new JValue (native_fragmentSource);
				// Returns the Java int result exactly as Java produced it; this wrapper adds no
				// checks.
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_createProgram_Ljava_lang_String_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_vertexSource);
				JNIEnv.DeleteLocalRef (native_fragmentSource);
			}
		}

		/// <summary>
		/// Cached id for the static createProgramVersioned, whose descriptor takes three Strings
		/// and returns an int.
		/// </summary>
		static IntPtr id_createProgramVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLShader']/method[@name='createProgramVersioned' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createProgramVersioned", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int CreateProgramVersioned (string vertexSource, string fragmentSource, string version)
		{
			if (id_createProgramVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createProgramVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createProgramVersioned", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I");
			IntPtr native_vertexSource = JNIEnv.NewString (vertexSource);
			IntPtr native_fragmentSource = JNIEnv.NewString (fragmentSource);
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				// Three slots in Java parameter order: vertex source, fragment source, version.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_vertexSource);
				__args [1] = new JValue (native_fragmentSource);
				__args [2] = new JValue (native_version);
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_createProgramVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				// All three local references are released, even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_vertexSource);
				JNIEnv.DeleteLocalRef (native_fragmentSource);
				JNIEnv.DeleteLocalRef (native_version);
			}
		}

		/// <summary>
		/// Cached callback delegate for createVersioned(String, String), built on first request.
		/// </summary>
		static Delegate cb_createVersioned_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateVersioned_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createVersioned_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createVersioned_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CreateVersioned_Ljava_lang_String_Ljava_lang_String_);
			return cb_createVersioned_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls the two-string createVersioned on a C# subclass; the arguments
		/// arrive as fileName, then version.
		/// </summary>
		static bool n_CreateVersioned_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName, IntPtr native_version)
		{
			global::Org.Jalmerel.Renderer.GLShader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLShader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			string version = JNIEnv.GetString (native_version, JniHandleOwnership.DoNotTransfer);
			return __this.CreateVersioned (fileName, version);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for the two-argument createVersioned, separate from the three-argument
		/// overload's id.
		/// </summary>
		static IntPtr id_createVersioned_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLShader']/method[@name='createVersioned' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createVersioned", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCreateVersioned_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe bool CreateVersioned (string fileName, string version)
		{
			if (id_createVersioned_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createVersioned_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createVersioned", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_fileName);
				__args [1] = new JValue (native_version);
				bool __ret;
				// A plain wrapper dispatches virtually; a C# subclass calls the Java
				// implementation non-virtually.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_createVersioned_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createVersioned", "(Ljava/lang/String;Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_version);
			}
		}

		/// <summary>
		/// Cached callback delegate for the three-string createVersioned.
		/// </summary>
		static Delegate cb_createVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CreateVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_createVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls the three-string createVersioned on a C# subclass; the vertex,
		/// fragment and version strings are converted in that order.
		/// </summary>
		static bool n_CreateVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vertexSource, IntPtr native_fragmentSource, IntPtr native_version)
		{
			global::Org.Jalmerel.Renderer.GLShader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLShader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string vertexSource = JNIEnv.GetString (native_vertexSource, JniHandleOwnership.DoNotTransfer);
			string fragmentSource = JNIEnv.GetString (native_fragmentSource, JniHandleOwnership.DoNotTransfer);
			string version = JNIEnv.GetString (native_version, JniHandleOwnership.DoNotTransfer);
			return __this.CreateVersioned (vertexSource, fragmentSource, version);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for the three-argument createVersioned, with descriptor
		/// "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z".
		/// </summary>
		static IntPtr id_createVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLShader']/method[@name='createVersioned' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createVersioned", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetCreateVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe bool CreateVersioned (string vertexSource, string fragmentSource, string version)
		{
			if (id_createVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createVersioned", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_vertexSource = JNIEnv.NewString (vertexSource);
			IntPtr native_fragmentSource = JNIEnv.NewString (fragmentSource);
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_vertexSource);
				__args [1] = new JValue (native_fragmentSource);
				__args [2] = new JValue (native_version);
				bool __ret;
				// Same threshold test as the other virtual wrappers; only the JNI call and
				// descriptor change per method.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_createVersioned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createVersioned", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_vertexSource);
				JNIEnv.DeleteLocalRef (native_fragmentSource);
				JNIEnv.DeleteLocalRef (native_version);
			}
		}

		/// <summary>
		/// Cached callback delegate for getAttrib, built on first request.
		/// </summary>
		static Delegate cb_getAttrib_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAttrib_Ljava_lang_String_Handler ()
		{
			if (cb_getAttrib_Ljava_lang_String_ == null)
				cb_getAttrib_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetAttrib_Ljava_lang_String_);
			return cb_getAttrib_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls getAttrib on a C# subclass; the int that the C# override returns
		/// goes back to Java unchanged.
		/// </summary>
		static int n_GetAttrib_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Org.Jalmerel.Renderer.GLShader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLShader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return __this.GetAttrib (name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for getAttrib; the descriptor takes one String and returns an int.
		/// </summary>
		static IntPtr id_getAttrib_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLShader']/method[@name='getAttrib' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAttrib", "(Ljava/lang/String;)I", "GetGetAttrib_Ljava_lang_String_Handler")]
		protected virtual unsafe int GetAttrib (string name)
		{
			if (id_getAttrib_Ljava_lang_String_ == IntPtr.Zero)
				id_getAttrib_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAttrib", "(Ljava/lang/String;)I");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				int __ret;
				// Int results use CallIntMethod and CallNonvirtualIntMethod in place of the
				// boolean variants.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_getAttrib_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAttrib", "(Ljava/lang/String;)I"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached callback delegate for getUniform, built on first request.
		/// </summary>
		static Delegate cb_getUniform_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetUniform_Ljava_lang_String_Handler ()
		{
			if (cb_getUniform_Ljava_lang_String_ == null)
				cb_getUniform_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetUniform_Ljava_lang_String_);
			return cb_getUniform_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls getUniform on a C# subclass; it converts the name and returns the
		/// C# override's int.
		/// </summary>
		static int n_GetUniform_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Org.Jalmerel.Renderer.GLShader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLShader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return __this.GetUniform (name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for getUniform; same String-to-int descriptor shape as getAttrib.
		/// </summary>
		static IntPtr id_getUniform_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLShader']/method[@name='getUniform' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getUniform", "(Ljava/lang/String;)I", "GetGetUniform_Ljava_lang_String_Handler")]
		protected virtual unsafe int GetUniform (string name)
		{
			if (id_getUniform_Ljava_lang_String_ == IntPtr.Zero)
				id_getUniform_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUniform", "(Ljava/lang/String;)I");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				int __ret;
				// Same virtual or non-virtual choice as getAttrib.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_getUniform_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUniform", "(Ljava/lang/String;)I"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached id for the static loadShader(int, String); "(ILjava/lang/String;)I" means an int,
		/// then a String, returning an int.
		/// </summary>
		static IntPtr id_loadShader_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLShader']/method[@name='loadShader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadShader", "(ILjava/lang/String;)I", "")]
		public static unsafe int LoadShader (int shaderType, string source)
		{
			if (id_loadShader_ILjava_lang_String_ == IntPtr.Zero)
				id_loadShader_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "loadShader", "(ILjava/lang/String;)I");
			IntPtr native_source = JNIEnv.NewString (source);
			try {
				JValue* __args = stackalloc JValue [2];
				// shaderType is passed as a primitive JValue, so it needs no local reference; only
				// source is deleted in finally.
				__args [0] = new JValue (shaderType);
				__args [1] = new JValue (native_source);
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_loadShader_ILjava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_source);
			}
		}

		/// <summary>
		/// Has the Java name loadShader like the overload above, but a one-String descriptor and
		/// its own cached id.
		/// </summary>
		static IntPtr id_loadShader_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLShader']/method[@name='loadShader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadShader", "(Ljava/lang/String;)I", "")]
		public static unsafe int LoadShader (string file)
		{
			if (id_loadShader_Ljava_lang_String_ == IntPtr.Zero)
				id_loadShader_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "loadShader", "(Ljava/lang/String;)I");
			IntPtr native_file = JNIEnv.NewString (file);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_file);
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_loadShader_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_file);
			}
		}

		/// <summary>
		/// Cached id for the static loadShaderVersioned, which takes two Strings and returns an
		/// int.
		/// </summary>
		static IntPtr id_loadShaderVersioned_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLShader']/method[@name='loadShaderVersioned' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadShaderVersioned", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int LoadShaderVersioned (string file, string version)
		{
			if (id_loadShaderVersioned_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_loadShaderVersioned_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "loadShaderVersioned", "(Ljava/lang/String;Ljava/lang/String;)I");
			IntPtr native_file = JNIEnv.NewString (file);
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_file);
				__args [1] = new JValue (native_version);
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_loadShaderVersioned_Ljava_lang_String_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_file);
				JNIEnv.DeleteLocalRef (native_version);
			}
		}

		/// <summary>
		/// Cached callback delegate for useProgram, built on first request.
		/// </summary>
		static Delegate cb_useProgram;
#pragma warning disable 0169
		static Delegate GetUseProgramHandler ()
		{
			if (cb_useProgram == null)
				cb_useProgram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UseProgram);
			return cb_useProgram;
		}

		/// <summary>
		/// Runs when Java calls useProgram on a C# subclass; there are no arguments to convert,
		/// only the object to resolve.
		/// </summary>
		static bool n_UseProgram (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.GLShader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLShader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseProgram ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for useProgram; "()Z" means no arguments and a boolean result.
		/// </summary>
		static IntPtr id_useProgram;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='GLShader']/method[@name='useProgram' and count(parameter)=0]"
		[global::Android.Runtime.Register ("useProgram", "()Z", "GetUseProgramHandler")]
		public virtual unsafe bool UseProgram ()
		{
			// With no arguments there is no argument buffer and no local reference to release.
			if (id_useProgram == IntPtr.Zero)
				id_useProgram = JNIEnv.GetMethodID (class_ref, "useProgram", "()Z");
			try {
				// A plain wrapper calls useProgram virtually; a C# subclass calls the Java class's
				// implementation non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_useProgram);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "useProgram", "()Z"));
			} finally {
			}
		}
		
	}
	
	/// <summary>
	/// Registered under the same Java class name so the runtime can use it to wrap Java objects
	/// whose declared C# type is the abstract GLShader.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/renderer/GLShader", DoNotGenerateAcw=true)]
	internal class GLShaderInvoker : GLShader {
		/// <summary>
		/// Only adopts an existing Java reference; it never creates a Java object.
		/// </summary>
		public GLShaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Because this returns the invoker's own type, GetType() equals ThresholdType for invoker
		/// instances, so their wrapper calls dispatch virtually in Java and reach the Java object's
		/// own implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GLShaderInvoker); }
		}
	}
	
}
