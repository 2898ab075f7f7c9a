/*
 * Gives .NET access to the Java class org/jalmerel/core/Tile: its static and instance fields, its
 * constructor, two overridable getters and several static helpers. Each property access crosses
 * JNI to read or write the Java field through a lazily cached field ID, so the value is never
 * stored on the managed side. The constructor creates the Java object from tileX, tileY and
 * zoomLevel. BoundingBox and Origin can be overridden in managed subclasses: Java calls arrive
 * through the n_ handlers, while managed calls choose between virtual and nonvirtual dispatch.
 * GetBoundingBox, GetMaxTileNumber and CalculateTileSize pass straight through to Java statics.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Core
{
	/// <summary>
	/// Binding for the Java class org/jalmerel/core/Tile. DoNotGenerateAcw means no Java callable
	/// wrapper is generated, so the Java class must already exist in the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/core/Tile", DoNotGenerateAcw=true)]
	public class Tile : global::Java.Lang.Object
	{

		/// <summary>
		/// Field ID for the Java static int SIZE ("I" is the JNI int signature), looked up on first
		/// access and then reused.
		/// </summary>
		static IntPtr SIZE_jfieldId;
		[global::Android.Runtime.Register ("SIZE")]
		public static int Size {
			get {
				if (SIZE_jfieldId == IntPtr.Zero)
					SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIZE", "I");
				// Reads the Java static on every access, so a value Java changes is seen on the
				// next read.
				return JNIEnv.GetStaticIntField (class_ref, SIZE_jfieldId);
			}
			set {
				if (SIZE_jfieldId == IntPtr.Zero)
					SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIZE", "I");
				// Writes the Java static directly, so every Java reader of SIZE sees the new
				// value.
				JNIEnv.SetStaticField (class_ref, SIZE_jfieldId, value);
			}
		}

		static IntPtr TILE_SIZE_MULTIPLE_jfieldId;
		[global::Android.Runtime.Register ("TILE_SIZE_MULTIPLE")]
		public static int TileSizeMultiple {
			get {
				if (TILE_SIZE_MULTIPLE_jfieldId == IntPtr.Zero)
					TILE_SIZE_MULTIPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TILE_SIZE_MULTIPLE", "I");
				return JNIEnv.GetStaticIntField (class_ref, TILE_SIZE_MULTIPLE_jfieldId);
			}
			set {
				if (TILE_SIZE_MULTIPLE_jfieldId == IntPtr.Zero)
					TILE_SIZE_MULTIPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TILE_SIZE_MULTIPLE", "I");
				JNIEnv.SetStaticField (class_ref, TILE_SIZE_MULTIPLE_jfieldId, value);
			}
		}

		/// <summary>
		/// "J" is the JNI signature for long. Because this is an instance field, it is read through
		/// Handle on each access.
		/// </summary>
		static IntPtr mapSize_jfieldId;
		[global::Android.Runtime.Register ("mapSize")]
		public long MapSize {
			get {
				if (mapSize_jfieldId == IntPtr.Zero)
					mapSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mapSize", "J");
				return JNIEnv.GetLongField (Handle, mapSize_jfieldId);
			}
			set {
				if (mapSize_jfieldId == IntPtr.Zero)
					mapSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mapSize", "J");
				JNIEnv.SetField (Handle, mapSize_jfieldId, value);
			}
		}

		static IntPtr tileX_jfieldId;
		[global::Android.Runtime.Register ("tileX")]
		public int TileX {
			get {
				if (tileX_jfieldId == IntPtr.Zero)
					tileX_jfieldId = JNIEnv.GetFieldID (class_ref, "tileX", "I");
				return JNIEnv.GetIntField (Handle, tileX_jfieldId);
			}
			set {
				if (tileX_jfieldId == IntPtr.Zero)
					tileX_jfieldId = JNIEnv.GetFieldID (class_ref, "tileX", "I");
				JNIEnv.SetField (Handle, tileX_jfieldId, value);
			}
		}

		static IntPtr tileY_jfieldId;
		[global::Android.Runtime.Register ("tileY")]
		public int TileY {
			get {
				if (tileY_jfieldId == IntPtr.Zero)
					tileY_jfieldId = JNIEnv.GetFieldID (class_ref, "tileY", "I");
				return JNIEnv.GetIntField (Handle, tileY_jfieldId);
			}
			set {
				if (tileY_jfieldId == IntPtr.Zero)
					tileY_jfieldId = JNIEnv.GetFieldID (class_ref, "tileY", "I");
				JNIEnv.SetField (Handle, tileY_jfieldId, value);
			}
		}

		/// <summary>
		/// "B" is the JNI signature for Java byte, which is signed, so the managed type is sbyte
		/// and its range is -128 to 127.
		/// </summary>
		static IntPtr zoomLevel_jfieldId;
		[global::Android.Runtime.Register ("zoomLevel")]
		public sbyte ZoomLevel {
			get {
				if (zoomLevel_jfieldId == IntPtr.Zero)
					zoomLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "zoomLevel", "B");
				return JNIEnv.GetByteField (Handle, zoomLevel_jfieldId);
			}
			set {
				if (zoomLevel_jfieldId == IntPtr.Zero)
					zoomLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "zoomLevel", "B");
				JNIEnv.SetField (Handle, zoomLevel_jfieldId, value);
			}
		}

		/// <summary>
		/// Caches the FindClass result that class_ref reuses on every later lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/core/Tile", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Tile); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns it.
		/// </summary>
		protected Tile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_IIB;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(IIB)V", "")]
		public unsafe Tile (int tileX, int tileY, sbyte zoomLevel)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java created the object first and is now building its managed peer, the handle
			// is already set and no new Java Tile is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three arguments are packed before the branch because both creation paths
				// pass them to the (IIB) constructor. For example, (3, 5, 4) becomes int 3, int 5,
				// byte 4.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (tileX);
				__args [1] = new JValue (tileY);
				__args [2] = new JValue (zoomLevel);
				// A managed subclass is created as its own registered Java type. A plain Tile uses
				// the cached constructor ID on class_ref.
				if (GetType () != typeof (Tile)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IIB)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IIB)V", __args);
					return;
				}

				if (id_ctor_IIB == IntPtr.Zero)
					id_ctor_IIB = JNIEnv.GetMethodID (class_ref, "<init>", "(IIB)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIB, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIB, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate returned to Java through the connector named in the BoundingBox Register
		/// attribute.
		/// </summary>
		static Delegate cb_getBoundingBox;
#pragma warning disable 0169
		static Delegate GetGetBoundingBoxHandler ()
		{
			if (cb_getBoundingBox == null)
				cb_getBoundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBoundingBox);
			return cb_getBoundingBox;
		}

		/// <summary>
		/// Java-to-managed path for getBoundingBox: finds the managed Tile, which may be a subclass
		/// override, and returns its result as a new local reference.
		/// </summary>
		static IntPtr n_GetBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Core.Tile __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BoundingBox);
		}
#pragma warning restore 0169

		static IntPtr id_getBoundingBox;
		public virtual unsafe global::Org.Jalmerel.Core.BoundingBox BoundingBox {
			[global::Android.Runtime.Register ("getBoundingBox", "()Lorg/jalmerel/core/BoundingBox;", "GetGetBoundingBoxHandler")]
			get {
				if (id_getBoundingBox == IntPtr.Zero)
					id_getBoundingBox = JNIEnv.GetMethodID (class_ref, "getBoundingBox", "()Lorg/jalmerel/core/BoundingBox;");
				// For a plain Tile, a normal virtual call is enough. For a managed subclass, the
				// call goes nonvirtually to Tile's Java getBoundingBox. This lets an override that
				// calls the base getter reach Java's implementation instead of being sent back
				// into the managed override forever. In that branch the method ID is looked up on
				// each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallObjectMethod  (Handle, id_getBoundingBox), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBoundingBox", "()Lorg/jalmerel/core/BoundingBox;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOrigin;
#pragma warning disable 0169
		static Delegate GetGetOriginHandler ()
		{
			if (cb_getOrigin == null)
				cb_getOrigin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrigin);
			return cb_getOrigin;
		}

		/// <summary>
		/// Same Java-to-managed path as n_GetBoundingBox, but for getOrigin.
		/// </summary>
		static IntPtr n_GetOrigin (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Core.Tile __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Origin);
		}
#pragma warning restore 0169

		static IntPtr id_getOrigin;
		public virtual unsafe global::Org.Jalmerel.Core.Point Origin {
			[global::Android.Runtime.Register ("getOrigin", "()Lorg/jalmerel/core/Point;", "GetGetOriginHandler")]
			get {
				if (id_getOrigin == IntPtr.Zero)
					id_getOrigin = JNIEnv.GetMethodID (class_ref, "getOrigin", "()Lorg/jalmerel/core/Point;");
				// Uses the same virtual-or-nonvirtual choice as BoundingBox, for the same reason.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (JNIEnv.CallObjectMethod  (Handle, id_getOrigin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrigin", "()Lorg/jalmerel/core/Point;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static method ID, cached on first call; the result is whatever Java's calculateTileSize
		/// returns.
		/// </summary>
		static IntPtr id_calculateTileSize;
		[global::Android.Runtime.RegisterAttribute ("calculateTileSize", "()I", "")]
		public unsafe static int CalculateTileSize ()
		{
			if (id_calculateTileSize == IntPtr.Zero)
				id_calculateTileSize = JNIEnv.GetStaticMethodID (class_ref, "calculateTileSize", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_calculateTileSize);
			} finally {
			}
		}

		static IntPtr id_getBoundingBox_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_;
		[global::Android.Runtime.RegisterAttribute ("getBoundingBox", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/core/BoundingBox;", "")]
		public unsafe static global::Org.Jalmerel.Core.BoundingBox GetBoundingBox (global::Org.Jalmerel.Core.Tile upperLeft, global::Org.Jalmerel.Core.Tile lowerRight)
		{
			// The two-Tile overload has its own cached ID because its signature differs from the
			// instance getBoundingBox.
			if (id_getBoundingBox_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ == IntPtr.Zero)
				id_getBoundingBox_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_ = JNIEnv.GetStaticMethodID (class_ref, "getBoundingBox", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/core/Tile;)Lorg/jalmerel/core/BoundingBox;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (upperLeft);
				__args [1] = new JValue (lowerRight);
				global::Org.Jalmerel.Core.BoundingBox __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBoundingBox_Lorg_jalmerel_core_Tile_Lorg_jalmerel_core_Tile_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps both managed wrappers reachable until the Java call returns, so their
				// handles cannot be released while Java is still using them.
				GC.KeepAlive (upperLeft);
				GC.KeepAlive (lowerRight);
			}
		}

		static IntPtr id_getMaxTileNumber_B;
		[global::Android.Runtime.RegisterAttribute ("getMaxTileNumber", "(B)I", "")]
		public unsafe static int GetMaxTileNumber (sbyte zoomLevel)
		{
			// zoomLevel travels as a Java byte, matching the "(B)I" signature, and the Java int
			// result is returned unchanged.
			if (id_getMaxTileNumber_B == IntPtr.Zero)
				id_getMaxTileNumber_B = JNIEnv.GetStaticMethodID (class_ref, "getMaxTileNumber", "(B)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (zoomLevel);
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getMaxTileNumber_B, __args);
				return __ret;
			} finally {
			}
		}
	}
}
