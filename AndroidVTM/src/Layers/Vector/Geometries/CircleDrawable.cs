/*
 * Exposes the Java CircleDrawable class to managed code. Each managed instance is a peer that
 * holds a JNI handle to a Java object, and every member here forwards to Java through JNI. Two
 * static properties read and write Java int fields. Three constructors pass a center point and a
 * radius to the matching Java constructor, and optionally a segment count and a Style as well.
 * Every member finds the Java class through class_ref, and field and method IDs are looked up on
 * first use and cached in static fields. Style access and point loading come from the JtsDrawable
 * base.
 */
using System;
using Android.Runtime;
using Org.Jalmerel.Core;
using Org.Jalmerel.Utils.Geom;

namespace Org.Jalmerel.Layers.Vector.Geometries {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='CircleDrawable']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/vector/geometries/CircleDrawable", DoNotGenerateAcw=true)]
	public class CircleDrawable : global::Org.Jalmerel.Layers.Vector.Geometries.JtsDrawable {

		/// <summary>
		/// Cached JNI field ID for HIGH_QUALITY. Zero means it has not been looked up yet, and the
		/// getter and setter share it.
		/// </summary>
		static IntPtr HIGH_QUALITY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='CircleDrawable']/field[@name='HIGH_QUALITY']"
		[Register ("HIGH_QUALITY")]
		public static int HighQuality {
			// The getter reads the Java static field on every access, so a value changed from Java
			// or through the setter shows up at once. Only the field ID is cached on the managed
			// side.
			get {
				if (HIGH_QUALITY_jfieldId == IntPtr.Zero)
					HIGH_QUALITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIGH_QUALITY", "I");
				return JNIEnv.GetStaticIntField (class_ref, HIGH_QUALITY_jfieldId);
			}
			// The setter writes the Java static int itself, so the new value applies to every Java
			// caller of the class, not only to managed code.
			set {
				if (HIGH_QUALITY_jfieldId == IntPtr.Zero)
					HIGH_QUALITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIGH_QUALITY", "I");
				JNIEnv.SetStaticField (class_ref, HIGH_QUALITY_jfieldId, value);
			}
		}

		/// <summary>
		/// Lazy field ID cache for MEDIUM_QUALITY, kept separate from the HIGH_QUALITY cache.
		/// </summary>
		static IntPtr MEDIUM_QUALITY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='CircleDrawable']/field[@name='MEDIUM_QUALITY']"
		[Register ("MEDIUM_QUALITY")]
		public static int MediumQuality {
			// Same read-through pattern as HighQuality. The "I" signature marks the field as a
			// Java int.
			get {
				if (MEDIUM_QUALITY_jfieldId == IntPtr.Zero)
					MEDIUM_QUALITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MEDIUM_QUALITY", "I");
				return JNIEnv.GetStaticIntField (class_ref, MEDIUM_QUALITY_jfieldId);
			}
			set {
				if (MEDIUM_QUALITY_jfieldId == IntPtr.Zero)
					MEDIUM_QUALITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MEDIUM_QUALITY", "I");
				JNIEnv.SetStaticField (class_ref, MEDIUM_QUALITY_jfieldId, value);
			}
		}
		/// <summary>
		/// Global class reference that the first FindClass call fills in and later calls reuse.
		/// Every member here that touches class_ref shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/vector/geometries/CircleDrawable", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed type
		/// this binding stops at. This lets a plain CircleDrawable be told apart from a managed
		/// subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CircleDrawable); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether the wrapper takes over the given reference.
		/// </summary>
		protected CircleDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for (GeoPoint, double), looked up once on the first direct
		/// construction.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_core_GeoPoint_D;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='CircleDrawable']/constructor[@name='CircleDrawable' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.GeoPoint'] and parameter[2][@type='double']]"
		[Register (".ctor", "(Lorg/jalmerel/core/GeoPoint;D)V", "")]
		public unsafe CircleDrawable (global::Org.Jalmerel.Core.GeoPoint center, double radiusKm) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object was created first and only its managed
			// peer is being attached. In that case a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments live on the stack for this call only. Each JValue carries the raw
			// handle of a wrapper, not a reference that keeps the wrapper alive.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (center);
			__args [1] = new JValue (radiusKm);
			// A managed subclass needs its own Java type, so it is created by that type and a
			// signature string rather than by the cached CircleDrawable constructor ID.
			if (GetType () != typeof (CircleDrawable)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/core/GeoPoint;D)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the constructor call are split so that this peer's handle is set
				// before the Java constructor runs. Any call back from that constructor then
				// reaches this object.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/core/GeoPoint;D)V", __args);
				return;
			}

			// Direct CircleDrawable path: look up the (GeoPoint, double) constructor once and
			// reuse it afterwards.
			if (id_ctor_Lorg_jalmerel_core_GeoPoint_D == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_core_GeoPoint_D = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/core/GeoPoint;D)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_D, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_D, __args);
			// Keeps the center wrapper reachable until the JNI calls that used its raw handle have
			// returned.
			GC.KeepAlive (center);
		}

		static IntPtr id_ctor_Lorg_jalmerel_core_GeoPoint_DILorg_jalmerel_layers_vector_geometries_Style_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='CircleDrawable']/constructor[@name='CircleDrawable' and count(parameter)=4 and parameter[1][@type='org.jalmerel.core.GeoPoint'] and parameter[2][@type='double'] and parameter[3][@type='int'] and parameter[4][@type='org.jalmerel.layers.vector.geometries.Style']]"
		[Register (".ctor", "(Lorg/jalmerel/core/GeoPoint;DILorg/jalmerel/layers/vector/geometries/Style;)V", "")]
		public unsafe CircleDrawable (global::Org.Jalmerel.Core.GeoPoint center, double radiusKm, int quadrantSegments, global::Org.Jalmerel.Layers.Vector.Geometries.Style style) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Four-argument form with the same flow as the two-argument one. It adds the int
			// quadrantSegments and a Style, both passed to Java unchanged.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (center);
			__args [1] = new JValue (radiusKm);
			__args [2] = new JValue (quadrantSegments);
			__args [3] = new JValue (style);
			// A subclass is created through its own Java type, which must offer a constructor with
			// this exact four-argument signature.
			if (GetType () != typeof (CircleDrawable)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/core/GeoPoint;DILorg/jalmerel/layers/vector/geometries/Style;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/core/GeoPoint;DILorg/jalmerel/layers/vector/geometries/Style;)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_core_GeoPoint_DILorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_core_GeoPoint_DILorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/core/GeoPoint;DILorg/jalmerel/layers/vector/geometries/Style;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_DILorg_jalmerel_layers_vector_geometries_Style_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_DILorg_jalmerel_layers_vector_geometries_Style_, __args);
			GC.KeepAlive (center);
			// Style is kept alive for the same reason as center, since its handle was passed only
			// as a raw JValue.
			GC.KeepAlive (style);
		}

		static IntPtr id_ctor_Lorg_jalmerel_core_GeoPoint_DLorg_jalmerel_layers_vector_geometries_Style_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='CircleDrawable']/constructor[@name='CircleDrawable' and count(parameter)=3 and parameter[1][@type='org.jalmerel.core.GeoPoint'] and parameter[2][@type='double'] and parameter[3][@type='org.jalmerel.layers.vector.geometries.Style']]"
		[Register (".ctor", "(Lorg/jalmerel/core/GeoPoint;DLorg/jalmerel/layers/vector/geometries/Style;)V", "")]
		public unsafe CircleDrawable (global::Org.Jalmerel.Core.GeoPoint center, double radiusKm, global::Org.Jalmerel.Layers.Vector.Geometries.Style style) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Three-argument form: center, radius and Style, with no segment count passed to Java.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (center);
			__args [1] = new JValue (radiusKm);
			__args [2] = new JValue (style);
			// Subclass path using the signature without the I, which must match a constructor on
			// the subclass's Java type.
			if (GetType () != typeof (CircleDrawable)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/core/GeoPoint;DLorg/jalmerel/layers/vector/geometries/Style;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/core/GeoPoint;DLorg/jalmerel/layers/vector/geometries/Style;)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_core_GeoPoint_DLorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_core_GeoPoint_DLorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/core/GeoPoint;DLorg/jalmerel/layers/vector/geometries/Style;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_DLorg_jalmerel_layers_vector_geometries_Style_, __args),
					JniHandleOwnership.TransferLocalRef);
			// The handle is set before the Java constructor body runs, as in the other two
			// constructors.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_DLorg_jalmerel_layers_vector_geometries_Style_, __args);
			GC.KeepAlive (center);
			GC.KeepAlive (style);
		}

	}
}
