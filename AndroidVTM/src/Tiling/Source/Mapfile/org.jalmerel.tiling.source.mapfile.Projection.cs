using System;
using Android.Runtime;


namespace Org.Jalmerel.Tiling.Source.Mapfile {
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mapfile/Projection", DoNotGenerateAcw=true)]
	public class Projection : global::Java.Lang.Object {
		/// <summary>
		/// Cached by FindClass the first time class_ref is read; every static call below goes
		/// through class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/mapfile/Projection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Projection); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java reference; the static methods never need an
		/// instance.
		/// </summary>
		protected Projection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='Projection']/method[@name='latitudeToPixelY' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='int']]"
		[Register ("latitudeToPixelY", "(DI)D", "")]
		public static unsafe double LatitudeToPixelY (double latitude, int zoomLevel)
		{
			// The lookup uses the name and signature "(DI)D", so it only finds a Java method that
			// takes a double and an int and returns a double.
			if (id_latitudeToPixelY_DI == IntPtr.Zero)
				id_latitudeToPixelY_DI = JNIEnv.GetStaticMethodID (class_ref, "latitudeToPixelY", "(DI)D");
			// stackalloc gives a two-slot array that is freed when the method returns, so nothing
			// has to be released.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (latitude);
			__args [1] = new JValue (zoomLevel);
			// The double returned by Java is passed back unchanged.
			return JNIEnv.CallStaticDoubleMethod  (class_ref, id_latitudeToPixelY_DI, __args);
		}

		/// <summary>
		/// Stays zero until the first call, and afterwards skips the lookup.
		/// </summary>
		static IntPtr id_latitudeToPixelY_DI;

		// Metadata.xml XPath method reference: path="/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='Projection']/method[@name='latitudeToTileY' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='int']]"
		[Register ("latitudeToTileY", "(DI)J", "")]
		public static unsafe long LatitudeToTileY (double latitude, int zoomLevel)
		{
			// The J in "(DI)J" means the Java method returns a long, so CallStaticLongMethod has
			// to be used to read it.
			if (id_latitudeToTileY_DI == IntPtr.Zero)
				id_latitudeToTileY_DI = JNIEnv.GetStaticMethodID (class_ref, "latitudeToTileY", "(DI)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (latitude);
			__args [1] = new JValue (zoomLevel);
			// A Java long maps to C# long, so the value needs no conversion.
			return JNIEnv.CallStaticLongMethod  (class_ref, id_latitudeToTileY_DI, __args);
		}

		static IntPtr id_latitudeToTileY_DI;

		// Metadata.xml XPath method reference: path="/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='Projection']/method[@name='longitudeToPixelX' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='int']]"
		[Register ("longitudeToPixelX", "(DI)D", "")]
		public static unsafe double LongitudeToPixelX (double longitude, int zoomLevel)
		{
			// Built the same way as LatitudeToPixelY, but with the longitude as the double
			// argument.
			if (id_longitudeToPixelX_DI == IntPtr.Zero)
				id_longitudeToPixelX_DI = JNIEnv.GetStaticMethodID (class_ref, "longitudeToPixelX", "(DI)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (longitude);
			__args [1] = new JValue (zoomLevel);
			return JNIEnv.CallStaticDoubleMethod  (class_ref, id_longitudeToPixelX_DI, __args);
		}

		static IntPtr id_longitudeToPixelX_DI;

		// Metadata.xml XPath method reference: path="/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='Projection']/method[@name='longitudeToTileX' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='int']]"
		[Register ("longitudeToTileX", "(DI)J", "")]
		public static unsafe long LongitudeToTileX (double longitude, int zoomLevel)
		{
			// Same (DI)J shape as LatitudeToTileY, so it returns a long for a longitude and zoom
			// level.
			if (id_longitudeToTileX_DI == IntPtr.Zero)
				id_longitudeToTileX_DI = JNIEnv.GetStaticMethodID (class_ref, "longitudeToTileX", "(DI)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (longitude);
			__args [1] = new JValue (zoomLevel);
			return JNIEnv.CallStaticLongMethod  (class_ref, id_longitudeToTileX_DI, __args);
		}

		static IntPtr id_longitudeToTileX_DI;

		// Metadata.xml XPath method reference: path="/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='Projection']/method[@name='pixelXToLongitude' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='int']]"
		[Register ("pixelXToLongitude", "(DI)D", "")]
		public static unsafe double PixelXToLongitude (double pixelX, int zoomLevel)
		{
			// The pixel value is passed to Java as a double, so fractional pixel positions are
			// kept.
			if (id_pixelXToLongitude_DI == IntPtr.Zero)
				id_pixelXToLongitude_DI = JNIEnv.GetStaticMethodID (class_ref, "pixelXToLongitude", "(DI)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pixelX);
			__args [1] = new JValue (zoomLevel);
			return JNIEnv.CallStaticDoubleMethod  (class_ref, id_pixelXToLongitude_DI, __args);
		}

		static IntPtr id_pixelXToLongitude_DI;

		// Metadata.xml XPath method reference: path="/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='Projection']/method[@name='pixelXToTileX' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='int']]"
		[Register ("pixelXToTileX", "(DI)I", "")]
		public static unsafe int PixelXToTileX (double pixelX, int zoomLevel)
		{
			// The signature ends in I, so this returns a 32-bit int, unlike the long returned by
			// LongitudeToTileX.
			if (id_pixelXToTileX_DI == IntPtr.Zero)
				id_pixelXToTileX_DI = JNIEnv.GetStaticMethodID (class_ref, "pixelXToTileX", "(DI)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pixelX);
			__args [1] = new JValue (zoomLevel);
			return JNIEnv.CallStaticIntMethod  (class_ref, id_pixelXToTileX_DI, __args);
		}

		static IntPtr id_pixelXToTileX_DI;

		// Metadata.xml XPath method reference: path="/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='Projection']/method[@name='pixelYToLatitude' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='int']]"
		[Register ("pixelYToLatitude", "(DI)D", "")]
		public static unsafe double PixelYToLatitude (double pixelY, int zoomLevel)
		{
			// Takes a double pixel Y and returns a double, the same shape as PixelXToLongitude.
			if (id_pixelYToLatitude_DI == IntPtr.Zero)
				id_pixelYToLatitude_DI = JNIEnv.GetStaticMethodID (class_ref, "pixelYToLatitude", "(DI)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pixelY);
			__args [1] = new JValue (zoomLevel);
			return JNIEnv.CallStaticDoubleMethod  (class_ref, id_pixelYToLatitude_DI, __args);
		}

		static IntPtr id_pixelYToLatitude_DI;

		// Metadata.xml XPath method reference: path="/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='Projection']/method[@name='pixelYToTileY' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='int']]"
		[Register ("pixelYToTileY", "(DI)I", "")]
		public static unsafe int PixelYToTileY (double pixelY, int zoomLevel)
		{
			if (id_pixelYToTileY_DI == IntPtr.Zero)
				id_pixelYToTileY_DI = JNIEnv.GetStaticMethodID (class_ref, "pixelYToTileY", "(DI)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pixelY);
			__args [1] = new JValue (zoomLevel);
			return JNIEnv.CallStaticIntMethod  (class_ref, id_pixelYToTileY_DI, __args);
		}

		static IntPtr id_pixelYToTileY_DI;

		// Metadata.xml XPath method reference: path="/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='Projection']/method[@name='tileXToLongitude' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("tileXToLongitude", "(JI)D", "")]
		public static unsafe double TileXToLongitude (long tileX, int zoomLevel)
		{
			// The J in "(JI)D" makes the first parameter a long, so a tile index such as 5 is
			// passed as a 64-bit value.
			if (id_tileXToLongitude_JI == IntPtr.Zero)
				id_tileXToLongitude_JI = JNIEnv.GetStaticMethodID (class_ref, "tileXToLongitude", "(JI)D");
			JValue* __args = stackalloc JValue [2];
			// JValue is built from a long here, which matches the J slot in the signature.
			__args [0] = new JValue (tileX);
			__args [1] = new JValue (zoomLevel);
			return JNIEnv.CallStaticDoubleMethod  (class_ref, id_tileXToLongitude_JI, __args);
		}

		static IntPtr id_tileXToLongitude_JI;

		// Metadata.xml XPath method reference: path="/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='Projection']/method[@name='tileYToLatitude' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("tileYToLatitude", "(JI)D", "")]
		public static unsafe double TileYToLatitude (long tileY, int zoomLevel)
		{
			// Same (JI)D shape as TileXToLongitude: a long and an int go in, and a double comes
			// out.
			if (id_tileYToLatitude_JI == IntPtr.Zero)
				id_tileYToLatitude_JI = JNIEnv.GetStaticMethodID (class_ref, "tileYToLatitude", "(JI)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (tileY);
			__args [1] = new JValue (zoomLevel);
			return JNIEnv.CallStaticDoubleMethod  (class_ref, id_tileYToLatitude_JI, __args);
		}

		/// <summary>
		/// Each method has its own ID field, so each cached ID only matches the signature it was
		/// looked up with.
		/// </summary>
		static IntPtr id_tileYToLatitude_JI;
	}
}
