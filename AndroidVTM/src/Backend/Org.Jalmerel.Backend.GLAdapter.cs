/*
 * Mirrors the static state of the Java GLAdapter class in .NET. Each static property reads or
 * writes the Java static field directly on every access, so no managed copy can fall out of step,
 * and Init forwards a GL object to the Java static init method. Field and method IDs are looked up
 * on first use and cached in static fields. class_ref supplies the class handle every lookup and
 * access needs.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Backend {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='GLAdapter']"
	[global::Android.Runtime.Register ("org/jalmerel/backend/GLAdapter", DoNotGenerateAcw=true)]
	public class GLAdapter : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java static field gl. It stays IntPtr.Zero until the getter
		/// or setter first runs.
		/// </summary>
		static IntPtr gl_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='GLAdapter']/field[@name='gl']"
		[Register ("gl")]
		public static global::Org.Jalmerel.Backend.IGL Gl {
			get {
				if (gl_jfieldId == IntPtr.Zero)
					gl_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "gl", "Lorg/jalmerel/backend/GL;");
				// GetStaticObjectField returns a local reference, and TransferLocalRef gives it to
				// the returned wrapper, so the getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.IGL> (JNIEnv.GetStaticObjectField (class_ref, gl_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (gl_jfieldId == IntPtr.Zero)
					gl_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "gl", "Lorg/jalmerel/backend/GL;");
				// A temporary local reference to value is made only for the store and deleted
				// afterwards. Once set, the Java static field holds its own reference to the
				// object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, gl_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr CIRCLE_QUADS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='GLAdapter']/field[@name='CIRCLE_QUADS']"
		[Register ("CIRCLE_QUADS")]
		public static bool CircleQuads {
			get {
				if (CIRCLE_QUADS_jfieldId == IntPtr.Zero)
					CIRCLE_QUADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CIRCLE_QUADS", "Z");
				// "Z" is the JNI signature for boolean. Reads and writes go straight to the Java
				// field, so a value set from the Java side is seen here on the next get.
				return JNIEnv.GetStaticBooleanField (class_ref, CIRCLE_QUADS_jfieldId);
			}
			set {
				if (CIRCLE_QUADS_jfieldId == IntPtr.Zero)
					CIRCLE_QUADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CIRCLE_QUADS", "Z");
				JNIEnv.SetStaticField (class_ref, CIRCLE_QUADS_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='GLAdapter']/field[@name='debug']"
		[Register ("debug")]
		public const bool Debug = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='GLAdapter']/field[@name='debugView']"
		[Register ("debugView")]
		public const bool DebugView = false;

		static IntPtr GDX_DESKTOP_QUIRKS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='GLAdapter']/field[@name='GDX_DESKTOP_QUIRKS']"
		[Register ("GDX_DESKTOP_QUIRKS")]
		public static bool GdxDesktopQuirks {
			get {
				if (GDX_DESKTOP_QUIRKS_jfieldId == IntPtr.Zero)
					GDX_DESKTOP_QUIRKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GDX_DESKTOP_QUIRKS", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, GDX_DESKTOP_QUIRKS_jfieldId);
			}
			set {
				if (GDX_DESKTOP_QUIRKS_jfieldId == IntPtr.Zero)
					GDX_DESKTOP_QUIRKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GDX_DESKTOP_QUIRKS", "Z");
				JNIEnv.SetStaticField (class_ref, GDX_DESKTOP_QUIRKS_jfieldId, value);
			}
		}

		static IntPtr GDX_WEBGL_QUIRKS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='GLAdapter']/field[@name='GDX_WEBGL_QUIRKS']"
		[Register ("GDX_WEBGL_QUIRKS")]
		public static bool GdxWebglQuirks {
			get {
				if (GDX_WEBGL_QUIRKS_jfieldId == IntPtr.Zero)
					GDX_WEBGL_QUIRKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GDX_WEBGL_QUIRKS", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, GDX_WEBGL_QUIRKS_jfieldId);
			}
			set {
				if (GDX_WEBGL_QUIRKS_jfieldId == IntPtr.Zero)
					GDX_WEBGL_QUIRKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GDX_WEBGL_QUIRKS", "Z");
				JNIEnv.SetStaticField (class_ref, GDX_WEBGL_QUIRKS_jfieldId, value);
			}
		}

		static IntPtr NO_BUFFER_SUB_DATA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='GLAdapter']/field[@name='NO_BUFFER_SUB_DATA']"
		[Register ("NO_BUFFER_SUB_DATA")]
		public static bool NoBufferSubData {
			get {
				if (NO_BUFFER_SUB_DATA_jfieldId == IntPtr.Zero)
					NO_BUFFER_SUB_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_BUFFER_SUB_DATA", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, NO_BUFFER_SUB_DATA_jfieldId);
			}
			set {
				if (NO_BUFFER_SUB_DATA_jfieldId == IntPtr.Zero)
					NO_BUFFER_SUB_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_BUFFER_SUB_DATA", "Z");
				JNIEnv.SetStaticField (class_ref, NO_BUFFER_SUB_DATA_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the Java class handle once FindClass has resolved it. class_ref passes it by ref,
		/// so only the first access performs the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/backend/GLAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both name GLAdapter itself, which lets the base tell
		/// this class apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GLAdapter); }
		}

		/// <summary>
		/// Wraps an existing Java GLAdapter reference; transfer says how ownership of javaReference
		/// passes to this instance.
		/// </summary>
		protected GLAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='GLAdapter']/constructor[@name='GLAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public GLAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this instance, the constructor creates nothing
			// more.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own matching type, so creation goes by
			// GetType() and the "()V" signature rather than the cached GLAdapter constructor ID.
			if (GetType () != typeof (GLAdapter)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and construction are split. The handle is bound to this instance before
			// FinishCreateInstance runs the Java constructor, so calls made back during that
			// constructor reach this managed object.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_init_Lorg_jalmerel_backend_GL_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.backend']/class[@name='GLAdapter']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.GL']]"
		[Register ("init", "(Lorg/jalmerel/backend/GL;)V", "")]
		public static unsafe void Init (global::Org.Jalmerel.Backend.IGL gl20)
		{
			if (id_init_Lorg_jalmerel_backend_GL_ == IntPtr.Zero)
				id_init_Lorg_jalmerel_backend_GL_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Lorg/jalmerel/backend/GL;)V");
			// JValue takes gl20's Java handle. The GC.KeepAlive afterwards keeps the wrapper, and
			// so that handle, alive until the static call returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (gl20);
			JNIEnv.CallStaticVoidMethod (class_ref, id_init_Lorg_jalmerel_backend_GL_, __args);
			GC.KeepAlive (gl20);
		}

	}
}
