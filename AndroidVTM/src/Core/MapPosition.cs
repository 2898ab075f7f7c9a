// Binding of the Java type org.jalmerel.core.MapPosition (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Core {

	[global::Android.Runtime.Register ("org/jalmerel/core/MapPosition", DoNotGenerateAcw=true)]
	public partial class MapPosition : global::Java.Lang.Object {

		/// <summary>
		/// Only getters are bound, so a MapPosition cannot be changed from C# through this type.
		/// </summary>
		static IntPtr id_getGeoPoint;
		public unsafe global::Org.Jalmerel.Core.GeoPoint GeoPoint {
			[Register ("getGeoPoint", "()Lorg/jalmerel/core/GeoPoint;", "")]
			get {
				if (id_getGeoPoint == IntPtr.Zero)
					id_getGeoPoint = JNIEnv.GetMethodID (class_ref, "getGeoPoint", "()Lorg/jalmerel/core/GeoPoint;");
				// Each read crosses JNI and wraps the returned object. TransferLocalRef hands the
				// local reference to that wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getGeoPoint), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getZoom;
		public unsafe double Zoom {
			[Register ("getZoom", "()D", "")]
			get {
				if (id_getZoom == IntPtr.Zero)
					id_getZoom = JNIEnv.GetMethodID (class_ref, "getZoom", "()D");
				// "D" is the JNI signature for double. If the Java method's return type differed,
				// the GetMethodID lookup would fail.
				return JNIEnv.CallDoubleMethod (((global::Java.Lang.Object) this).Handle, id_getZoom);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/core/MapPosition", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapPosition); }
		}

		protected MapPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
