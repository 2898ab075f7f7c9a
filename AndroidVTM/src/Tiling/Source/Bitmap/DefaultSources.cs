/*
 * Gives C# code read and write access to six static fields of a Java class, each holding a
 * BitmapTileSource.Builder. Each property looks up its JNI field ID on first use and keeps it in
 * its own static IntPtr. The getter then reads the field into a managed wrapper, and the setter
 * writes a managed object's handle into the field. All field and constructor lookups go through
 * class_ref, which finds the Java class and keeps its handle. The public constructor does one of
 * three things: it keeps a handle that is already set, creates a Java instance for a managed
 * subclass, or calls the Java no-argument constructor directly.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Tiling.Source.Bitmap {
	[global::Android.Runtime.RegisterAttribute("org/jalmerel/tiling/source/bitmap/DefaultSources", DoNotGenerateAcw=true)]
	public class DefaultSources : Java.Lang.Object {
		/// <summary>
		/// Cached field ID that the getter and setter share. IntPtr.Zero means the ID has not been
		/// looked up yet.
		/// </summary>
		static IntPtr HIKEBIKE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.bitmap']/class[@name='DefaultSources']/field[@name='HIKEBIKE']"
		[global::Android.Runtime.RegisterAttribute("HIKEBIKE")]
		public static global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder Hikebike {
			get {
				// The type signature must match the Java field exactly, with '$' marking the
				// nested Builder class, or the field lookup fails.
				if (HIKEBIKE_jfieldId == IntPtr.Zero)
					HIKEBIKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIKEBIKE", "Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;");
				// TransferLocalRef hands the local reference returned by GetStaticObjectField to
				// the wrapper, so this code does not delete it.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder> (JNIEnv.GetStaticObjectField (class_ref, HIKEBIKE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (HIKEBIKE_jfieldId == IntPtr.Zero)
					HIKEBIKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIKEBIKE", "Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;");
				// ToLocalJniHandle makes a fresh local reference for the value. The finally block
				// deletes it even if SetStaticField throws, so repeated sets do not pile up local
				// references.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, HIKEBIKE_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Same lazy field ID pattern as Hikebike, with its own cache so the two fields never share
		/// an ID.
		/// </summary>
		static IntPtr HIKEBIKE_HILLSHADE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.bitmap']/class[@name='DefaultSources']/field[@name='HIKEBIKE_HILLSHADE']"
		[global::Android.Runtime.RegisterAttribute("HIKEBIKE_HILLSHADE")]
		public static global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder HikebikeHillshade {
			get {
				// The getter and setter each check the cache, so whichever runs first does the
				// lookup.
				if (HIKEBIKE_HILLSHADE_jfieldId == IntPtr.Zero)
					HIKEBIKE_HILLSHADE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIKEBIKE_HILLSHADE", "Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder> (JNIEnv.GetStaticObjectField (class_ref, HIKEBIKE_HILLSHADE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (HIKEBIKE_HILLSHADE_jfieldId == IntPtr.Zero)
					HIKEBIKE_HILLSHADE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIKEBIKE_HILLSHADE", "Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, HIKEBIKE_HILLSHADE_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for NE_LANDCOVER, filled on first get or set.
		/// </summary>
		static IntPtr NE_LANDCOVER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.bitmap']/class[@name='DefaultSources']/field[@name='NE_LANDCOVER']"
		[global::Android.Runtime.RegisterAttribute("NE_LANDCOVER")]
		public static global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder NeLandcover {
			get {
				if (NE_LANDCOVER_jfieldId == IntPtr.Zero)
					NE_LANDCOVER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NE_LANDCOVER", "Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder> (JNIEnv.GetStaticObjectField (class_ref, NE_LANDCOVER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NE_LANDCOVER_jfieldId == IntPtr.Zero)
					NE_LANDCOVER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NE_LANDCOVER", "Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, NE_LANDCOVER_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for OPENSTREETMAP, filled on first get or set.
		/// </summary>
		static IntPtr OPENSTREETMAP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.bitmap']/class[@name='DefaultSources']/field[@name='OPENSTREETMAP']"
		[global::Android.Runtime.RegisterAttribute("OPENSTREETMAP")]
		public static global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder Openstreetmap {
			get {
				if (OPENSTREETMAP_jfieldId == IntPtr.Zero)
					OPENSTREETMAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPENSTREETMAP", "Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder> (JNIEnv.GetStaticObjectField (class_ref, OPENSTREETMAP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (OPENSTREETMAP_jfieldId == IntPtr.Zero)
					OPENSTREETMAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPENSTREETMAP", "Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, OPENSTREETMAP_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for STAMEN_TONER, filled on first get or set.
		/// </summary>
		static IntPtr STAMEN_TONER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.bitmap']/class[@name='DefaultSources']/field[@name='STAMEN_TONER']"
		[global::Android.Runtime.RegisterAttribute("STAMEN_TONER")]
		public static global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder StamenToner {
			get {
				if (STAMEN_TONER_jfieldId == IntPtr.Zero)
					STAMEN_TONER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STAMEN_TONER", "Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder> (JNIEnv.GetStaticObjectField (class_ref, STAMEN_TONER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (STAMEN_TONER_jfieldId == IntPtr.Zero)
					STAMEN_TONER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STAMEN_TONER", "Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, STAMEN_TONER_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for STAMEN_WATERCOLOR, filled on first get or set.
		/// </summary>
		static IntPtr STAMEN_WATERCOLOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.bitmap']/class[@name='DefaultSources']/field[@name='STAMEN_WATERCOLOR']"
		[global::Android.Runtime.RegisterAttribute("STAMEN_WATERCOLOR")]
		public static global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder StamenWatercolor {
			get {
				if (STAMEN_WATERCOLOR_jfieldId == IntPtr.Zero)
					STAMEN_WATERCOLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STAMEN_WATERCOLOR", "Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder> (JNIEnv.GetStaticObjectField (class_ref, STAMEN_WATERCOLOR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (STAMEN_WATERCOLOR_jfieldId == IntPtr.Zero)
					STAMEN_WATERCOLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STAMEN_WATERCOLOR", "Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, STAMEN_WATERCOLOR_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// The 'new' modifier hides the base class's field of the same name, so this class keeps
		/// its own Java class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup above depends on this class handle. Passing
		/// java_class_handle by ref lets FindClass reuse a handle it has already found.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/bitmap/DefaultSources", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides report the Java class and the managed type that this wrapper binds,
		/// for use by the base Java.Lang.Object machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultSources); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer argument says whether the
		/// wrapper takes over the handle or leaves it with the caller.
		/// </summary>
		protected DefaultSources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor, looked up only on the path for
		/// this exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.bitmap']/class[@name='DefaultSources']/constructor[@name='DefaultSources' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe DefaultSources () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java object exists for this wrapper, and creating
			// another would replace it, so the constructor returns.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own generated Java type, so the
			// instance is created from GetType() with the "()V" signature instead of from
			// class_ref.
			if (GetType () != typeof (DefaultSources)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", new JValue[0]);
				return;
			}

			// The method ID is looked up once and kept, so later constructions skip the lookup.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation runs in two steps. StartCreateInstance allocates the object and SetHandle
			// takes ownership of its local reference, then FinishCreateInstance runs the Java
			// constructor on that handle.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

	}
}
