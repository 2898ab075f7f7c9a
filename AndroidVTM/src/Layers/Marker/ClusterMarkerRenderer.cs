/*
 * Exposes a Java map-marker renderer class and its nested style class to C#. Every constructor,
 * field access and method call is forwarded through JNI to the Java class found under the
 * registered name. Each class finds its Java class handle through class_ref on first use and keeps
 * it in java_class_handle. Each member stores its JNI field or method ID in a static field the
 * first time it runs, so later calls skip the lookup. The Java side can call back into a C#
 * override of GetClusterBitmap through the registered handler delegate, while C# calls reach Java
 * through the same cached method ID.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Jalmerel.Layers.Marker {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ClusterMarkerRenderer']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/marker/ClusterMarkerRenderer", DoNotGenerateAcw=true)]
	public partial class ClusterMarkerRenderer : global::Org.Jalmerel.Layers.Marker.MarkerRenderer {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ClusterMarkerRenderer.ClusterStyle']"
		[global::Android.Runtime.Register ("org/jalmerel/layers/marker/ClusterMarkerRenderer$ClusterStyle", DoNotGenerateAcw=true)]
		public partial class ClusterStyle : global::Java.Lang.Object {

			/// <summary>
			/// Holds the JNI class handle once JNIEnv.FindClass has resolved it on the first read
			/// of class_ref; later reads reuse it.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/layers/marker/ClusterMarkerRenderer$ClusterStyle", ref java_class_handle);
				}
			}

			/// <summary>
			/// Tells the runtime which Java class this managed type stands for, so wrappers created
			/// from Java references map to the nested style class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ClusterStyle); }
			}

			/// <summary>
			/// Wraps a Java reference that already exists instead of creating a new Java object;
			/// transfer decides whether this instance takes over that reference.
			/// </summary>
			protected ClusterStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_II;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ClusterMarkerRenderer.ClusterStyle']/constructor[@name='ClusterMarkerRenderer.ClusterStyle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register (".ctor", "(II)V", "")]
			public unsafe ClusterStyle (int fore, int back) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already present when the Java side made the object first and the
				// runtime is wrapping it, so a second Java instance must not be created.
				if (Handle != IntPtr.Zero)
					return;

				// The two ints are packed as JNI values on the stack in the order the (II)V
				// signature expects: fore first, back second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (fore);
				__args [1] = new JValue (back);
				// A managed subclass needs an instance of its own Java class, so creation goes by
				// the runtime type and the signature rather than the cached constructor ID of this
				// exact class.
				if (GetType () != typeof (ClusterStyle)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
					return;
				}

				// The constructor ID is looked up once and reused by every later construction of
				// an exact ClusterStyle.
				if (id_ctor_II == IntPtr.Zero)
					id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
				// StartCreateInstance yields a local reference that SetHandle takes over;
				// FinishCreateInstance then runs the Java constructor on it with the same
				// arguments.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
			}

		}

		/// <summary>
		/// The field ID of the static Java array is resolved on the first get or set, and both
		/// accessors share it.
		/// </summary>
		static IntPtr mClusterBitmaps_jfieldId;

		[Register ("mClusterBitmaps")]
		protected static global::System.Collections.Generic.IList<global::Org.Jalmerel.Backend.Canvas.IBitmap> MClusterBitmaps {
			get {
				if (mClusterBitmaps_jfieldId == IntPtr.Zero)
					mClusterBitmaps_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mClusterBitmaps", "[Lorg/jalmerel/backend/canvas/Bitmap;");
				// Each read fetches the current static array through the field ID and wraps it as
				// a list of bitmaps, handing the returned local reference over to that wrapper.
				return global::Android.Runtime.JavaArray<global::Org.Jalmerel.Backend.Canvas.IBitmap>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, mClusterBitmaps_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mClusterBitmaps_jfieldId == IntPtr.Zero)
					mClusterBitmaps_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mClusterBitmaps", "[Lorg/jalmerel/backend/canvas/Bitmap;");
				// The list becomes a new Java array local reference for the store. The finally
				// block deletes it even when the store throws, so local references do not build
				// up.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Jalmerel.Backend.Canvas.IBitmap>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, mClusterBitmaps_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This instance field ID is found once on the class and then used against this object's
		/// Handle by both the getter and the setter.
		/// </summary>
		static IntPtr mStyleBackground_jfieldId;

		[Register ("mStyleBackground")]
		protected int MStyleBackground {
			get {
				if (mStyleBackground_jfieldId == IntPtr.Zero)
					mStyleBackground_jfieldId = JNIEnv.GetFieldID (class_ref, "mStyleBackground", "I");
				return JNIEnv.GetIntField (Handle, mStyleBackground_jfieldId);
			}
			set {
				if (mStyleBackground_jfieldId == IntPtr.Zero)
					mStyleBackground_jfieldId = JNIEnv.GetFieldID (class_ref, "mStyleBackground", "I");
				JNIEnv.SetField (Handle, mStyleBackground_jfieldId, value);
			}
		}

		/// <summary>
		/// Same caching scheme as the background field: one ID per class, applied to whichever
		/// instance Handle is passed.
		/// </summary>
		static IntPtr mStyleForeground_jfieldId;

		[Register ("mStyleForeground")]
		protected int MStyleForeground {
			get {
				if (mStyleForeground_jfieldId == IntPtr.Zero)
					mStyleForeground_jfieldId = JNIEnv.GetFieldID (class_ref, "mStyleForeground", "I");
				return JNIEnv.GetIntField (Handle, mStyleForeground_jfieldId);
			}
			set {
				if (mStyleForeground_jfieldId == IntPtr.Zero)
					mStyleForeground_jfieldId = JNIEnv.GetFieldID (class_ref, "mStyleForeground", "I");
				JNIEnv.SetField (Handle, mStyleForeground_jfieldId, value);
			}
		}

		/// <summary>
		/// The value is fixed here as a C# const, so reading it does not touch the Java field at
		/// run time.
		/// </summary>
		[Register ("CLUSTER_MAXSIZE")]
		protected const int ClusterMaxsize = 10;

		[Register ("MAP_MARKER_CLUSTER_SIZE_DP")]
		protected const int MapMarkerClusterSizeDp = 64;

		/// <summary>
		/// Hides the base wrapper's class handle, so lookups made in this class resolve the
		/// renderer's own Java class rather than the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/marker/ClusterMarkerRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Members below compare GetType() with ThresholdType: an exact instance calls Java
		/// virtually, while a managed subclass calls this Java class non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClusterMarkerRenderer); }
		}

		/// <summary>
		/// Wraps an existing Java reference; no Java constructor runs on this path.
		/// </summary>
		protected ClusterMarkerRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_jalmerel_layers_marker_MarkerLayer_Lorg_jalmerel_layers_marker_MarkerSymbol_Lorg_jalmerel_layers_marker_ClusterMarkerRenderer_ClusterStyle_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ClusterMarkerRenderer']/constructor[@name='ClusterMarkerRenderer' and count(parameter)=3 and parameter[1][@type='org.jalmerel.layers.marker.MarkerLayer'] and parameter[2][@type='org.jalmerel.layers.marker.MarkerSymbol'] and parameter[3][@type='org.jalmerel.layers.marker.ClusterMarkerRenderer.ClusterStyle']]"
		[Register (".ctor", "(Lorg/jalmerel/layers/marker/MarkerLayer;Lorg/jalmerel/layers/marker/MarkerSymbol;Lorg/jalmerel/layers/marker/ClusterMarkerRenderer$ClusterStyle;)V", "")]
		public unsafe ClusterMarkerRenderer (global::Org.Jalmerel.Layers.Marker.MarkerLayer markerLayer, global::Org.Jalmerel.Layers.Marker.MarkerSymbol defaultSymbol, global::Org.Jalmerel.Layers.Marker.ClusterMarkerRenderer.ClusterStyle style) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side has already supplied the object this wrapper
			// stands for.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go in the order of the Java signature: marker layer, default symbol, then
			// style.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (markerLayer);
			__args [1] = new JValue (defaultSymbol);
			__args [2] = new JValue (style);
			// For a managed subclass the Java instance is created from the subclass's own Java
			// class, matched by type and signature.
			if (GetType () != typeof (ClusterMarkerRenderer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/layers/marker/MarkerLayer;Lorg/jalmerel/layers/marker/MarkerSymbol;Lorg/jalmerel/layers/marker/ClusterMarkerRenderer$ClusterStyle;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/layers/marker/MarkerLayer;Lorg/jalmerel/layers/marker/MarkerSymbol;Lorg/jalmerel/layers/marker/ClusterMarkerRenderer$ClusterStyle;)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_layers_marker_MarkerLayer_Lorg_jalmerel_layers_marker_MarkerSymbol_Lorg_jalmerel_layers_marker_ClusterMarkerRenderer_ClusterStyle_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_layers_marker_MarkerLayer_Lorg_jalmerel_layers_marker_MarkerSymbol_Lorg_jalmerel_layers_marker_ClusterMarkerRenderer_ClusterStyle_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/layers/marker/MarkerLayer;Lorg/jalmerel/layers/marker/MarkerSymbol;Lorg/jalmerel/layers/marker/ClusterMarkerRenderer$ClusterStyle;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_layers_marker_MarkerLayer_Lorg_jalmerel_layers_marker_MarkerSymbol_Lorg_jalmerel_layers_marker_ClusterMarkerRenderer_ClusterStyle_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_layers_marker_MarkerLayer_Lorg_jalmerel_layers_marker_MarkerSymbol_Lorg_jalmerel_layers_marker_ClusterMarkerRenderer_ClusterStyle_, __args);
			// Keeps the three managed argument wrappers reachable until the Java constructor has
			// returned, so their Java references stay valid throughout the call.
			GC.KeepAlive (markerLayer);
			GC.KeepAlive (defaultSymbol);
			GC.KeepAlive (style);
		}

		/// <summary>
		/// The static factory method ID is resolved on the first call and reused afterwards.
		/// </summary>
		static IntPtr id_factory_Lorg_jalmerel_layers_marker_MarkerSymbol_Lorg_jalmerel_layers_marker_ClusterMarkerRenderer_ClusterStyle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ClusterMarkerRenderer']/method[@name='factory' and count(parameter)=2 and parameter[1][@type='org.jalmerel.layers.marker.MarkerSymbol'] and parameter[2][@type='org.jalmerel.layers.marker.ClusterMarkerRenderer.ClusterStyle']]"
		[Register ("factory", "(Lorg/jalmerel/layers/marker/MarkerSymbol;Lorg/jalmerel/layers/marker/ClusterMarkerRenderer$ClusterStyle;)Lorg/jalmerel/layers/marker/MarkerRendererFactory;", "")]
		public static unsafe global::Org.Jalmerel.Layers.Marker.IMarkerRendererFactory Factory (global::Org.Jalmerel.Layers.Marker.MarkerSymbol defaultSymbol, global::Org.Jalmerel.Layers.Marker.ClusterMarkerRenderer.ClusterStyle style)
		{
			if (id_factory_Lorg_jalmerel_layers_marker_MarkerSymbol_Lorg_jalmerel_layers_marker_ClusterMarkerRenderer_ClusterStyle_ == IntPtr.Zero)
				id_factory_Lorg_jalmerel_layers_marker_MarkerSymbol_Lorg_jalmerel_layers_marker_ClusterMarkerRenderer_ClusterStyle_ = JNIEnv.GetStaticMethodID (class_ref, "factory", "(Lorg/jalmerel/layers/marker/MarkerSymbol;Lorg/jalmerel/layers/marker/ClusterMarkerRenderer$ClusterStyle;)Lorg/jalmerel/layers/marker/MarkerRendererFactory;");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (defaultSymbol);
			__args [1] = new JValue (style);
			// Calls the static Java factory with the symbol and style. The returned local
			// reference is taken over and wrapped as the factory interface.
			global::Org.Jalmerel.Layers.Marker.IMarkerRendererFactory __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.IMarkerRendererFactory> (JNIEnv.CallStaticObjectMethod  (class_ref, id_factory_Lorg_jalmerel_layers_marker_MarkerSymbol_Lorg_jalmerel_layers_marker_ClusterMarkerRenderer_ClusterStyle_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (defaultSymbol);
			GC.KeepAlive (style);
			return __ret;
		}

		/// <summary>
		/// The callback delegate is built once, so the runtime registers the same handler for every
		/// Java call into getClusterBitmap.
		/// </summary>
		static Delegate cb_getClusterBitmap_I;
#pragma warning disable 0169
		static Delegate GetGetClusterBitmap_IHandler ()
		{
			if (cb_getClusterBitmap_I == null)
				cb_getClusterBitmap_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetClusterBitmap_I);
			return cb_getClusterBitmap_I;
		}

		/// <summary>
		/// Java calls land here. The managed wrapper for the Java object is found without taking
		/// over its reference, the C# GetClusterBitmap runs (possibly a subclass override), and the
		/// bitmap goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetClusterBitmap_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::Org.Jalmerel.Layers.Marker.ClusterMarkerRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ClusterMarkerRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetClusterBitmap (size));
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is looked up on this class once and reused for the virtual call path.
		/// </summary>
		static IntPtr id_getClusterBitmap_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ClusterMarkerRenderer']/method[@name='getClusterBitmap' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getClusterBitmap", "(I)Lorg/jalmerel/backend/canvas/Bitmap;", "GetGetClusterBitmap_IHandler")]
		protected virtual unsafe global::Org.Jalmerel.Backend.Canvas.IBitmap GetClusterBitmap (int size)
		{
			if (id_getClusterBitmap_I == IntPtr.Zero)
				id_getClusterBitmap_I = JNIEnv.GetMethodID (class_ref, "getClusterBitmap", "(I)Lorg/jalmerel/backend/canvas/Bitmap;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (size);
			// For a managed subclass, the non-virtual call runs this Java class's implementation
			// directly. A virtual call would come back through n_GetClusterBitmap_I into the same
			// override and loop. In both paths size is passed to Java unchanged.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallObjectMethod  (Handle, id_getClusterBitmap_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClusterBitmap", "(I)Lorg/jalmerel/backend/canvas/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
