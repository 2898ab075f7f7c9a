/*
 * Exposes a Java class to C#: a static float field, and a static method that takes a geometry
 * buffer and returns a point, both reached through JNI. Class, field and method IDs are looked up
 * on first use and kept in static fields. Instances are made by the parameterless constructor, or
 * wrap an existing Java object through the protected handle constructor.
 */
using System;
using Java.Interop;

using Android.Runtime;

namespace Org.Jalmerel.Utils.Geom {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='PolyLabel']"
	[Register ("org/jalmerel/utils/geom/PolyLabel", DoNotGenerateAcw=true)]
	public partial class PolyLabel : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class reference that FindClass resolves on the first read of class_ref; later
		/// reads return it without another lookup.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/utils/geom/PolyLabel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PolyLabel); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference and later releases it.
		/// </summary>
		protected PolyLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr PRECISION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='PolyLabel']/field[@name='PRECISION']"
		[Register ("PRECISION")]
		public static float Precision {
			get {
				// The getter and the setter share PRECISION_jfieldId. It is resolved once with
				// signature F, a Java float, and reused after that.
				if (PRECISION_jfieldId == IntPtr.Zero)
					PRECISION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRECISION", "F");
				try {
					return JNIEnv.GetStaticFloatField (class_ref, PRECISION_jfieldId);
				} finally {
				}
			}
			set {
				if (PRECISION_jfieldId == IntPtr.Zero)
					PRECISION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRECISION", "F");
				try {
					// Writes the static Java field itself, so the new value applies class-wide on
					// the Java side, not just to this wrapper.
					JNIEnv.SetStaticField (class_ref, PRECISION_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='PolyLabel']/constructor[@name='PolyLabel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PolyLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass gets a Java instance of its own registered type so Java can reach it.
			// Only the exact PolyLabel type uses the cached constructor ID below.
			if (GetType () != typeof (PolyLabel)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor;
		static IntPtr id_get_Lorg_jalmerel_core_GeometryBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='PolyLabel']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.GeometryBuffer']]"
		[Register ("get", "(Lorg/jalmerel/core/GeometryBuffer;)Lorg/jalmerel/core/PointF;", "")]
		public static unsafe global::Org.Jalmerel.Core.PointF Get (global::Org.Jalmerel.Core.GeometryBuffer polygon)
		{
			if (id_get_Lorg_jalmerel_core_GeometryBuffer_ == IntPtr.Zero)
				id_get_Lorg_jalmerel_core_GeometryBuffer_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Lorg/jalmerel/core/GeometryBuffer;)Lorg/jalmerel/core/PointF;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (polygon);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// then owns and releases it.
				global::Org.Jalmerel.Core.PointF __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.PointF> (JNIEnv.CallStaticObjectMethod (class_ref, id_get_Lorg_jalmerel_core_GeometryBuffer_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps polygon reachable until the Java call ends, so its handle is not released
				// while Java still reads it.
				GC.KeepAlive (polygon);
			}
		}

	}
}
