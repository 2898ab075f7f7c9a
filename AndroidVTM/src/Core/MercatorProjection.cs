/*
 * Each public method reaches a Java static method through JNI. On first use it looks up and caches
 * the method ID, then packs its arguments into a stack-allocated JValue block in signature order
 * and calls through the class handle from class_ref. Primitive results are returned directly.
 * Object results are wrapped in managed types that take over the returned local reference. Object
 * arguments are held with GC.KeepAlive until the call has returned, and the two array-based
 * Project overloads copy the Java array back into the caller's array afterwards. No projection
 * arithmetic runs in managed code; every computed value comes from the Java side.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Core
{
	/// <summary>
	/// C# binding for the Java class org.jalmerel.core.MercatorProjection. Every method forwards to
	/// the Java static method of the same name. DoNotGenerateAcw means no Java wrapper class is
	/// generated for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register("org/jalmerel/core/MercatorProjection", DoNotGenerateAcw = true)]
	public sealed class MercatorProjection : global::Java.Lang.Object
	{
		/// <summary>
		/// The Register attribute names the matching Java field, but a C# const is inlined into
		/// every caller at compile time. Reading it never crosses JNI, and editing a value here
		/// does not change the Java side, so the two have to be kept equal by hand.
		/// EarthCircumference is in meters.
		/// </summary>
		[Register("EARTH_CIRCUMFERENCE")]
		public const double EarthCircumference = 4.0075016686e+07;

		/// <summary>
		/// LatitudeMax and LatitudeMin are exact negatives of each other, so the allowed latitude
		/// band is symmetric about the equator.
		/// </summary>
		[Register("LATITUDE_MAX")]
		public const double LatitudeMax = 85.05112877980659;

		[Register("LATITUDE_MIN")]
		public const double LatitudeMin = -85.05112877980659;

		/// <summary>
		/// LongitudeMax and LongitudeMin together span the full 360 degrees, from -180 to 180.
		/// </summary>
		[Register("LONGITUDE_MAX")]
		public const double LongitudeMax = 180.0;

		[Register("LONGITUDE_MIN")]
		public const double LongitudeMin = -180.0;
		/// <summary>
		/// Holds the JNI class reference once resolved. It starts as IntPtr.Zero and is filled in
		/// by FindClass through the ref parameter, so later reads of class_ref reuse it instead of
		/// searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every JNI call in this class passes class_ref as its target, so whichever static
				// method runs first triggers the class lookup.
				return JNIEnv.FindClass ("org/jalmerel/core/MercatorProjection", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper corresponds to; the binding runtime reads them when
		/// handling instances of this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MercatorProjection); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java handle, and transfer says
		/// whether the new wrapper takes over that reference. It is internal and no public
		/// constructor exists, so managed callers reach the class only through its static members
		/// and constants.
		/// </summary>
		internal MercatorProjection (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID, zero until the first call resolves it. Each overload has its own
		/// field because an ID belongs to exactly one name-and-signature pair.
		/// </summary>
		static IntPtr id_fromPixels_DDJ;
		/// <summary>
		/// The signature (DDJ) lists double, double, long, so three JValue slots are filled in that
		/// order; a different order would make Java read the values as the wrong types. The
		/// returned handle is wrapped as a GeoPoint with TransferLocalRef, so the wrapper owns the
		/// local reference and releases it.
		/// </summary>
		[Register ("fromPixels", "(DDJ)Lorg/jalmerel/core/GeoPoint;", "")]
		public static unsafe GeoPoint FromPixels (double pixelX, double pixelY, long mapSize)
		{
			// The lookup runs only while the cached ID is still zero, so GetStaticMethodID is
			// normally paid once per method rather than on every call.
			if (id_fromPixels_DDJ == IntPtr.Zero)
				id_fromPixels_DDJ = JNIEnv.GetStaticMethodID (class_ref, "fromPixels", "(DDJ)Lorg/jalmerel/core/GeoPoint;");
			// stackalloc puts the argument block in this method's stack frame. It is freed on
			// return, which is enough because JNI reads it only during the call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (pixelX);
			__args [1] = new JValue (pixelY);
			__args [2] = new JValue (mapSize);
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromPixels_DDJ, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_fromPixelsWithScale_DDD;
		/// <summary>
		/// Same marshaling as FromPixels, except the third argument is a double scale (D) rather
		/// than a long map size (J).
		/// </summary>
		[Register ("fromPixelsWithScale", "(DDD)Lorg/jalmerel/core/GeoPoint;", "")]
		public static unsafe GeoPoint FromPixelsWithScale (double pixelX, double pixelY, double scale)
		{
			if (id_fromPixelsWithScale_DDD == IntPtr.Zero)
				id_fromPixelsWithScale_DDD = JNIEnv.GetStaticMethodID (class_ref, "fromPixelsWithScale", "(DDD)Lorg/jalmerel/core/GeoPoint;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (pixelX);
			__args [1] = new JValue (pixelY);
			__args [2] = new JValue (scale);
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromPixelsWithScale_DDD, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getMapSize_B;
		/// <summary>
		/// zoomLevel is an sbyte because the Java parameter is a byte (B), so only values from -128
		/// to 127 can be passed. The long result comes straight from CallStaticLongMethod with no
		/// wrapping.
		/// </summary>
		[Register ("getMapSize", "(B)J", "")]
		public static unsafe long GetMapSize (sbyte zoomLevel)
		{
			if (id_getMapSize_B == IntPtr.Zero)
				id_getMapSize_B = JNIEnv.GetStaticMethodID (class_ref, "getMapSize", "(B)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (zoomLevel);
			// A primitive return needs no ownership handling, unlike the object-returning methods
			// that go through GetObject.
			var __rb = JNIEnv.CallStaticLongMethod  (class_ref, id_getMapSize_B, __args);
			return __rb;
		}

		static IntPtr id_getMapSizeWithScale_D;
		/// <summary>
		/// Takes a double scale instead of an sbyte zoom level, but still returns a long through
		/// the J return type.
		/// </summary>
		[Register ("getMapSizeWithScale", "(D)J", "")]
		public static unsafe long GetMapSizeWithScale (double scale)
		{
			if (id_getMapSizeWithScale_D == IntPtr.Zero)
				id_getMapSizeWithScale_D = JNIEnv.GetStaticMethodID (class_ref, "getMapSizeWithScale", "(D)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (scale);
			var __rb = JNIEnv.CallStaticLongMethod  (class_ref, id_getMapSizeWithScale_D, __args);
			return __rb;
		}

		static IntPtr id_getPixel_Lorg_jalmerel_core_GeoPoint_J;
		/// <summary>
		/// GC.KeepAlive(geoPoint) runs after the call because nothing else in the method refers to
		/// geoPoint once its handle is copied into the JValue. Without it, the wrapper could be
		/// collected or finalized, releasing its Java handle while Java is still reading it.
		/// </summary>
		[Register ("getPixel", "(Lorg/jalmerel/core/GeoPoint;J)Lorg/jalmerel/core/Point;", "")]
		public static unsafe global::Org.Jalmerel.Core.Point GetPixel (global::Org.Jalmerel.Core.GeoPoint geoPoint, long mapSize)
		{
			if (id_getPixel_Lorg_jalmerel_core_GeoPoint_J == IntPtr.Zero)
				id_getPixel_Lorg_jalmerel_core_GeoPoint_J = JNIEnv.GetStaticMethodID (class_ref, "getPixel", "(Lorg/jalmerel/core/GeoPoint;J)Lorg/jalmerel/core/Point;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (geoPoint);
			__args [1] = new JValue (mapSize);
			var __rb = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPixel_Lorg_jalmerel_core_GeoPoint_J, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (geoPoint);
			return __rb;
		}

		static IntPtr id_getPixelAbsolute_Lorg_jalmerel_core_GeoPoint_J;
		/// <summary>
		/// Marshals exactly like GetPixel; the only difference is which Java method name is
		/// resolved.
		/// </summary>
		[Register ("getPixelAbsolute", "(Lorg/jalmerel/core/GeoPoint;J)Lorg/jalmerel/core/Point;", "")]
		public static unsafe global::Org.Jalmerel.Core.Point GetPixelAbsolute (global::Org.Jalmerel.Core.GeoPoint geoPoint, long mapSize)
		{
			if (id_getPixelAbsolute_Lorg_jalmerel_core_GeoPoint_J == IntPtr.Zero)
				id_getPixelAbsolute_Lorg_jalmerel_core_GeoPoint_J = JNIEnv.GetStaticMethodID (class_ref, "getPixelAbsolute", "(Lorg/jalmerel/core/GeoPoint;J)Lorg/jalmerel/core/Point;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (geoPoint);
			__args [1] = new JValue (mapSize);
			var __rb = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPixelAbsolute_Lorg_jalmerel_core_GeoPoint_J, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (geoPoint);
			return __rb;
		}

		static IntPtr id_getPixelRelative_Lorg_jalmerel_core_GeoPoint_JDD;
		/// <summary>
		/// Four arguments in the order GeoPoint, long, double, double. Only geoPoint needs
		/// KeepAlive; the other three are value types copied into the JValue block.
		/// </summary>
		[Register ("getPixelRelative", "(Lorg/jalmerel/core/GeoPoint;JDD)Lorg/jalmerel/core/Point;", "")]
		public static unsafe global::Org.Jalmerel.Core.Point GetPixelRelative (global::Org.Jalmerel.Core.GeoPoint geoPoint, long mapSize, double x, double y)
		{
			if (id_getPixelRelative_Lorg_jalmerel_core_GeoPoint_JDD == IntPtr.Zero)
				id_getPixelRelative_Lorg_jalmerel_core_GeoPoint_JDD = JNIEnv.GetStaticMethodID (class_ref, "getPixelRelative", "(Lorg/jalmerel/core/GeoPoint;JDD)Lorg/jalmerel/core/Point;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (geoPoint);
			__args [1] = new JValue (mapSize);
			__args [2] = new JValue (x);
			__args [3] = new JValue (y);
			var __rb = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPixelRelative_Lorg_jalmerel_core_GeoPoint_JDD, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (geoPoint);
			return __rb;
		}

		static IntPtr id_getPixelRelative_Lorg_jalmerel_core_GeoPoint_JLorg_jalmerel_core_Point_;
		/// <summary>
		/// This overload is chosen when a Point is passed instead of two doubles. Both geoPoint and
		/// origin are kept alive, because each is a wrapper whose handle was copied into a JValue.
		/// </summary>
		[Register ("getPixelRelative", "(Lorg/jalmerel/core/GeoPoint;JLorg/jalmerel/core/Point;)Lorg/jalmerel/core/Point;", "")]
		public static unsafe global::Org.Jalmerel.Core.Point GetPixelRelative (global::Org.Jalmerel.Core.GeoPoint geoPoint, long mapSize, global::Org.Jalmerel.Core.Point origin)
		{
			if (id_getPixelRelative_Lorg_jalmerel_core_GeoPoint_JLorg_jalmerel_core_Point_ == IntPtr.Zero)
				id_getPixelRelative_Lorg_jalmerel_core_GeoPoint_JLorg_jalmerel_core_Point_ = JNIEnv.GetStaticMethodID (class_ref, "getPixelRelative", "(Lorg/jalmerel/core/GeoPoint;JLorg/jalmerel/core/Point;)Lorg/jalmerel/core/Point;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (geoPoint);
			__args [1] = new JValue (mapSize);
			__args [2] = new JValue (origin);
			var __rb = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPixelRelative_Lorg_jalmerel_core_GeoPoint_JLorg_jalmerel_core_Point_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (geoPoint);
			GC.KeepAlive (origin);
			return __rb;
		}

		static IntPtr id_getPixelRelativeToTile_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Tile_;
		/// <summary>
		/// No map size is passed here; apart from the point, Java receives only the Tile object,
		/// which is kept alive alongside geoPoint.
		/// </summary>
		[Register ("getPixelRelativeToTile", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/core/Point;", "")]
		public static unsafe global::Org.Jalmerel.Core.Point GetPixelRelativeToTile (global::Org.Jalmerel.Core.GeoPoint geoPoint, global::Org.Jalmerel.Core.Tile tile)
		{
			if (id_getPixelRelativeToTile_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
				id_getPixelRelativeToTile_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Tile_ = JNIEnv.GetStaticMethodID (class_ref, "getPixelRelativeToTile", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/core/Point;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (geoPoint);
			__args [1] = new JValue (tile);
			var __rb = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPixelRelativeToTile_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (geoPoint);
			GC.KeepAlive (tile);
			return __rb;
		}

		static IntPtr id_getPixelWithScale_Lorg_jalmerel_core_GeoPoint_D;
		/// <summary>
		/// The scale travels as a double (D) in the slot where GetPixel passes a long map size.
		/// </summary>
		[Register ("getPixelWithScale", "(Lorg/jalmerel/core/GeoPoint;D)Lorg/jalmerel/core/Point;", "")]
		public static unsafe global::Org.Jalmerel.Core.Point GetPixelWithScale (global::Org.Jalmerel.Core.GeoPoint geoPoint, double scale)
		{
			if (id_getPixelWithScale_Lorg_jalmerel_core_GeoPoint_D == IntPtr.Zero)
				id_getPixelWithScale_Lorg_jalmerel_core_GeoPoint_D = JNIEnv.GetStaticMethodID (class_ref, "getPixelWithScale", "(Lorg/jalmerel/core/GeoPoint;D)Lorg/jalmerel/core/Point;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (geoPoint);
			__args [1] = new JValue (scale);
			var __rb = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPixelWithScale_Lorg_jalmerel_core_GeoPoint_D, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (geoPoint);
			return __rb;
		}

		static IntPtr id_groundResolution_DJ;
		/// <summary>
		/// A primitive-only call, so no argument needs KeepAlive and the double comes back directly
		/// from CallStaticDoubleMethod.
		/// </summary>
		[Register ("groundResolution", "(DJ)D", "")]
		public static unsafe double GroundResolution (double latitude, long mapSize)
		{
			if (id_groundResolution_DJ == IntPtr.Zero)
				id_groundResolution_DJ = JNIEnv.GetStaticMethodID (class_ref, "groundResolution", "(DJ)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (latitude);
			__args [1] = new JValue (mapSize);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_groundResolution_DJ, __args);
			return __rb;
		}

		static IntPtr id_groundResolution_Lorg_jalmerel_core_MapPosition_;
		/// <summary>
		/// This overload returns float because its Java signature ends in F, unlike the
		/// double-returning overload above. It must therefore use CallStaticFloatMethod, since the
		/// JNI call variant has to match the Java return type.
		/// </summary>
		[Register ("groundResolution", "(Lorg/jalmerel/core/MapPosition;)F", "")]
		public static unsafe float GroundResolution (global::Org.Jalmerel.Core.MapPosition pos)
		{
			if (id_groundResolution_Lorg_jalmerel_core_MapPosition_ == IntPtr.Zero)
				id_groundResolution_Lorg_jalmerel_core_MapPosition_ = JNIEnv.GetStaticMethodID (class_ref, "groundResolution", "(Lorg/jalmerel/core/MapPosition;)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (pos);
			var __rb = JNIEnv.CallStaticFloatMethod  (class_ref, id_groundResolution_Lorg_jalmerel_core_MapPosition_, __args);
			GC.KeepAlive (pos);
			return __rb;
		}

		static IntPtr id_groundResolutionWithScale_DD;
		/// <summary>
		/// Both arguments are doubles (DD), so the scale cannot be confused with a zoom level or
		/// map size at the JNI level.
		/// </summary>
		[Register ("groundResolutionWithScale", "(DD)D", "")]
		public static unsafe double GroundResolutionWithScale (double latitude, double scale)
		{
			if (id_groundResolutionWithScale_DD == IntPtr.Zero)
				id_groundResolutionWithScale_DD = JNIEnv.GetStaticMethodID (class_ref, "groundResolutionWithScale", "(DD)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (latitude);
			__args [1] = new JValue (scale);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_groundResolutionWithScale_DD, __args);
			return __rb;
		}

		static IntPtr id_latitudeToPixelY_DB;
		/// <summary>
		/// The (DB) and (DJ) overloads differ only in the second parameter's type, so C# overload
		/// resolution picks the Java method. A constant that fits in a byte, such as 5, selects the
		/// sbyte zoom-level overload. An int variable z = 5 cannot convert to sbyte implicitly, so
		/// it selects the (DJ) map-size overload with mapSize 5.
		/// </summary>
		[Register ("latitudeToPixelY", "(DB)D", "")]
		public static unsafe double LatitudeToPixelY (double latitude, sbyte zoomLevel)
		{
			if (id_latitudeToPixelY_DB == IntPtr.Zero)
				id_latitudeToPixelY_DB = JNIEnv.GetStaticMethodID (class_ref, "latitudeToPixelY", "(DB)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (latitude);
			__args [1] = new JValue (zoomLevel);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_latitudeToPixelY_DB, __args);
			return __rb;
		}

		static IntPtr id_latitudeToPixelY_DJ;
		/// <summary>
		/// Map-size overload; a zoom level held in an int variable lands here unless it is cast to
		/// sbyte.
		/// </summary>
		[Register ("latitudeToPixelY", "(DJ)D", "")]
		public static unsafe double LatitudeToPixelY (double latitude, long mapSize)
		{
			if (id_latitudeToPixelY_DJ == IntPtr.Zero)
				id_latitudeToPixelY_DJ = JNIEnv.GetStaticMethodID (class_ref, "latitudeToPixelY", "(DJ)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (latitude);
			__args [1] = new JValue (mapSize);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_latitudeToPixelY_DJ, __args);
			return __rb;
		}

		static IntPtr id_latitudeToPixelYWithScale_DD;
		/// <summary>
		/// Takes a double scale in place of a zoom level or map size, marshaled as (DD).
		/// </summary>
		[Register ("latitudeToPixelYWithScale", "(DD)D", "")]
		public static unsafe double LatitudeToPixelYWithScale (double latitude, double scale)
		{
			if (id_latitudeToPixelYWithScale_DD == IntPtr.Zero)
				id_latitudeToPixelYWithScale_DD = JNIEnv.GetStaticMethodID (class_ref, "latitudeToPixelYWithScale", "(DD)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (latitude);
			__args [1] = new JValue (scale);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_latitudeToPixelYWithScale_DD, __args);
			return __rb;
		}

		static IntPtr id_latitudeToTileY_DB;
		/// <summary>
		/// The int result comes from CallStaticIntMethod because the signature ends in I.
		/// </summary>
		[Register ("latitudeToTileY", "(DB)I", "")]
		public static unsafe int LatitudeToTileY (double latitude, sbyte zoomLevel)
		{
			if (id_latitudeToTileY_DB == IntPtr.Zero)
				id_latitudeToTileY_DB = JNIEnv.GetStaticMethodID (class_ref, "latitudeToTileY", "(DB)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (latitude);
			__args [1] = new JValue (zoomLevel);
			var __rb = JNIEnv.CallStaticIntMethod  (class_ref, id_latitudeToTileY_DB, __args);
			return __rb;
		}

		static IntPtr id_latitudeToTileYWithScale_DD;
		/// <summary>
		/// Same int-returning call as LatitudeToTileY, with a double scale in place of the sbyte
		/// zoom level.
		/// </summary>
		[Register ("latitudeToTileYWithScale", "(DD)I", "")]
		public static unsafe int LatitudeToTileYWithScale (double latitude, double scale)
		{
			if (id_latitudeToTileYWithScale_DD == IntPtr.Zero)
				id_latitudeToTileYWithScale_DD = JNIEnv.GetStaticMethodID (class_ref, "latitudeToTileYWithScale", "(DD)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (latitude);
			__args [1] = new JValue (scale);
			var __rb = JNIEnv.CallStaticIntMethod  (class_ref, id_latitudeToTileYWithScale_DD, __args);
			return __rb;
		}

		static IntPtr id_latitudeToY_D;
		/// <summary>
		/// Takes only the latitude, with no zoom, size or scale, so whatever range the result falls
		/// in is decided entirely on the Java side.
		/// </summary>
		[Register ("latitudeToY", "(D)D", "")]
		public static unsafe double LatitudeToY (double latitude)
		{
			if (id_latitudeToY_D == IntPtr.Zero)
				id_latitudeToY_D = JNIEnv.GetStaticMethodID (class_ref, "latitudeToY", "(D)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (latitude);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_latitudeToY_D, __args);
			return __rb;
		}

		static IntPtr id_limitLatitude_D;
		/// <summary>
		/// The clamped value is computed by Java. Nothing here applies LatitudeMin or LatitudeMax
		/// in managed code.
		/// </summary>
		[Register ("limitLatitude", "(D)D", "")]
		public static unsafe double LimitLatitude (double latitude)
		{
			if (id_limitLatitude_D == IntPtr.Zero)
				id_limitLatitude_D = JNIEnv.GetStaticMethodID (class_ref, "limitLatitude", "(D)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (latitude);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_limitLatitude_D, __args);
			return __rb;
		}

		static IntPtr id_limitLongitude_D;
		/// <summary>
		/// As with LimitLatitude, the managed LongitudeMin and LongitudeMax constants play no part
		/// in this call.
		/// </summary>
		[Register ("limitLongitude", "(D)D", "")]
		public static unsafe double LimitLongitude (double longitude)
		{
			if (id_limitLongitude_D == IntPtr.Zero)
				id_limitLongitude_D = JNIEnv.GetStaticMethodID (class_ref, "limitLongitude", "(D)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (longitude);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_limitLongitude_D, __args);
			return __rb;
		}

		static IntPtr id_longitudeToPixelX_DB;
		/// <summary>
		/// Follows the same sbyte-versus-long overload rule as LatitudeToPixelY: a small integer
		/// constant picks this zoom-level form, and an int variable picks the map-size form.
		/// </summary>
		[Register ("longitudeToPixelX", "(DB)D", "")]
		public static unsafe double LongitudeToPixelX (double longitude, sbyte zoomLevel)
		{
			if (id_longitudeToPixelX_DB == IntPtr.Zero)
				id_longitudeToPixelX_DB = JNIEnv.GetStaticMethodID (class_ref, "longitudeToPixelX", "(DB)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (longitude);
			__args [1] = new JValue (zoomLevel);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_longitudeToPixelX_DB, __args);
			return __rb;
		}

		static IntPtr id_longitudeToPixelX_DJ;
		/// <summary>
		/// Map-size variant, marshaled as (DJ).
		/// </summary>
		[Register ("longitudeToPixelX", "(DJ)D", "")]
		public static unsafe double LongitudeToPixelX (double longitude, long mapSize)
		{
			if (id_longitudeToPixelX_DJ == IntPtr.Zero)
				id_longitudeToPixelX_DJ = JNIEnv.GetStaticMethodID (class_ref, "longitudeToPixelX", "(DJ)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (longitude);
			__args [1] = new JValue (mapSize);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_longitudeToPixelX_DJ, __args);
			return __rb;
		}

		static IntPtr id_longitudeToPixelXWithScale_DD;
		/// <summary>
		/// Scale variant, marshaled as (DD).
		/// </summary>
		[Register ("longitudeToPixelXWithScale", "(DD)D", "")]
		public static unsafe double LongitudeToPixelXWithScale (double longitude, double scale)
		{
			if (id_longitudeToPixelXWithScale_DD == IntPtr.Zero)
				id_longitudeToPixelXWithScale_DD = JNIEnv.GetStaticMethodID (class_ref, "longitudeToPixelXWithScale", "(DD)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (longitude);
			__args [1] = new JValue (scale);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_longitudeToPixelXWithScale_DD, __args);
			return __rb;
		}

		static IntPtr id_longitudeToTileX_DB;
		/// <summary>
		/// Returns an int tile index through CallStaticIntMethod, with the zoom level passed as a
		/// Java byte.
		/// </summary>
		[Register ("longitudeToTileX", "(DB)I", "")]
		public static unsafe int LongitudeToTileX (double longitude, sbyte zoomLevel)
		{
			if (id_longitudeToTileX_DB == IntPtr.Zero)
				id_longitudeToTileX_DB = JNIEnv.GetStaticMethodID (class_ref, "longitudeToTileX", "(DB)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (longitude);
			__args [1] = new JValue (zoomLevel);
			var __rb = JNIEnv.CallStaticIntMethod  (class_ref, id_longitudeToTileX_DB, __args);
			return __rb;
		}

		static IntPtr id_longitudeToTileXWithScale_DD;
		/// <summary>
		/// Scale variant of LongitudeToTileX, still returning an int.
		/// </summary>
		[Register ("longitudeToTileXWithScale", "(DD)I", "")]
		public static unsafe int LongitudeToTileXWithScale (double longitude, double scale)
		{
			if (id_longitudeToTileXWithScale_DD == IntPtr.Zero)
				id_longitudeToTileXWithScale_DD = JNIEnv.GetStaticMethodID (class_ref, "longitudeToTileXWithScale", "(DD)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (longitude);
			__args [1] = new JValue (scale);
			var __rb = JNIEnv.CallStaticIntMethod  (class_ref, id_longitudeToTileXWithScale_DD, __args);
			return __rb;
		}

		static IntPtr id_longitudeToX_D;
		/// <summary>
		/// Single-argument counterpart of LatitudeToY for the horizontal axis.
		/// </summary>
		[Register ("longitudeToX", "(D)D", "")]
		public static unsafe double LongitudeToX (double longitude)
		{
			if (id_longitudeToX_D == IntPtr.Zero)
				id_longitudeToX_D = JNIEnv.GetStaticMethodID (class_ref, "longitudeToX", "(D)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (longitude);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_longitudeToX_D, __args);
			return __rb;
		}

		static IntPtr id_metersToPixels_FDJ;
		/// <summary>
		/// meters is a float (F) while latitude is a double. C# does not convert double to float
		/// implicitly, so callers holding a double distance must cast it and accept the lost
		/// precision.
		/// </summary>
		[Register ("metersToPixels", "(FDJ)D", "")]
		public static unsafe double MetersToPixels (float meters, double latitude, long mapSize)
		{
			if (id_metersToPixels_FDJ == IntPtr.Zero)
				id_metersToPixels_FDJ = JNIEnv.GetStaticMethodID (class_ref, "metersToPixels", "(FDJ)D");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (meters);
			__args [1] = new JValue (latitude);
			__args [2] = new JValue (mapSize);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_metersToPixels_FDJ, __args);
			return __rb;
		}

		static IntPtr id_metersToPixelsWithScale_FDD;
		/// <summary>
		/// Same float-double mix as MetersToPixels, with a double scale replacing the long map
		/// size.
		/// </summary>
		[Register ("metersToPixelsWithScale", "(FDD)D", "")]
		public static unsafe double MetersToPixelsWithScale (float meters, double latitude, double scale)
		{
			if (id_metersToPixelsWithScale_FDD == IntPtr.Zero)
				id_metersToPixelsWithScale_FDD = JNIEnv.GetStaticMethodID (class_ref, "metersToPixelsWithScale", "(FDD)D");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (meters);
			__args [1] = new JValue (latitude);
			__args [2] = new JValue (scale);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_metersToPixelsWithScale_FDD, __args);
			return __rb;
		}

		static IntPtr id_pixelXToLongitude_DJ;
		/// <summary>
		/// The inverse direction of LongitudeToPixelX for a map size. The double result is returned
		/// as Java produced it, with no managed clamping or wrapping.
		/// </summary>
		[Register ("pixelXToLongitude", "(DJ)D", "")]
		public static unsafe double PixelXToLongitude (double pixelX, long mapSize)
		{
			if (id_pixelXToLongitude_DJ == IntPtr.Zero)
				id_pixelXToLongitude_DJ = JNIEnv.GetStaticMethodID (class_ref, "pixelXToLongitude", "(DJ)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pixelX);
			__args [1] = new JValue (mapSize);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_pixelXToLongitude_DJ, __args);
			return __rb;
		}

		static IntPtr id_pixelXToLongitudeWithScale_DD;
		/// <summary>
		/// Scale variant, marshaled as (DD).
		/// </summary>
		[Register ("pixelXToLongitudeWithScale", "(DD)D", "")]
		public static unsafe double PixelXToLongitudeWithScale (double pixelX, double scale)
		{
			if (id_pixelXToLongitudeWithScale_DD == IntPtr.Zero)
				id_pixelXToLongitudeWithScale_DD = JNIEnv.GetStaticMethodID (class_ref, "pixelXToLongitudeWithScale", "(DD)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pixelX);
			__args [1] = new JValue (scale);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_pixelXToLongitudeWithScale_DD, __args);
			return __rb;
		}

		static IntPtr id_pixelXToTileX_DB;
		/// <summary>
		/// The pixel coordinate is a double but the tile index comes back as an int, so any
		/// rounding is done in Java.
		/// </summary>
		[Register ("pixelXToTileX", "(DB)I", "")]
		public static unsafe int PixelXToTileX (double pixelX, sbyte zoomLevel)
		{
			if (id_pixelXToTileX_DB == IntPtr.Zero)
				id_pixelXToTileX_DB = JNIEnv.GetStaticMethodID (class_ref, "pixelXToTileX", "(DB)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pixelX);
			__args [1] = new JValue (zoomLevel);
			var __rb = JNIEnv.CallStaticIntMethod  (class_ref, id_pixelXToTileX_DB, __args);
			return __rb;
		}

		static IntPtr id_pixelXToTileXWithScale_DD;
		/// <summary>
		/// Scale variant of PixelXToTileX.
		/// </summary>
		[Register ("pixelXToTileXWithScale", "(DD)I", "")]
		public static unsafe int PixelXToTileXWithScale (double pixelX, double scale)
		{
			if (id_pixelXToTileXWithScale_DD == IntPtr.Zero)
				id_pixelXToTileXWithScale_DD = JNIEnv.GetStaticMethodID (class_ref, "pixelXToTileXWithScale", "(DD)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pixelX);
			__args [1] = new JValue (scale);
			var __rb = JNIEnv.CallStaticIntMethod  (class_ref, id_pixelXToTileXWithScale_DD, __args);
			return __rb;
		}

		static IntPtr id_pixelYToLatitude_DJ;
		/// <summary>
		/// Vertical counterpart of PixelXToLongitude, using the same (DJ) layout.
		/// </summary>
		[Register ("pixelYToLatitude", "(DJ)D", "")]
		public static unsafe double PixelYToLatitude (double pixelY, long mapSize)
		{
			if (id_pixelYToLatitude_DJ == IntPtr.Zero)
				id_pixelYToLatitude_DJ = JNIEnv.GetStaticMethodID (class_ref, "pixelYToLatitude", "(DJ)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pixelY);
			__args [1] = new JValue (mapSize);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_pixelYToLatitude_DJ, __args);
			return __rb;
		}

		static IntPtr id_pixelYToLatitudeWithScale_DD;
		/// <summary>
		/// Scale variant, marshaled as (DD).
		/// </summary>
		[Register ("pixelYToLatitudeWithScale", "(DD)D", "")]
		public static unsafe double PixelYToLatitudeWithScale (double pixelY, double scale)
		{
			if (id_pixelYToLatitudeWithScale_DD == IntPtr.Zero)
				id_pixelYToLatitudeWithScale_DD = JNIEnv.GetStaticMethodID (class_ref, "pixelYToLatitudeWithScale", "(DD)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pixelY);
			__args [1] = new JValue (scale);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_pixelYToLatitudeWithScale_DD, __args);
			return __rb;
		}

		static IntPtr id_pixelYToTileY_DB;
		/// <summary>
		/// Vertical counterpart of PixelXToTileX, with an sbyte zoom level.
		/// </summary>
		[Register ("pixelYToTileY", "(DB)I", "")]
		public static unsafe int PixelYToTileY (double pixelY, sbyte zoomLevel)
		{
			if (id_pixelYToTileY_DB == IntPtr.Zero)
				id_pixelYToTileY_DB = JNIEnv.GetStaticMethodID (class_ref, "pixelYToTileY", "(DB)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pixelY);
			__args [1] = new JValue (zoomLevel);
			var __rb = JNIEnv.CallStaticIntMethod  (class_ref, id_pixelYToTileY_DB, __args);
			return __rb;
		}

		static IntPtr id_pixelYToTileYWithScale_DD;
		/// <summary>
		/// Scale variant of PixelYToTileY.
		/// </summary>
		[Register ("pixelYToTileYWithScale", "(DD)I", "")]
		public static unsafe int PixelYToTileYWithScale (double pixelY, double scale)
		{
			if (id_pixelYToTileYWithScale_DD == IntPtr.Zero)
				id_pixelYToTileYWithScale_DD = JNIEnv.GetStaticMethodID (class_ref, "pixelYToTileYWithScale", "(DD)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pixelY);
			__args [1] = new JValue (scale);
			var __rb = JNIEnv.CallStaticIntMethod  (class_ref, id_pixelYToTileYWithScale_DD, __args);
			return __rb;
		}

		static IntPtr id_project_DDarrayDI;
		/// <summary>
		/// The output goes into the caller's array instead of a return value, since the Java method
		/// is void (V). pos is passed through unchanged as a Java int.
		/// </summary>
		[Register ("project", "(DD[DI)V", "")]
		public static unsafe void Project (double latitude, double longitude, double[] @out, int pos)
		{
			if (id_project_DDarrayDI == IntPtr.Zero)
				id_project_DDarrayDI = JNIEnv.GetStaticMethodID (class_ref, "project", "(DD[DI)V");
			// NewArray creates a Java double array and copies the current contents of @out into
			// it, so Java starts from the caller's existing values.
			IntPtr native_out = JNIEnv.NewArray (@out);
			// The call sits in try/finally so that the copy-back and reference release below still
			// run when the Java call throws.
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (latitude);
				__args [1] = new JValue (longitude);
				__args [2] = new JValue (native_out);
				__args [3] = new JValue (pos);
				JNIEnv.CallStaticVoidMethod (class_ref, id_project_DDarrayDI, __args);
			} finally {
				// Copy-back and cleanup run only when a managed array was supplied.
				if (@out != null) {
					// CopyArray copies the whole Java array back into @out, so slots Java wrote,
					// at pos or elsewhere, become visible to the caller. The cost grows with the
					// array's length, not with how many values were written.
					JNIEnv.CopyArray (native_out, @out);
					// Deleting the local reference right away keeps repeated calls from piling up
					// entries in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_out);
					GC.KeepAlive (@out);
				}
			}
		}

		static IntPtr id_project_Lorg_jalmerel_core_GeoPoint_arrayDI;
		/// <summary>
		/// Uses the same copy-in, call, copy-back pattern as the latitude/longitude overload, with
		/// the coordinates passed as a GeoPoint object.
		/// </summary>
		[Register ("project", "(Lorg/jalmerel/core/GeoPoint;[DI)V", "")]
		public static unsafe void Project (global::Org.Jalmerel.Core.GeoPoint p, double[] @out, int pos)
		{
			if (id_project_Lorg_jalmerel_core_GeoPoint_arrayDI == IntPtr.Zero)
				id_project_Lorg_jalmerel_core_GeoPoint_arrayDI = JNIEnv.GetStaticMethodID (class_ref, "project", "(Lorg/jalmerel/core/GeoPoint;[DI)V");
			IntPtr native_out = JNIEnv.NewArray (@out);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p);
				__args [1] = new JValue (native_out);
				__args [2] = new JValue (pos);
				JNIEnv.CallStaticVoidMethod (class_ref, id_project_Lorg_jalmerel_core_GeoPoint_arrayDI, __args);
			} finally {
				if (@out != null) {
					// As in the other array overload, the whole Java array is copied back, so the
					// caller's array reflects every element Java changed.
					JNIEnv.CopyArray (native_out, @out);
					JNIEnv.DeleteLocalRef (native_out);
					GC.KeepAlive (p);
					GC.KeepAlive (@out);
				}
			}
		}

		static IntPtr id_project_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_;
		/// <summary>
		/// The result is built from the handle Java returns, not from reuse, so callers should keep
		/// the returned Point rather than assume reuse was filled in.
		/// </summary>
		[Register ("project", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/Point;)Lorg/jalmerel/core/Point;", "")]
		public static unsafe global::Org.Jalmerel.Core.Point Project (global::Org.Jalmerel.Core.GeoPoint p, global::Org.Jalmerel.Core.Point reuse)
		{
			if (id_project_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_ == IntPtr.Zero)
				id_project_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_ = JNIEnv.GetStaticMethodID (class_ref, "project", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/Point;)Lorg/jalmerel/core/Point;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p);
			__args [1] = new JValue (reuse);
			var __rb = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_project_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p);
			GC.KeepAlive (reuse);
			return __rb;
		}

		static IntPtr id_scaleToZoomLevel_D;
		/// <summary>
		/// Returns a double, while ZoomLevelToScale takes an sbyte, so a round trip needs an
		/// explicit cast; casting 3.7 to sbyte truncates it to 3.
		/// </summary>
		[Register ("scaleToZoomLevel", "(D)D", "")]
		public static unsafe double ScaleToZoomLevel (double scale)
		{
			if (id_scaleToZoomLevel_D == IntPtr.Zero)
				id_scaleToZoomLevel_D = JNIEnv.GetStaticMethodID (class_ref, "scaleToZoomLevel", "(D)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (scale);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_scaleToZoomLevel_D, __args);
			return __rb;
		}

		static IntPtr id_tileToPixel_J;
		/// <summary>
		/// Takes a long and returns a long (J to J), so large tile numbers pass through without
		/// narrowing on the managed side.
		/// </summary>
		[Register ("tileToPixel", "(J)J", "")]
		public static unsafe long TileToPixel (long tileNumber)
		{
			if (id_tileToPixel_J == IntPtr.Zero)
				id_tileToPixel_J = JNIEnv.GetStaticMethodID (class_ref, "tileToPixel", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tileNumber);
			var __rb = JNIEnv.CallStaticLongMethod  (class_ref, id_tileToPixel_J, __args);
			return __rb;
		}

		static IntPtr id_tileXToLongitude_JB;
		/// <summary>
		/// tileX is a long (J) while the zoom level is an sbyte (B), matching the mixed signature
		/// (JB).
		/// </summary>
		[Register ("tileXToLongitude", "(JB)D", "")]
		public static unsafe double TileXToLongitude (long tileX, sbyte zoomLevel)
		{
			if (id_tileXToLongitude_JB == IntPtr.Zero)
				id_tileXToLongitude_JB = JNIEnv.GetStaticMethodID (class_ref, "tileXToLongitude", "(JB)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (tileX);
			__args [1] = new JValue (zoomLevel);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_tileXToLongitude_JB, __args);
			return __rb;
		}

		static IntPtr id_tileXToLongitudeWithScale_JD;
		/// <summary>
		/// The tile index is still a long, paired with a double scale (JD).
		/// </summary>
		[Register ("tileXToLongitudeWithScale", "(JD)D", "")]
		public static unsafe double TileXToLongitudeWithScale (long tileX, double scale)
		{
			if (id_tileXToLongitudeWithScale_JD == IntPtr.Zero)
				id_tileXToLongitudeWithScale_JD = JNIEnv.GetStaticMethodID (class_ref, "tileXToLongitudeWithScale", "(JD)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (tileX);
			__args [1] = new JValue (scale);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_tileXToLongitudeWithScale_JD, __args);
			return __rb;
		}

		static IntPtr id_tileYToLatitude_JB;
		/// <summary>
		/// Vertical counterpart of TileXToLongitude, with the same (JB) argument layout.
		/// </summary>
		[Register ("tileYToLatitude", "(JB)D", "")]
		public static unsafe double TileYToLatitude (long tileY, sbyte zoomLevel)
		{
			if (id_tileYToLatitude_JB == IntPtr.Zero)
				id_tileYToLatitude_JB = JNIEnv.GetStaticMethodID (class_ref, "tileYToLatitude", "(JB)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (tileY);
			__args [1] = new JValue (zoomLevel);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_tileYToLatitude_JB, __args);
			return __rb;
		}

		static IntPtr id_tileYToLatitudeWithScale_JD;
		/// <summary>
		/// Scale variant of TileYToLatitude.
		/// </summary>
		[Register ("tileYToLatitudeWithScale", "(JD)D", "")]
		public static unsafe double TileYToLatitudeWithScale (long tileY, double scale)
		{
			if (id_tileYToLatitudeWithScale_JD == IntPtr.Zero)
				id_tileYToLatitudeWithScale_JD = JNIEnv.GetStaticMethodID (class_ref, "tileYToLatitudeWithScale", "(JD)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (tileY);
			__args [1] = new JValue (scale);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_tileYToLatitudeWithScale_JD, __args);
			return __rb;
		}

		static IntPtr id_toLatitude_D;
		/// <summary>
		/// Takes a single double with no zoom, size or scale, mirroring LatitudeToY's
		/// single-argument form.
		/// </summary>
		[Register ("toLatitude", "(D)D", "")]
		public static unsafe double ToLatitude (double y)
		{
			if (id_toLatitude_D == IntPtr.Zero)
				id_toLatitude_D = JNIEnv.GetStaticMethodID (class_ref, "toLatitude", "(D)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (y);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_toLatitude_D, __args);
			return __rb;
		}

		static IntPtr id_toLongitude_D;
		/// <summary>
		/// Single-argument counterpart of ToLatitude for the horizontal axis.
		/// </summary>
		[Register ("toLongitude", "(D)D", "")]
		public static unsafe double ToLongitude (double x)
		{
			if (id_toLongitude_D == IntPtr.Zero)
				id_toLongitude_D = JNIEnv.GetStaticMethodID (class_ref, "toLongitude", "(D)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (x);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_toLongitude_D, __args);
			return __rb;
		}

		static IntPtr id_wrapLongitude_D;
		/// <summary>
		/// The wrapping rule is applied in Java; the managed longitude constants are not used here.
		/// </summary>
		[Register ("wrapLongitude", "(D)D", "")]
		public static unsafe double WrapLongitude (double longitude)
		{
			if (id_wrapLongitude_D == IntPtr.Zero)
				id_wrapLongitude_D = JNIEnv.GetStaticMethodID (class_ref, "wrapLongitude", "(D)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (longitude);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_wrapLongitude_D, __args);
			return __rb;
		}

		static IntPtr id_zoomLevelToScale_B;
		/// <summary>
		/// The sbyte parameter limits the zoom levels that can be passed to the Java byte range,
		/// -128 to 127.
		/// </summary>
		[Register ("zoomLevelToScale", "(B)D", "")]
		public static unsafe double ZoomLevelToScale (sbyte zoomLevel)
		{
			if (id_zoomLevelToScale_B == IntPtr.Zero)
				id_zoomLevelToScale_B = JNIEnv.GetStaticMethodID (class_ref, "zoomLevelToScale", "(B)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (zoomLevel);
			var __rb = JNIEnv.CallStaticDoubleMethod  (class_ref, id_zoomLevelToScale_B, __args);
			return __rb;
		}
	}
}
