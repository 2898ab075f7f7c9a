/*
 * Exposes a Java marker renderer class to managed code through JNI. Each protected property reads
 * or writes one Java instance field, the constructor creates the backing Java object, and
 * Populate, Sort and Update forward to Java methods. Field and method IDs are looked up on first
 * use and cached in static fields, all resolved against class_ref. Java calls back into managed
 * overrides of Populate and Update through the n_ handlers. ThresholdType and ThresholdClass
 * choose between virtual dispatch and a direct call to this class's Java implementation, so a
 * subclass override that calls its base does not loop back into itself.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Marker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='MarkerRenderer']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/marker/MarkerRenderer", DoNotGenerateAcw=true)]
	public class MarkerRenderer : global::Org.Jalmerel.Renderer.BucketRenderer {
		/// <summary>
		/// Cached JNI field ID for the Java mBox field; zero means it has not been looked up yet,
		/// and the first getter or setter call fills it.
		/// </summary>
		static IntPtr mBox_jfieldId;

		[Register ("mBox")]
		protected global::System.Collections.Generic.IList<float> MBox {
			get {
				if (mBox_jfieldId == IntPtr.Zero)
					mBox_jfieldId = JNIEnv.GetFieldID (class_ref, "mBox", "[F");
				try {
					// The "[F" signature is a Java float[]; TransferLocalRef hands the local
					// reference returned by GetObjectField to the wrapper, so this getter does not
					// delete it.
					return global::Android.Runtime.JavaArray<float>.FromJniHandle (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mBox_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (mBox_jfieldId == IntPtr.Zero)
					mBox_jfieldId = JNIEnv.GetFieldID (class_ref, "mBox", "[F");
				// A new local Java array is built from the list, and the finally block deletes it
				// after SetField, so each assignment releases its local reference even if SetField
				// throws.
				IntPtr native_value = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mBox_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mDefaultMarker, resolved lazily by whichever accessor runs first,
		/// like the other _jfieldId fields.
		/// </summary>
		static IntPtr mDefaultMarker_jfieldId;

		[Register ("mDefaultMarker")]
		protected global::Org.Jalmerel.Layers.Marker.MarkerSymbol MDefaultMarker {
			get {
				if (mDefaultMarker_jfieldId == IntPtr.Zero)
					mDefaultMarker_jfieldId = JNIEnv.GetFieldID (class_ref, "mDefaultMarker", "Lorg/jalmerel/layers/marker/MarkerSymbol;");
				try {
					// GetObject turns the raw field handle into the managed MarkerSymbol wrapper
					// and takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.MarkerSymbol> (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mDefaultMarker_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (mDefaultMarker_jfieldId == IntPtr.Zero)
					mDefaultMarker_jfieldId = JNIEnv.GetFieldID (class_ref, "mDefaultMarker", "Lorg/jalmerel/layers/marker/MarkerSymbol;");
				// The local handle for the wrapper is deleted in the finally block after the field
				// is stored, because the Java field keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mDefaultMarker_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mItems, a Java array of InternalItem objects.
		/// </summary>
		static IntPtr mItems_jfieldId;

		[Register ("mItems")]
		protected global::System.Collections.Generic.IList<global::Org.Jalmerel.Layers.Marker.InternalItem> MItems {
			get {
				if (mItems_jfieldId == IntPtr.Zero)
					mItems_jfieldId = JNIEnv.GetFieldID (class_ref, "mItems", "[Lorg/jalmerel/layers/marker/InternalItem;");
				try {
					// Each get builds a fresh managed list from the Java array.
					return global::Android.Runtime.JavaArray<global::Org.Jalmerel.Layers.Marker.InternalItem>.FromJniHandle (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mItems_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (mItems_jfieldId == IntPtr.Zero)
					mItems_jfieldId = JNIEnv.GetFieldID (class_ref, "mItems", "[Lorg/jalmerel/layers/marker/InternalItem;");
				// The list is copied into a new local Java array before it is stored in the field.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Jalmerel.Layers.Marker.InternalItem>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mItems_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mMapPoint.
		/// </summary>
		static IntPtr mMapPoint_jfieldId;

		[Register ("mMapPoint")]
		protected global::Org.Jalmerel.Core.Point MMapPoint {
			get {
				if (mMapPoint_jfieldId == IntPtr.Zero)
					mMapPoint_jfieldId = JNIEnv.GetFieldID (class_ref, "mMapPoint", "Lorg/jalmerel/core/Point;");
				try {
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mMapPoint_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (mMapPoint_jfieldId == IntPtr.Zero)
					mMapPoint_jfieldId = JNIEnv.GetFieldID (class_ref, "mMapPoint", "Lorg/jalmerel/core/Point;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mMapPoint_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mMarkerLayer.
		/// </summary>
		static IntPtr mMarkerLayer_jfieldId;

		[Register ("mMarkerLayer")]
		protected global::Org.Jalmerel.Layers.Marker.MarkerLayer MMarkerLayer {
			get {
				if (mMarkerLayer_jfieldId == IntPtr.Zero)
					mMarkerLayer_jfieldId = JNIEnv.GetFieldID (class_ref, "mMarkerLayer", "Lorg/jalmerel/layers/marker/MarkerLayer;");
				try {
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.MarkerLayer> (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mMarkerLayer_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (mMarkerLayer_jfieldId == IntPtr.Zero)
					mMarkerLayer_jfieldId = JNIEnv.GetFieldID (class_ref, "mMarkerLayer", "Lorg/jalmerel/layers/marker/MarkerLayer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mMarkerLayer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mSymbolLayer, whose Java type is SymbolBucket.
		/// </summary>
		static IntPtr mSymbolLayer_jfieldId;

		[Register ("mSymbolLayer")]
		protected global::Org.Jalmerel.Renderer.Bucket.SymbolBucket MSymbolLayer {
			get {
				if (mSymbolLayer_jfieldId == IntPtr.Zero)
					mSymbolLayer_jfieldId = JNIEnv.GetFieldID (class_ref, "mSymbolLayer", "Lorg/jalmerel/renderer/bucket/SymbolBucket;");
				try {
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.SymbolBucket> (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mSymbolLayer_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (mSymbolLayer_jfieldId == IntPtr.Zero)
					mSymbolLayer_jfieldId = JNIEnv.GetFieldID (class_ref, "mSymbolLayer", "Lorg/jalmerel/renderer/bucket/SymbolBucket;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mSymbolLayer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mUpdate, whose "Z" signature is a Java boolean.
		/// </summary>
		static IntPtr mUpdate_jfieldId;

		[Register ("mUpdate")]
		protected bool MUpdate {
			get {
				if (mUpdate_jfieldId == IntPtr.Zero)
					mUpdate_jfieldId = JNIEnv.GetFieldID (class_ref, "mUpdate", "Z");
				try {
					// A boolean field is a primitive value, so no local reference is created and
					// neither accessor needs cleanup.
					return JNIEnv.GetBooleanField (((global::Java.Lang.Object) this).Handle, mUpdate_jfieldId);
				} finally {
				}
			}
			set {
				if (mUpdate_jfieldId == IntPtr.Zero)
					mUpdate_jfieldId = JNIEnv.GetFieldID (class_ref, "mUpdate", "Z");
				JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mUpdate_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the Java class reference that FindClass fills through the ref argument, so the
		/// class is looked up only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/marker/MarkerRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that non-virtual calls target when a managed subclass calls Populate or
		/// Update.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with the runtime type to tell whether this instance is exactly MarkerRenderer
		/// or a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerRenderer); }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating a new Java object.
		/// </summary>
		protected MarkerRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_jalmerel_layers_marker_MarkerLayer_Lorg_jalmerel_layers_marker_MarkerSymbol_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='MarkerRenderer']/constructor[@name='MarkerRenderer' and count(parameter)=2 and parameter[1][@type='org.jalmerel.layers.marker.MarkerLayer'] and parameter[2][@type='org.jalmerel.layers.marker.MarkerSymbol']]"
		[Register (".ctor", "(Lorg/jalmerel/layers/marker/MarkerLayer;Lorg/jalmerel/layers/marker/MarkerSymbol;)V", "")]
		public unsafe MarkerRenderer (global::Org.Jalmerel.Layers.Marker.MarkerLayer markerLayer, global::Org.Jalmerel.Layers.Marker.MarkerSymbol defaultSymbol) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached when this wrapper was made for an existing Java object,
			// so no second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both constructor arguments are packed into stack-allocated JNI values that the Java
			// constructor receives.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (markerLayer);
			__args [1] = new JValue (defaultSymbol);
			// For a managed subclass, the Java object is created from the runtime type with this
			// constructor signature, so the Java class that matches the subclass is instantiated.
			if (((object) this).GetType () != typeof (MarkerRenderer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lorg/jalmerel/layers/marker/MarkerLayer;Lorg/jalmerel/layers/marker/MarkerSymbol;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lorg/jalmerel/layers/marker/MarkerLayer;Lorg/jalmerel/layers/marker/MarkerSymbol;)V", __args);
				return;
			}

			// For exactly MarkerRenderer, the cached constructor ID on class_ref is used, and it
			// is looked up on first use.
			if (id_ctor_Lorg_jalmerel_layers_marker_MarkerLayer_Lorg_jalmerel_layers_marker_MarkerSymbol_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_layers_marker_MarkerLayer_Lorg_jalmerel_layers_marker_MarkerSymbol_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/layers/marker/MarkerLayer;Lorg/jalmerel/layers/marker/MarkerSymbol;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_layers_marker_MarkerLayer_Lorg_jalmerel_layers_marker_MarkerSymbol_, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lorg_jalmerel_layers_marker_MarkerLayer_Lorg_jalmerel_layers_marker_MarkerSymbol_, __args);
			// Keeps both arguments alive until the Java constructor has finished with the handles
			// stored in __args.
			GC.KeepAlive (markerLayer);
			GC.KeepAlive (defaultSymbol);
		}

		/// <summary>
		/// Cached method ID for the Java populate(int) method.
		/// </summary>
		static IntPtr id_populate_I;
		/// <summary>
		/// Delegate through which Java reaches a managed Populate override; it is created once.
		/// </summary>
		static Delegate cb_populate_I;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of Populate's Register attribute, this returns the callback
		/// bound to the Java method.
		/// </summary>
		static Delegate GetPopulate_IHandler ()
		{
			if (cb_populate_I == null)
				cb_populate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Populate_I);
			return cb_populate_I;
		}

		/// <summary>
		/// Entry point from Java; DoNotTransfer leaves the caller's this reference untouched, and
		/// the call goes to the virtual Populate so a managed override runs.
		/// </summary>
		static void n_Populate_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::Org.Jalmerel.Layers.Marker.MarkerRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.MarkerRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Populate (size);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='MarkerRenderer']/method[@name='populate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("populate", "(I)V", "GetPopulate_IHandler")]
		protected virtual unsafe void Populate (int size)
		{
			// Method ID looked up once and reused for the virtual call.
			if (id_populate_I == IntPtr.Zero)
				id_populate_I = JNIEnv.GetMethodID (class_ref, "populate", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (size);
			// When the runtime type is MarkerRenderer the call dispatches virtually; otherwise it
			// calls the Java implementation on ThresholdClass directly.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_populate_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "populate", "(I)V"), __args);
		}

		/// <summary>
		/// Cached static method ID for sort(InternalItem[], int, int).
		/// </summary>
		static IntPtr id_sort_arrayLorg_jalmerel_layers_marker_InternalItem_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='MarkerRenderer']/method[@name='sort' and count(parameter)=3 and parameter[1][@type='org.jalmerel.layers.marker.InternalItem[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("sort", "([Lorg/jalmerel/layers/marker/InternalItem;II)V", "")]
		public static unsafe void Sort (global::Org.Jalmerel.Layers.Marker.InternalItem[] a, int lo, int hi)
		{
			if (id_sort_arrayLorg_jalmerel_layers_marker_InternalItem_II == IntPtr.Zero)
				id_sort_arrayLorg_jalmerel_layers_marker_InternalItem_II = JNIEnv.GetStaticMethodID (class_ref, "sort", "([Lorg/jalmerel/layers/marker/InternalItem;II)V");
			// The managed array is copied into a new Java array, because the Java method works on
			// its own array.
			IntPtr native_a = JNIEnv.NewArray (a);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_a);
				__args [1] = new JValue (lo);
				__args [2] = new JValue (hi);
				// The call is static, so no instance handle is passed; lo and hi go to Java
				// unchanged.
				JNIEnv.CallStaticVoidMethod (class_ref, id_sort_arrayLorg_jalmerel_layers_marker_InternalItem_II, __args);
			} finally {
				// Copying back makes any reordering done by the Java sort visible in the caller's
				// array a; the copy and the delete run only when a is non-null.
				if (a != null) {
					JNIEnv.CopyArray (native_a, a);
					JNIEnv.DeleteLocalRef (native_a);
				}
				// Keeps a alive until the copy back has finished.
				GC.KeepAlive (a);
			}
		}

		/// <summary>
		/// Cached method ID for the Java update() method.
		/// </summary>
		static IntPtr id_update;
		/// <summary>
		/// Delegate through which Java reaches a managed Update override; it is created once.
		/// </summary>
		static Delegate cb_update;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of Update's Register attribute, this returns the callback
		/// bound to the Java method.
		/// </summary>
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		/// <summary>
		/// Entry point from Java that wraps the Java this reference without taking ownership and
		/// calls the virtual Update.
		/// </summary>
		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Marker.MarkerRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.MarkerRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='MarkerRenderer']/method[@name='update' and count(parameter)=0]"
		[Register ("update", "()V", "GetUpdateHandler")]
		public virtual void Update ()
		{
			// Method ID looked up once for the virtual path; the non-virtual path looks its ID up
			// on ThresholdClass at each call.
			if (id_update == IntPtr.Zero)
				id_update = JNIEnv.GetMethodID (class_ref, "update", "()V");
			// A subclass calling base.Update reaches the else branch, which runs the Java update
			// of this class instead of dispatching back to the override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_update);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "()V"));
		}

	}
}
