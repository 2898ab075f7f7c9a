/*
 * Exposes the Java HexagonDrawable class to managed code as a JtsDrawable subclass. Its two
 * constructors pass a center point and a radius to the matching Java constructor. The longer form
 * also passes a rotation and a Style. Each constructor creates either the bound Java class
 * directly or, for a managed subclass, that subclass's own Java type. The class reference and
 * constructor IDs are looked up on first use and cached in static fields.
 */
using System;
using Android.Runtime;
using Org.Jalmerel.Core;
using Org.Jalmerel.Utils.Geom;

namespace Org.Jalmerel.Layers.Vector.Geometries {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='HexagonDrawable']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/vector/geometries/HexagonDrawable", DoNotGenerateAcw=true)]
	public class HexagonDrawable : global::Org.Jalmerel.Layers.Vector.Geometries.JtsDrawable {
		/// <summary>
		/// Cached global reference to the Java class, filled in on the first class_ref access and
		/// shared by every member here.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/vector/geometries/HexagonDrawable", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HexagonDrawable); }
		}

		/// <summary>
		/// Wraps an existing Java HexagonDrawable for the runtime instead of creating a new one.
		/// </summary>
		protected HexagonDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the (GeoPoint, double) constructor, zero until the first direct
		/// construction.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_core_GeoPoint_D;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='HexagonDrawable']/constructor[@name='HexagonDrawable' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.GeoPoint'] and parameter[2][@type='double']]"
		[Register (".ctor", "(Lorg/jalmerel/core/GeoPoint;D)V", "")]
		public unsafe HexagonDrawable (global::Org.Jalmerel.Core.GeoPoint center, double radiusKm) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction is skipped when a peer is being attached to a Java object that already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (center);
			__args [1] = new JValue (radiusKm);
			// Managed subclasses are created through their own Java type by signature. Only a
			// plain HexagonDrawable uses the cached constructor ID below.
			if (GetType () != typeof (HexagonDrawable)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/core/GeoPoint;D)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The two-step create sets this peer's handle before the Java constructor body
				// runs.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/core/GeoPoint;D)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_core_GeoPoint_D == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_core_GeoPoint_D = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/core/GeoPoint;D)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_D, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_D, __args);
			// Keeps center alive until the JNI calls that hold its raw handle are done.
			GC.KeepAlive (center);
		}

		static IntPtr id_ctor_Lorg_jalmerel_core_GeoPoint_DDLorg_jalmerel_layers_vector_geometries_Style_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='HexagonDrawable']/constructor[@name='HexagonDrawable' and count(parameter)=4 and parameter[1][@type='org.jalmerel.core.GeoPoint'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='org.jalmerel.layers.vector.geometries.Style']]"
		[Register (".ctor", "(Lorg/jalmerel/core/GeoPoint;DDLorg/jalmerel/layers/vector/geometries/Style;)V", "")]
		public unsafe HexagonDrawable (global::Org.Jalmerel.Core.GeoPoint center, double radiusKm, double rotationRad, global::Org.Jalmerel.Layers.Vector.Geometries.Style style) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The four values go to Java in declaration order: center, radiusKm, rotationRad,
			// style. The "DD" in the signature is the two doubles in that order.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (center);
			__args [1] = new JValue (radiusKm);
			__args [2] = new JValue (rotationRad);
			__args [3] = new JValue (style);
			if (GetType () != typeof (HexagonDrawable)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/core/GeoPoint;DDLorg/jalmerel/layers/vector/geometries/Style;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/core/GeoPoint;DDLorg/jalmerel/layers/vector/geometries/Style;)V", __args);
				return;
			}

			// The four-argument constructor ID is cached apart from the two-argument one because
			// the signatures differ.
			if (id_ctor_Lorg_jalmerel_core_GeoPoint_DDLorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_core_GeoPoint_DDLorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/core/GeoPoint;DDLorg/jalmerel/layers/vector/geometries/Style;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_DDLorg_jalmerel_layers_vector_geometries_Style_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_core_GeoPoint_DDLorg_jalmerel_layers_vector_geometries_Style_, __args);
			GC.KeepAlive (center);
			// Style is held alive for the same reason as center.
			GC.KeepAlive (style);
		}

	}
}
