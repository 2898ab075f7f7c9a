/*
 * Exposes a Java geometry class to C# through JNI. Each static method looks up its Java method ID
 * on first use and caches it, packs its arguments into a stack-allocated JValue array in signature
 * order, and calls the Java static method through class_ref. The returned local reference is then
 * wrapped as a managed object. All calls share class_ref, which finds the Java class lazily and
 * caches its handle. The constructors either wrap an existing Java reference or create a new Java
 * instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Geom {
	[global::Android.Runtime.RegisterAttribute ("org/jalmerel/utils/geom/BezierPath", DoNotGenerateAcw=true)]
	public partial class BezierPath : global::Java.Lang.Object {
		/// <summary>
		/// Stays zero until class_ref is first read; after that it holds the class handle that
		/// FindClass stored.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass takes the field by ref, so the lookup runs once and later reads reuse
				// the stored handle.
				return JNIEnv.FindClass ("org/jalmerel/utils/geom/BezierPath", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BezierPath); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected BezierPath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public BezierPath () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound, so creating another one would
			// replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own registered type, so it is
				// created by type and signature instead of through the cached constructor ID.
				if (GetType () != typeof (BezierPath)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is cached in the same way as the class handle, so only the
				// first call pays for the lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_bezier3_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_D;
		[global::Android.Runtime.RegisterAttribute ("bezier3", "(Lorg/jalmerel/core/Point;Lorg/jalmerel/core/Point;Lorg/jalmerel/core/Point;D)Lorg/jalmerel/core/Point;", "")]
		public unsafe static global::Org.Jalmerel.Core.Point Bezier3 (global::Org.Jalmerel.Core.Point p1, global::Org.Jalmerel.Core.Point p2, global::Org.Jalmerel.Core.Point p3, double mu)
		{
			// The lookup uses the exact Java signature, so any change to the Java parameter or
			// return types makes it fail.
			if (id_bezier3_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_D == IntPtr.Zero)
				id_bezier3_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_D = JNIEnv.GetStaticMethodID (class_ref, "bezier3", "(Lorg/jalmerel/core/Point;Lorg/jalmerel/core/Point;Lorg/jalmerel/core/Point;D)Lorg/jalmerel/core/Point;");

			// Slot order must match the signature: three Points, then the double mu.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p1);
			__args [1] = new JValue (p2);
			__args [2] = new JValue (p3);
			__args [3] = new JValue (mu);
			// TransferLocalRef gives the returned local reference to the wrapper, so no separate
			// DeleteLocalRef is needed here.
			global::Org.Jalmerel.Core.Point __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_bezier3_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_D, __args), JniHandleOwnership.TransferLocalRef);
			// The JValues hold only raw handles, so these calls keep the Point wrappers from being
			// collected until the Java call has returned.
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			return __ret;
		}

		static IntPtr id_cubicBezier_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_D;
		[global::Android.Runtime.RegisterAttribute ("cubicBezier", "(Lorg/jalmerel/core/Point;Lorg/jalmerel/core/Point;Lorg/jalmerel/core/Point;Lorg/jalmerel/core/Point;D)Lorg/jalmerel/core/Point;", "")]
		public unsafe static global::Org.Jalmerel.Core.Point CubicBezier (global::Org.Jalmerel.Core.Point p1, global::Org.Jalmerel.Core.Point p2, global::Org.Jalmerel.Core.Point p3, global::Org.Jalmerel.Core.Point p4, double mu)
		{
			if (id_cubicBezier_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_D == IntPtr.Zero)
				id_cubicBezier_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_D = JNIEnv.GetStaticMethodID (class_ref, "cubicBezier", "(Lorg/jalmerel/core/Point;Lorg/jalmerel/core/Point;Lorg/jalmerel/core/Point;Lorg/jalmerel/core/Point;D)Lorg/jalmerel/core/Point;");

			// Five slots: four Points, then mu, in signature order.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p1);
			__args [1] = new JValue (p2);
			__args [2] = new JValue (p3);
			__args [3] = new JValue (p4);
			__args [4] = new JValue (mu);
			global::Org.Jalmerel.Core.Point __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_cubicBezier_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_Lorg_jalmerel_core_Point_D, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			return __ret;
		}

		static IntPtr id_cubicSplineControlPoints_arrayLorg_jalmerel_core_Point_F;
		[global::Android.Runtime.RegisterAttribute ("cubicSplineControlPoints", "([Lorg/jalmerel/core/Point;F)Ljava/util/List;", "")]
		public unsafe static global::System.Collections.Generic.IList<global::Org.Jalmerel.Core.Point> CubicSplineControlPoints (global::Org.Jalmerel.Core.Point[] coords, float alpha)
		{
			if (id_cubicSplineControlPoints_arrayLorg_jalmerel_core_Point_F == IntPtr.Zero)
				id_cubicSplineControlPoints_arrayLorg_jalmerel_core_Point_F = JNIEnv.GetStaticMethodID (class_ref, "cubicSplineControlPoints", "([Lorg/jalmerel/core/Point;F)Ljava/util/List;");
			// The Java method receives a new Java array filled from coords, not coords itself.
			IntPtr native_coords = JNIEnv.NewArray (coords);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_coords);
				__args [1] = new JValue (alpha);
				// The returned java.util.List is wrapped in a JavaList and handed back as an
				// IList.
				global::System.Collections.Generic.IList<global::Org.Jalmerel.Core.Point> __ret = global::Android.Runtime.JavaList<global::Org.Jalmerel.Core.Point>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_cubicSplineControlPoints_arrayLorg_jalmerel_core_Point_F, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Before the local array reference is deleted, any element changes made on the
				// Java side are copied back into coords; this runs only for non-null coords.
				if (coords != null) {
					JNIEnv.CopyArray (native_coords, coords);
					JNIEnv.DeleteLocalRef (native_coords);
				}
				// Keeps coords reachable until the copy-back has finished.
				GC.KeepAlive (coords);
			}
		}
	}
}
