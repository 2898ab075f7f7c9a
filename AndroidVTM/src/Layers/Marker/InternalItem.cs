/*
 * Exposes the fields of the Java class InternalItem as .NET properties. Each property reads or
 * writes the Java field directly through JNI, so no managed copy of the data exists. Each field ID
 * is looked up on first access and cached in a static, so the lookup happens once per field. The
 * class handle is found once and kept in java_class_handle. The nested Clustered type binds a Java
 * subclass and only supplies its own class lookup and a wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Jalmerel.Layers.Marker;

namespace Org.Jalmerel.Layers.Marker {
	[global::Android.Runtime.Register ("org/jalmerel/layers/marker/InternalItem", DoNotGenerateAcw=true)]
	public class InternalItem : global::Java.Lang.Object {
		/// <summary>
		/// Field IDs stay valid while the class is loaded, so one lookup serves every instance.
		/// </summary>
		static IntPtr changes_jfieldId;

		[global::Android.Runtime.Register ("changes")]
		public bool Changes {
			get {
				if (changes_jfieldId == IntPtr.Zero)
					changes_jfieldId = JNIEnv.GetFieldID (class_ref, "changes", "Z");
				return JNIEnv.GetBooleanField (Handle, changes_jfieldId);
			}
			set {
				if (changes_jfieldId == IntPtr.Zero)
					changes_jfieldId = JNIEnv.GetFieldID (class_ref, "changes", "Z");
				// The SetField overload is chosen by the C# type of value, which must match the
				// field's JNI signature.
				JNIEnv.SetField (Handle, changes_jfieldId, value);
			}
		}

		static IntPtr dy_jfieldId;

		[global::Android.Runtime.Register ("dy")]
		public float Dy {
			get {
				if (dy_jfieldId == IntPtr.Zero)
					dy_jfieldId = JNIEnv.GetFieldID (class_ref, "dy", "F");
				return JNIEnv.GetFloatField (Handle, dy_jfieldId);
			}
			set {
				if (dy_jfieldId == IntPtr.Zero)
					dy_jfieldId = JNIEnv.GetFieldID (class_ref, "dy", "F");
				JNIEnv.SetField (Handle, dy_jfieldId, value);
			}
		}

		static IntPtr item_jfieldId;

		[global::Android.Runtime.Register ("item")]
		public global::Org.Jalmerel.Layers.Marker.IMarkerInterface Item {
			get {
				if (item_jfieldId == IntPtr.Zero)
					item_jfieldId = JNIEnv.GetFieldID (class_ref, "item", "Lorg/jalmerel/layers/marker/MarkerInterface;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, item_jfieldId);
				// GetObjectField yields a local reference that the returned wrapper takes over
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.IMarkerInterface> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (item_jfieldId == IntPtr.Zero)
					item_jfieldId = JNIEnv.GetFieldID (class_ref, "item", "Lorg/jalmerel/layers/marker/MarkerInterface;");
				// A fresh local reference is made only for the duration of the store. Once stored,
				// the Java field keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, item_jfieldId, native_value);
				} finally {
					// Deleting in finally frees the local reference even if SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr px_jfieldId;

		[global::Android.Runtime.Register ("px")]
		public double Px {
			get {
				if (px_jfieldId == IntPtr.Zero)
					px_jfieldId = JNIEnv.GetFieldID (class_ref, "px", "D");
				return JNIEnv.GetDoubleField (Handle, px_jfieldId);
			}
			set {
				if (px_jfieldId == IntPtr.Zero)
					px_jfieldId = JNIEnv.GetFieldID (class_ref, "px", "D");
				JNIEnv.SetField (Handle, px_jfieldId, value);
			}
		}

		static IntPtr py_jfieldId;

		[global::Android.Runtime.Register ("py")]
		public double Py {
			get {
				if (py_jfieldId == IntPtr.Zero)
					py_jfieldId = JNIEnv.GetFieldID (class_ref, "py", "D");
				return JNIEnv.GetDoubleField (Handle, py_jfieldId);
			}
			set {
				if (py_jfieldId == IntPtr.Zero)
					py_jfieldId = JNIEnv.GetFieldID (class_ref, "py", "D");
				JNIEnv.SetField (Handle, py_jfieldId, value);
			}
		}

		static IntPtr visible_jfieldId;

		[global::Android.Runtime.Register ("visible")]
		public bool Visible {
			get {
				if (visible_jfieldId == IntPtr.Zero)
					visible_jfieldId = JNIEnv.GetFieldID (class_ref, "visible", "Z");
				return JNIEnv.GetBooleanField (Handle, visible_jfieldId);
			}
			set {
				if (visible_jfieldId == IntPtr.Zero)
					visible_jfieldId = JNIEnv.GetFieldID (class_ref, "visible", "Z");
				JNIEnv.SetField (Handle, visible_jfieldId, value);
			}
		}

		static IntPtr x_jfieldId;

		[global::Android.Runtime.Register ("x")]
		public float X {
			get {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "F");
				return JNIEnv.GetFloatField (Handle, x_jfieldId);
			}
			set {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "F");
				JNIEnv.SetField (Handle, x_jfieldId, value);
			}
		}

		static IntPtr y_jfieldId;

		[global::Android.Runtime.Register ("y")]
		public float Y {
			get {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
				return JNIEnv.GetFloatField (Handle, y_jfieldId);
			}
			set {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
				JNIEnv.SetField (Handle, y_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref overload fills java_class_handle on the first call and returns the
				// cached handle on every later call.
				return JNIEnv.FindClass ("org/jalmerel/layers/marker/InternalItem", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tell the binding base class which Java class and .NET type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InternalItem); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the given reference.
		/// </summary>
		protected InternalItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='InternalItem']/constructor[@name='InternalItem' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public InternalItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, there is no Java object left to create.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A .NET subclass needs a Java object of its own matching type, so creation goes
				// by the runtime type rather than the InternalItem constructor ID.
				if (GetType () != typeof (InternalItem)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and the constructor call are split into two steps, so the handle
					// is attached before the Java constructor runs.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("org/jalmerel/layers/marker/InternalItem$Clustered", DoNotGenerateAcw=true)]
		public class Clustered : global::Org.Jalmerel.Layers.Marker.InternalItem {
			/// <summary>
			/// The new members hide the base statics so Clustered resolves and caches its own
			/// nested Java class, whose name uses '$'.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/layers/marker/InternalItem$Clustered", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Clustered); }
			}

			/// <summary>
			/// Clustered has only this wrapping constructor, so instances come from handles Java
			/// hands over.
			/// </summary>
			protected Clustered (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
