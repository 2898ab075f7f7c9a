// Binding of the Java type org.jalmerel.layers.marker.MarkerSymbol (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Marker {

	[global::Android.Runtime.Register ("org/jalmerel/layers/marker/MarkerSymbol", DoNotGenerateAcw=true)]
	public partial class MarkerSymbol : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI method ID for the (Bitmap, float, float) constructor. It stays zero until the
		/// first exact MarkerSymbol is built. Two threads racing here only repeat the lookup, and
		/// both get the same ID.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_FF;
		[Register (".ctor", "(Lorg/jalmerel/backend/canvas/Bitmap;FF)V", "")]
		public unsafe MarkerSymbol (global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap, float relX, float relY) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/jalmerel/backend/canvas/Bitmap;FF)V";
			// A non-zero handle means a Java instance is already bound to this wrapper. Creating
			// another one here would replace that binding.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack and is only valid for the JNI calls inside
				// this block.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (bitmap);
				__args [1] = new JValue (relX);
				__args [2] = new JValue (relY);
				// A managed subclass needs a Java instance of its own registered type, so that
				// Java-side calls to overridden members reach the managed overrides. The cached
				// constructor ID below serves exact MarkerSymbol instances only.
				if (((object) this).GetType () != typeof (MarkerSymbol)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the Java object and FinishCreateInstance runs
					// its constructor with the same arguments. Both steps are needed, in this
					// order.
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_FF == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_FF = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/backend/canvas/Bitmap;FF)V");
				// TransferLocalRef hands the new local reference to this wrapper, which owns it
				// from here on.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_FF, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_FF, __args);
			} finally {
				// JValue holds only the raw Java reference. The managed bitmap must stay reachable
				// until the calls return, or its reference could be released mid-call.
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Same steps as the three-argument constructor. The billboard flag travels as a Java
		/// boolean.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_FFZ;
		[Register (".ctor", "(Lorg/jalmerel/backend/canvas/Bitmap;FFZ)V", "")]
		public unsafe MarkerSymbol (global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap, float relX, float relY, bool billboard) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/jalmerel/backend/canvas/Bitmap;FFZ)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (bitmap);
				__args [1] = new JValue (relX);
				__args [2] = new JValue (relY);
				__args [3] = new JValue (billboard);
				if (((object) this).GetType () != typeof (MarkerSymbol)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_FFZ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_FFZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/backend/canvas/Bitmap;FFZ)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_FFZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_FFZ, __args);
			} finally {
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// The hotspot is itself a Java enum wrapper, so it is kept alive next to the bitmap in the
		/// finally block.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_Lorg_jalmerel_layers_marker_MarkerSymbol_HotspotPlace_;
		[Register (".ctor", "(Lorg/jalmerel/backend/canvas/Bitmap;Lorg/jalmerel/layers/marker/MarkerSymbol$HotspotPlace;)V", "")]
		public unsafe MarkerSymbol (global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap, global::Org.Jalmerel.Layers.Marker.MarkerSymbol.HotspotPlace hotspot) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/jalmerel/backend/canvas/Bitmap;Lorg/jalmerel/layers/marker/MarkerSymbol$HotspotPlace;)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (bitmap);
				__args [1] = new JValue (hotspot);
				if (((object) this).GetType () != typeof (MarkerSymbol)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_Lorg_jalmerel_layers_marker_MarkerSymbol_HotspotPlace_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_Lorg_jalmerel_layers_marker_MarkerSymbol_HotspotPlace_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/backend/canvas/Bitmap;Lorg/jalmerel/layers/marker/MarkerSymbol$HotspotPlace;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_Lorg_jalmerel_layers_marker_MarkerSymbol_HotspotPlace_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_Lorg_jalmerel_layers_marker_MarkerSymbol_HotspotPlace_, __args);
			} finally {
				GC.KeepAlive (bitmap);
				GC.KeepAlive (hotspot);
			}
		}

		static IntPtr id_getBitmap;
		public unsafe global::Org.Jalmerel.Backend.Canvas.IBitmap Bitmap {
			[Register ("getBitmap", "()Lorg/jalmerel/backend/canvas/Bitmap;", "")]
			get {
				if (id_getBitmap == IntPtr.Zero)
					id_getBitmap = JNIEnv.GetMethodID (class_ref, "getBitmap", "()Lorg/jalmerel/backend/canvas/Bitmap;");
				// GetObject takes ownership of the returned local reference. A null Java result
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBitmap), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getHotspot;
		public unsafe global::Org.Jalmerel.Core.PointF Hotspot {
			[Register ("getHotspot", "()Lorg/jalmerel/core/PointF;", "")]
			get {
				if (id_getHotspot == IntPtr.Zero)
					id_getHotspot = JNIEnv.GetMethodID (class_ref, "getHotspot", "()Lorg/jalmerel/core/PointF;");
				// Same ownership rule as Bitmap: the local reference returned by getHotspot is
				// consumed by GetObject.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.PointF> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHotspot), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Global reference to the Java class. FindClass fills it on the first read of class_ref,
		/// and every later read reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/layers/marker/MarkerSymbol", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed type
		/// this binding stands for. Member calls use them to tell an exact instance from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerSymbol); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java MarkerSymbol. GetObject
		/// cannot produce this type without it.
		/// </summary>
		protected MarkerSymbol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("org/jalmerel/layers/marker/MarkerSymbol$HotspotPlace", DoNotGenerateAcw=true)]
		public sealed partial class HotspotPlace : global::Java.Lang.Enum {

			static IntPtr CENTER_jfieldId;

			[Register ("CENTER")]
			public static global::Org.Jalmerel.Layers.Marker.MarkerSymbol.HotspotPlace Center {
				get {
					// Only the field ID is cached. The static field is read again on every access
					// of Center.
					if (CENTER_jfieldId == IntPtr.Zero)
						CENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CENTER", "Lorg/jalmerel/layers/marker/MarkerSymbol$HotspotPlace;");
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.MarkerSymbol.HotspotPlace> (JNIEnv.GetStaticObjectField (class_ref, CENTER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr java_class_handle;
			/// <summary>
			/// The nested enum keeps its own class reference, separate from the outer MarkerSymbol
			/// one.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("org/jalmerel/layers/marker/MarkerSymbol$HotspotPlace", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (HotspotPlace); }
			}

			/// <summary>
			/// Enum values reach managed code only through this constructor, when the runtime wraps
			/// a Java constant.
			/// </summary>
			internal HotspotPlace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
