// Binding of the Java type org.jalmerel.layers.marker.MarkerItem (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Marker {

	[global::Android.Runtime.Register ("org/jalmerel/layers/marker/MarkerItem", DoNotGenerateAcw=true)]
	public partial class MarkerItem : global::Java.Lang.Object, global::Org.Jalmerel.Layers.Marker.IMarkerInterface {

		/// <summary>
		/// The constructor creates two temporary Java strings and passes geoPoint by its handle.
		/// All of these are released or kept alive in finally.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Lorg_jalmerel_core_GeoPoint_;
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lorg/jalmerel/core/GeoPoint;)V", "")]
		public unsafe MarkerItem (string title, string description, global::Org.Jalmerel.Core.GeoPoint geoPoint) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Lorg/jalmerel/core/GeoPoint;)V";
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become new Java strings held as local references owned by this
			// constructor.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_title);
				__args [1] = new JValue (native_description);
				__args [2] = new JValue (geoPoint);
				// A managed subclass is created through its own Java class rather than MarkerItem.
				if (((object) this).GetType () != typeof (MarkerItem)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Lorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Lorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Lorg/jalmerel/core/GeoPoint;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Lorg_jalmerel_core_GeoPoint_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Lorg_jalmerel_core_GeoPoint_, __args);
			} finally {
				// Freed in finally, so the local references are released even if the Java
				// constructor throws.
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_description);
				// Keeps the geoPoint wrapper reachable until the native constructor has read its
				// handle.
				GC.KeepAlive (geoPoint);
			}
		}

		/// <summary>
		/// description is read and written as a Java field directly, so no Java getter or setter
		/// logic runs.
		/// </summary>
		static IntPtr description_jfieldId;

		[Register ("description")]
		public string Description {
			get {
				if (description_jfieldId == IntPtr.Zero)
					description_jfieldId = JNIEnv.GetFieldID (class_ref, "description", "Ljava/lang/String;");
				// GetString converts the returned local reference into a .NET string and frees
				// that reference.
				return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, description_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (description_jfieldId == IntPtr.Zero)
					description_jfieldId = JNIEnv.GetFieldID (class_ref, "description", "Ljava/lang/String;");
				// A temporary Java string is created for the write. Once SetField stores it, the
				// field refers to the string on its own, so the local reference can be deleted.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, description_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// geoPoint is also accessed as a raw Java field, separate from the getPoint method used by
		/// Point below.
		/// </summary>
		static IntPtr geoPoint_jfieldId;

		[Register ("geoPoint")]
		public global::Org.Jalmerel.Core.GeoPoint GeoPoint {
			get {
				if (geoPoint_jfieldId == IntPtr.Zero)
					geoPoint_jfieldId = JNIEnv.GetFieldID (class_ref, "geoPoint", "Lorg/jalmerel/core/GeoPoint;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, geoPoint_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (geoPoint_jfieldId == IntPtr.Zero)
					geoPoint_jfieldId = JNIEnv.GetFieldID (class_ref, "geoPoint", "Lorg/jalmerel/core/GeoPoint;");
				// ToLocalJniHandle makes a new local reference to value's Java object. It is
				// deleted after the field holds the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, geoPoint_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getMarker;
		static IntPtr id_setMarker_Lorg_jalmerel_layers_marker_MarkerSymbol_;
		/// <summary>
		/// Marker uses Java getter and setter methods rather than field access, so any logic in
		/// those Java methods runs.
		/// </summary>
		public unsafe global::Org.Jalmerel.Layers.Marker.MarkerSymbol Marker {
			[Register ("getMarker", "()Lorg/jalmerel/layers/marker/MarkerSymbol;", "")]
			get {
				if (id_getMarker == IntPtr.Zero)
					id_getMarker = JNIEnv.GetMethodID (class_ref, "getMarker", "()Lorg/jalmerel/layers/marker/MarkerSymbol;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.MarkerSymbol> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMarker), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMarker", "(Lorg/jalmerel/layers/marker/MarkerSymbol;)V", "")]
			set {
				if (id_setMarker_Lorg_jalmerel_layers_marker_MarkerSymbol_ == IntPtr.Zero)
					id_setMarker_Lorg_jalmerel_layers_marker_MarkerSymbol_ = JNIEnv.GetMethodID (class_ref, "setMarker", "(Lorg/jalmerel/layers/marker/MarkerSymbol;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMarker_Lorg_jalmerel_layers_marker_MarkerSymbol_, __args);
				} finally {
					// Keeps the symbol wrapper reachable until setMarker has read its handle.
					GC.KeepAlive (value);
				}
			}
		}

		static IntPtr id_getPoint;
		/// <summary>
		/// Unlike GeoPoint above, this reads through the Java getPoint method, so a Java override
		/// of getPoint decides the result.
		/// </summary>
		public unsafe global::Org.Jalmerel.Core.GeoPoint Point {
			[Register ("getPoint", "()Lorg/jalmerel/core/GeoPoint;", "")]
			get {
				if (id_getPoint == IntPtr.Zero)
					id_getPoint = JNIEnv.GetMethodID (class_ref, "getPoint", "()Lorg/jalmerel/core/GeoPoint;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPoint), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The class reference is looked up once and shared by all field and method ID lookups in
		/// this type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/layers/marker/MarkerItem", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerItem); }
		}

		protected MarkerItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
