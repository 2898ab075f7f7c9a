/*
 * Wraps the Java GroupLayer for C#: the constructor creates the Java object for a map, and the
 * Layers property reads or replaces that object's layers field directly through JNI field access
 * instead of through a Java method. The class handle and the field ID are cached in static fields
 * on first use and shared by all instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jalmerel.Layers
{
	/// <summary>
	/// <para>A group of other Layers. Typically used as a helper class. See
	/// GenericLayer for further details.</para>
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/layers/GroupLayer", DoNotGenerateAcw=true)]
	public partial class GroupLayer : global::Org.Jalmerel.Layers.Layer {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='GroupLayer']"
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Caches the Java class on its first lookup; the constructor and the field lookup both use
		/// it.
		/// </summary>
		internal static IntPtr class_ref
		{
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/GroupLayer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GroupLayer); }
		}

		protected GroupLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_jalmerel_map_Map_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='GroupLayer']/constructor[@name='GroupLayer' and count(parameter)=1 and parameter[1][@type='org.jalmerel.map.Map']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
		public unsafe GroupLayer (global::Org.Jalmerel.Map.Map map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached when this peer belongs to a Java object that was
			// created first, so no second object is built.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (map);
			// A C# subclass is created through its own Java class, found from the managed type, so
			// its overrides can be called from Java.
			if (GetType () != typeof (GroupLayer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args);
			// Keeps map reachable until the Java constructor has used its handle.
			global::System.GC.KeepAlive (map);
		}

		/// <summary>
		/// Field ID of the Java layers field; the getter and the setter both check it, so whichever
		/// runs first looks it up.
		/// </summary>
		static IntPtr layers_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='GroupLayer']/field[@name='layers']"
		[Register ("layers")]
		public global::System.Collections.IList Layers {
			get {
				if (layers_jfieldId == IntPtr.Zero)
					layers_jfieldId = JNIEnv.GetFieldID (class_ref, "layers", "Ljava/util/List;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to the
				// list wrapper so the reference is released through that wrapper.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, layers_jfieldId), JniHandleOwnership.TransferLocalRef);			}
			set {
				if (layers_jfieldId == IntPtr.Zero)
					layers_jfieldId = JNIEnv.GetFieldID (class_ref, "layers", "Ljava/util/List;");
				// The setter's local reference is deleted in the finally block because SetField
				// keeps its own reference in the Java field; this holds even when SetField throws.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, layers_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
