/*
 * Binds a Java hairline bucket to C# through JNI: each instance holds a handle to a Java peer and
 * forwards field access and calls to it. Field, method and constructor IDs are looked up on first
 * use and cached in statics, with IntPtr.Zero meaning not yet resolved. AddLine calls into Java,
 * and the handler named in its Register attribute lets Java calls reach a managed override through
 * n_AddLine.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer.Bucket {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='HairLineBucket']"
	[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/HairLineBucket", DoNotGenerateAcw=true)]
	public partial class HairLineBucket : global::Org.Jalmerel.Renderer.Bucket.RenderBucket {

		static IntPtr line_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='HairLineBucket']/field[@name='line']"
		[Register ("line")]
		public global::Org.Jalmerel.Theme.Styles.LineStyle Line {
			get {
				if (line_jfieldId == IntPtr.Zero)
					line_jfieldId = JNIEnv.GetFieldID (class_ref, "line", "Lorg/jalmerel/theme/styles/LineStyle;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to the
				// wrapper so it is released rather than left in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle> (JNIEnv.GetObjectField (Handle, line_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (line_jfieldId == IntPtr.Zero)
					line_jfieldId = JNIEnv.GetFieldID (class_ref, "line", "Lorg/jalmerel/theme/styles/LineStyle;");
				// This local reference exists only for SetField; the finally block deletes it even
				// if SetField throws, while the Java field keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, line_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// new hides RenderBucket's members of the same name so this class resolves its own Java
		/// class, which FindClass caches in java_class_handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/HairLineBucket", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (HairLineBucket); }
		}
		protected HairLineBucket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='HairLineBucket']/constructor[@name='HairLineBucket' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public HairLineBucket (int level) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a nonzero Handle here means a Java peer is
			// already attached and a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			JValue[] __args = new JValue [1];
			__args [0] = new JValue (level);

			// A managed subclass gets a Java instance of its own type so Java calls can reach its
			// overrides; otherwise the cached <init>(I)V is used, so new HairLineBucket(3) passes
			// the int 3 to the Java constructor.
			if (GetType () != typeof (HairLineBucket)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		static Delegate cb_addLine_Lorg_jalmerel_core_GeometryBuffer_;
#pragma warning disable 0169
		static Delegate GetAddLine_Lorg_jalmerel_core_GeometryBuffer_Handler ()
		{
			if (cb_addLine_Lorg_jalmerel_core_GeometryBuffer_ == null)
				cb_addLine_Lorg_jalmerel_core_GeometryBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLine_Lorg_jalmerel_core_GeometryBuffer_);
			return cb_addLine_Lorg_jalmerel_core_GeometryBuffer_;
		}

		static void n_AddLine_Lorg_jalmerel_core_GeometryBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geom)
		{
			// Java owns these references for the duration of the callback, so DoNotTransfer keeps
			// the wrappers from deleting them.
			HairLineBucket __this = global::Java.Lang.Object.GetObject<HairLineBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeometryBuffer geom = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeometryBuffer> (native_geom, JniHandleOwnership.DoNotTransfer);
			__this.AddLine (geom);
		}
#pragma warning restore 0169

		static IntPtr id_addLine_Lorg_jalmerel_core_GeometryBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='HairLineBucket']/method[@name='addLine' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.GeometryBuffer']]"
		[Register ("addLine", "(Lorg/jalmerel/core/GeometryBuffer;)V", "GetAddLine_Lorg_jalmerel_core_GeometryBuffer_Handler")]
		public virtual unsafe void AddLine (global::Org.Jalmerel.Core.GeometryBuffer geom)
		{
			if (id_addLine_Lorg_jalmerel_core_GeometryBuffer_ == IntPtr.Zero)
				id_addLine_Lorg_jalmerel_core_GeometryBuffer_ = JNIEnv.GetMethodID (class_ref, "addLine", "(Lorg/jalmerel/core/GeometryBuffer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (geom);
			// For a managed subclass the call is non-virtual, because a virtual call on its peer
			// would come back through n_AddLine to the managed override and loop if that override
			// calls base.AddLine.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addLine_Lorg_jalmerel_core_GeometryBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLine", "(Lorg/jalmerel/core/GeometryBuffer;)V"), __args);
			// Keeps geom reachable until Java returns, so its handle stays valid during the call.
			GC.KeepAlive (geom);
		}

	}
}
