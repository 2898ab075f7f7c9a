/*
 * Binds the Java class org/jalmerel/utils/GeoPointUtils. Four coordinate bounds are compiled in as
 * constants, and the other public members are static methods that forward to Java through JNI. The
 * class reference is cached in java_class_handle and each method ID in its own static field on
 * first use. Methods taking GeoPoint arrays copy the managed array into a temporary Java array,
 * call Java, copy the Java array back into the managed one and delete the temporary local
 * reference. Object arguments are held with GC.KeepAlive until the call returns, and the one
 * object result is wrapped with ownership of the returned local reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Jalmerel.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='GeoPointUtils']"
	[global::Android.Runtime.Register ("org/jalmerel/utils/GeoPointUtils", DoNotGenerateAcw=true)]
	public sealed class GeoPointUtils : global::Java.Lang.Object {
		/// <summary>
		/// These are const fields, so their values (latitude ±90, longitude ±180) are copied into
		/// callers at compile time, and reading them never calls into Java. Register records the
		/// matching Java field name.
		/// </summary>
		[Register ("LATITUDE_MAX")]
		public const double LatitudeMax = 90.0;

		[Register ("LATITUDE_MIN")]
		public const double LatitudeMin = -90.0;

		[Register ("LONGITUDE_MAX")]
		public const double LongitudeMax = 180.0;

		[Register ("LONGITUDE_MIN")]
		public const double LongitudeMin = -180.0;
		/// <summary>
		/// Cached global class reference, filled by FindClass on first access and reused after
		/// that.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/utils/GeoPointUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base compare an instance with this binding's own Java class
		/// and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeoPointUtils); }
		}

		/// <summary>
		/// Internal and the only constructor shown, so outside code gets instances only when the
		/// runtime wraps an existing Java object.
		/// </summary>
		internal GeoPointUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for contains with the GeoPoint array and GeoPoint signature, resolved on first
		/// call.
		/// </summary>
		static IntPtr id_contains_arrayLorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='GeoPointUtils']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.GeoPoint[]'] and parameter[2][@type='org.jalmerel.core.GeoPoint']]"
		[Register ("contains", "([Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/GeoPoint;)Z", "")]
		public static unsafe bool Contains (global::Org.Jalmerel.Core.GeoPoint[] geoPoints, global::Org.Jalmerel.Core.GeoPoint geoPoint)
		{
			if (id_contains_arrayLorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
				id_contains_arrayLorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_ = JNIEnv.GetStaticMethodID (class_ref, "contains", "([Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/GeoPoint;)Z");
			// NewArray builds a Java array holding the Java objects behind the managed GeoPoints.
			// It is a local reference, so it must be freed once the call is done.
			IntPtr native_geoPoints = JNIEnv.NewArray (geoPoints);
			try {
				JValue* __args = stackalloc JValue [2];
				// Java receives the handle of the temporary array, not the managed array.
				__args [0] = new JValue (native_geoPoints);
				// A JValue built from a wrapper carries that object's Java handle.
				__args [1] = new JValue (geoPoint);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_contains_arrayLorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_GeoPoint_, __args);
				return __rm;
			} finally {
				// The null check guards both the copy-back and the delete; with a null managed
				// array there is nothing to copy into.
				if (geoPoints != null) {
					// The copy-back must come before DeleteLocalRef because it reads the Java
					// array. It writes the Java array's elements into geoPoints, so any element
					// Java replaced shows up in the caller's array.
					JNIEnv.CopyArray (native_geoPoints, geoPoints);
					JNIEnv.DeleteLocalRef (native_geoPoints);
				}
				// Holding the managed wrappers until here keeps their Java references from being
				// released while Java is still using them.
				GC.KeepAlive (geoPoints);
				GC.KeepAlive (geoPoint);
			}
		}

		static IntPtr id_distanceSegmentPoint_DDDDDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='GeoPointUtils']/method[@name='distanceSegmentPoint' and count(parameter)=6 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='double']]"
		[Register ("distanceSegmentPoint", "(DDDDDD)D", "")]
		public static unsafe double DistanceSegmentPoint (double startX, double startY, double endX, double endY, double pointX, double pointY)
		{
			// Six doubles in the order start, end, point, each given as x then y. Transposing a
			// pair would describe a different segment or point.
			if (id_distanceSegmentPoint_DDDDDD == IntPtr.Zero)
				id_distanceSegmentPoint_DDDDDD = JNIEnv.GetStaticMethodID (class_ref, "distanceSegmentPoint", "(DDDDDD)D");
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (startX);
				__args [1] = new JValue (startY);
				__args [2] = new JValue (endX);
				__args [3] = new JValue (endY);
				__args [4] = new JValue (pointX);
				__args [5] = new JValue (pointY);
				var __rm = JNIEnv.CallStaticDoubleMethod  (class_ref, id_distanceSegmentPoint_DDDDDD, __args);
				return __rm;
			} finally {
			}
		}

		static IntPtr id_isClosedWay_arrayLorg_jalmerel_core_GeoPoint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='GeoPointUtils']/method[@name='isClosedWay' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.GeoPoint[]']]"
		[Register ("isClosedWay", "([Lorg/jalmerel/core/GeoPoint;)Z", "")]
		public static unsafe bool IsClosedWay (global::Org.Jalmerel.Core.GeoPoint[] geoPoints)
		{
			if (id_isClosedWay_arrayLorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
				id_isClosedWay_arrayLorg_jalmerel_core_GeoPoint_ = JNIEnv.GetStaticMethodID (class_ref, "isClosedWay", "([Lorg/jalmerel/core/GeoPoint;)Z");
			// Same temporary-array protocol as Contains: build, call, copy back, delete.
			IntPtr native_geoPoints = JNIEnv.NewArray (geoPoints);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_geoPoints);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isClosedWay_arrayLorg_jalmerel_core_GeoPoint_, __args);
				return __rm;
			} finally {
				if (geoPoints != null) {
					JNIEnv.CopyArray (native_geoPoints, geoPoints);
					JNIEnv.DeleteLocalRef (native_geoPoints);
				}
				GC.KeepAlive (geoPoints);
			}
		}

		static IntPtr id_nearestSegmentPoint_DDDDDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='GeoPointUtils']/method[@name='nearestSegmentPoint' and count(parameter)=6 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='double']]"
		[Register ("nearestSegmentPoint", "(DDDDDD)Lorg/jalmerel/core/Point;", "")]
		public static unsafe global::Org.Jalmerel.Core.Point NearestSegmentPoint (double startX, double startY, double endX, double endY, double pointX, double pointY)
		{
			if (id_nearestSegmentPoint_DDDDDD == IntPtr.Zero)
				id_nearestSegmentPoint_DDDDDD = JNIEnv.GetStaticMethodID (class_ref, "nearestSegmentPoint", "(DDDDDD)Lorg/jalmerel/core/Point;");
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (startX);
				__args [1] = new JValue (startY);
				__args [2] = new JValue (endX);
				__args [3] = new JValue (endY);
				__args [4] = new JValue (pointX);
				__args [5] = new JValue (pointY);
				// The Java method returns a Point object. TransferLocalRef gives the wrapper
				// ownership of the local reference from CallStaticObjectMethod, so no reference is
				// left behind.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_nearestSegmentPoint_DDDDDD, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_scaleForBounds_Lorg_jalmerel_core_BoundingBox_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='GeoPointUtils']/method[@name='scaleForBounds' and count(parameter)=3 and parameter[1][@type='org.jalmerel.core.BoundingBox'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("scaleForBounds", "(Lorg/jalmerel/core/BoundingBox;II)D", "")]
		public static unsafe double ScaleForBounds (global::Org.Jalmerel.Core.BoundingBox bbox, int viewWidth, int viewHeight)
		{
			if (id_scaleForBounds_Lorg_jalmerel_core_BoundingBox_II == IntPtr.Zero)
				id_scaleForBounds_Lorg_jalmerel_core_BoundingBox_II = JNIEnv.GetStaticMethodID (class_ref, "scaleForBounds", "(Lorg/jalmerel/core/BoundingBox;II)D");
			try {
				JValue* __args = stackalloc JValue [3];
				// bbox is passed as its Java handle, and the int view sizes follow it in signature
				// order.
				__args [0] = new JValue (bbox);
				__args [1] = new JValue (viewWidth);
				__args [2] = new JValue (viewHeight);
				var __rm = JNIEnv.CallStaticDoubleMethod  (class_ref, id_scaleForBounds_Lorg_jalmerel_core_BoundingBox_II, __args);
				return __rm;
			} finally {
				// Keeps bbox alive until Java has returned.
				GC.KeepAlive (bbox);
			}
		}

		static IntPtr id_validateLatitude_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='GeoPointUtils']/method[@name='validateLatitude' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("validateLatitude", "(D)D", "")]
		public static unsafe double ValidateLatitude (double latitude)
		{
			// Forwards one double and returns Java's double unchanged; the constants above are not
			// passed along.
			if (id_validateLatitude_D == IntPtr.Zero)
				id_validateLatitude_D = JNIEnv.GetStaticMethodID (class_ref, "validateLatitude", "(D)D");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (latitude);
				var __rm = JNIEnv.CallStaticDoubleMethod  (class_ref, id_validateLatitude_D, __args);
				return __rm;
			} finally {
			}
		}

		static IntPtr id_validateLongitude_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='GeoPointUtils']/method[@name='validateLongitude' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("validateLongitude", "(D)D", "")]
		public static unsafe double ValidateLongitude (double longitude)
		{
			// Same shape as ValidateLatitude, using its own ID and Java method name.
			if (id_validateLongitude_D == IntPtr.Zero)
				id_validateLongitude_D = JNIEnv.GetStaticMethodID (class_ref, "validateLongitude", "(D)D");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (longitude);
				var __rm = JNIEnv.CallStaticDoubleMethod  (class_ref, id_validateLongitude_D, __args);
				return __rm;
			} finally {
			}
		}

	}
}
