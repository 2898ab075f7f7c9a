/*
 * Exposes three Java classes (ColorsCSS, ColorUtil and ExtrusionUtils) to managed code as thin
 * wrappers, and every method forwards its arguments over JNI to a Java method of the same name.
 * Each class resolves its Java class reference once through class_ref. Each method also looks up
 * its Java method ID on first use and keeps it in a static field. Arguments are packed into a
 * stack-allocated JValue array in the order of the registered signature, and the call's result is
 * returned unchanged or wrapped as a managed peer. None of the conversion or lookup logic runs in
 * C#; results depend entirely on the Java side.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils {
	/// <summary>
	/// Binds to the Java class ColorsCSS; DoNotGenerateAcw means no Java callable wrapper is
	/// emitted, so the Java class must already exist at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/utils/ColorsCSS", DoNotGenerateAcw=true)]
	public class ColorsCSS : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the Java class reference; it is zero until class_ref first resolves it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every JNI call in this class goes through this lookup, which fills java_class_handle on
		/// first use and then returns it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("org/jalmerel/utils/ColorsCSS", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reported to the Java.Lang.Object base so it can tell calls on this exact class apart
		/// from calls on managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ColorsCSS); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether this wrapper takes
		/// ownership of the reference or leaves it with the caller.
		/// </summary>
		protected ColorsCSS (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, resolved lazily by the public constructor.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ColorsCSS () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, for example when Java created
			// the object and the runtime is wrapping it, so no new instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java peer of its own runtime type, so creation goes by
			// GetType() rather than by this class's cached <init> ID.
			if (GetType () != typeof (ColorsCSS)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// Zero means the no-argument <init> has not been resolved yet; later constructions
			// reuse the stored ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance allocates the Java object, and FinishCreateInstance then runs
			// its constructor against the handle set here; the two must run in this order.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method ID for the static Java get(String) returning Integer, resolved on first call.
		/// </summary>
		static IntPtr id_get_Ljava_lang_String_;
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Ljava/lang/Integer;", "")]
		public static unsafe global::Java.Lang.Integer Get (string? name)
		{
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Ljava/lang/String;)Ljava/lang/Integer;");
			// The managed string becomes a JNI local reference, which this method owns and must
			// release.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One slot holds the single String argument.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (native_name);
				// TransferLocalRef hands the returned local reference to the Integer wrapper, so
				// it is not deleted here.
				global::Java.Lang.Integer __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even if the Java call throws, so the string's local reference is never left
				// behind.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}

	/// <summary>
	/// Same binding pattern as ColorsCSS, for the Java class ColorUtil; every method below is a
	/// static forwarder, and its color conversions run entirely in Java.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/utils/ColorUtil", DoNotGenerateAcw=true)]
	public class ColorUtil : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("org/jalmerel/utils/ColorUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ColorUtil); }
		}

		protected ColorUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolved once by the constructor below, which follows the same subclass and
		/// existing-handle rules as ColorsCSS.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ColorUtil () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (ColorUtil)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

		static IntPtr id_desaturate_I;
		[global::Android.Runtime.Register ("desaturate", "(I)I", "")]
		public static unsafe int Desaturate (int color)
		{
			if (id_desaturate_I == IntPtr.Zero)
				id_desaturate_I = JNIEnv.GetStaticMethodID (class_ref, "desaturate", "(I)I");
			// The int color travels as a JValue and comes back as a raw int, so no reference
			// handling is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_desaturate_I, __args);
			return __ret;
		}

		/// <summary>
		/// ID for hslToRgb(double, double, double) returning int; it is kept apart from the
		/// four-argument overload below.
		/// </summary>
		static IntPtr id_hslToRgb_DDD;
		[global::Android.Runtime.Register ("hslToRgb", "(DDD)I", "")]
		public static unsafe int HslToRgb (double h, double s, double l)
		{
			if (id_hslToRgb_DDD == IntPtr.Zero)
				id_hslToRgb_DDD = JNIEnv.GetStaticMethodID (class_ref, "hslToRgb", "(DDD)I");
			// Slot order h, s, l must match the (DDD) signature, because JNI matches arguments by
			// position and not by name.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (h);
			__args [1] = new JValue (s);
			__args [2] = new JValue (l);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_hslToRgb_DDD, __args);
			return __ret;
		}

		/// <summary>
		/// ID for the overload that also passes a Vec3 as a fourth argument.
		/// </summary>
		static IntPtr id_hslToRgb_DDDLorg_jalmerel_utils_math_Vec3_;
		[global::Android.Runtime.Register ("hslToRgb", "(DDDLorg/jalmerel/utils/math/Vec3;)I", "")]
		public static unsafe int HslToRgb (double h, double s, double l, global::Org.Jalmerel.Utils.Math.Vec3? @out)
		{
			if (id_hslToRgb_DDDLorg_jalmerel_utils_math_Vec3_ == IntPtr.Zero)
				id_hslToRgb_DDDLorg_jalmerel_utils_math_Vec3_ = JNIEnv.GetStaticMethodID (class_ref, "hslToRgb", "(DDDLorg/jalmerel/utils/math/Vec3;)I");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (h);
			__args [1] = new JValue (s);
			__args [2] = new JValue (l);
			__args [3] = new JValue (@out);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_hslToRgb_DDDLorg_jalmerel_utils_math_Vec3_, __args);
			// Keeps the managed Vec3 wrapper reachable until the Java call has returned, so the
			// collector cannot release its handle while Java is still using it.
			GC.KeepAlive (@out);
			return __ret;
		}

		static IntPtr id_hsvToRgb_DDD;
		[global::Android.Runtime.Register ("hsvToRgb", "(DDD)I", "")]
		public static unsafe int HsvToRgb (double h, double s, double v)
		{
			if (id_hsvToRgb_DDD == IntPtr.Zero)
				id_hsvToRgb_DDD = JNIEnv.GetStaticMethodID (class_ref, "hsvToRgb", "(DDD)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (h);
			__args [1] = new JValue (s);
			__args [2] = new JValue (v);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_hsvToRgb_DDD, __args);
			return __ret;
		}

		/// <summary>
		/// Four-argument hsvToRgb ID; the Vec3 goes in slot 3 after the three doubles.
		/// </summary>
		static IntPtr id_hsvToRgb_DDDLorg_jalmerel_utils_math_Vec3_;
		[global::Android.Runtime.Register ("hsvToRgb", "(DDDLorg/jalmerel/utils/math/Vec3;)I", "")]
		public static unsafe int HsvToRgb (double h, double s, double v, global::Org.Jalmerel.Utils.Math.Vec3? @out)
		{
			if (id_hsvToRgb_DDDLorg_jalmerel_utils_math_Vec3_ == IntPtr.Zero)
				id_hsvToRgb_DDDLorg_jalmerel_utils_math_Vec3_ = JNIEnv.GetStaticMethodID (class_ref, "hsvToRgb", "(DDDLorg/jalmerel/utils/math/Vec3;)I");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (h);
			__args [1] = new JValue (s);
			__args [2] = new JValue (v);
			__args [3] = new JValue (@out);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_hsvToRgb_DDDLorg_jalmerel_utils_math_Vec3_, __args);
			GC.KeepAlive (@out);
			return __ret;
		}

		/// <summary>
		/// Signature (IDDDZ)I: an int color, three doubles and a boolean, returning an int.
		/// </summary>
		static IntPtr id_modHsv_IDDDZ;
		[global::Android.Runtime.Register ("modHsv", "(IDDDZ)I", "")]
		public static unsafe int ModHsv (int color, double hue, double saturation, double value, bool relative)
		{
			if (id_modHsv_IDDDZ == IntPtr.Zero)
				id_modHsv_IDDDZ = JNIEnv.GetStaticMethodID (class_ref, "modHsv", "(IDDDZ)I");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (color);
			__args [1] = new JValue (hue);
			__args [2] = new JValue (saturation);
			__args [3] = new JValue (value);
			// The bool is sent as the JNI Z type in the last slot, matching the end of the
			// signature.
			__args [4] = new JValue (relative);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_modHsv_IDDDZ, __args);
			return __ret;
		}

		/// <summary>
		/// Returns a Vec3 object rather than an int, so the result has to be wrapped instead of
		/// returned directly.
		/// </summary>
		static IntPtr id_rgbToHsl_DDD;
		[global::Android.Runtime.Register ("rgbToHsl", "(DDD)Lorg/jalmerel/utils/math/Vec3;", "")]
		public static unsafe global::Org.Jalmerel.Utils.Math.Vec3? RgbToHsl (double r, double g, double b)
		{
			if (id_rgbToHsl_DDD == IntPtr.Zero)
				id_rgbToHsl_DDD = JNIEnv.GetStaticMethodID (class_ref, "rgbToHsl", "(DDD)Lorg/jalmerel/utils/math/Vec3;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (r);
			__args [1] = new JValue (g);
			__args [2] = new JValue (b);
			// GetObject turns the returned local reference into a managed Vec3 and takes ownership
			// of it; a null Java result gives a null wrapper, which is why the return type is
			// nullable.
			global::Org.Jalmerel.Utils.Math.Vec3? __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Math.Vec3> (JNIEnv.CallStaticObjectMethod  (class_ref, id_rgbToHsl_DDD, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Overload passing a caller-supplied Vec3 as well; the returned Vec3 is wrapped the same
		/// way as in the three-argument form.
		/// </summary>
		static IntPtr id_rgbToHsl_DDDLorg_jalmerel_utils_math_Vec3_;
		[global::Android.Runtime.Register ("rgbToHsl", "(DDDLorg/jalmerel/utils/math/Vec3;)Lorg/jalmerel/utils/math/Vec3;", "")]
		public static unsafe global::Org.Jalmerel.Utils.Math.Vec3? RgbToHsl (double r, double g, double b, global::Org.Jalmerel.Utils.Math.Vec3? @out)
		{
			if (id_rgbToHsl_DDDLorg_jalmerel_utils_math_Vec3_ == IntPtr.Zero)
				id_rgbToHsl_DDDLorg_jalmerel_utils_math_Vec3_ = JNIEnv.GetStaticMethodID (class_ref, "rgbToHsl", "(DDDLorg/jalmerel/utils/math/Vec3;)Lorg/jalmerel/utils/math/Vec3;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (r);
			__args [1] = new JValue (g);
			__args [2] = new JValue (b);
			__args [3] = new JValue (@out);
			global::Org.Jalmerel.Utils.Math.Vec3? __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Math.Vec3> (JNIEnv.CallStaticObjectMethod  (class_ref, id_rgbToHsl_DDDLorg_jalmerel_utils_math_Vec3_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the argument Vec3 alive past the call; the returned wrapper is a separate
			// reference and needs no such step.
			GC.KeepAlive (@out);
			return __ret;
		}

		/// <summary>
		/// Same shape as RgbToHsl but bound to the Java rgbToHsv method.
		/// </summary>
		static IntPtr id_rgbToHsv_DDD;
		[global::Android.Runtime.Register ("rgbToHsv", "(DDD)Lorg/jalmerel/utils/math/Vec3;", "")]
		public static unsafe global::Org.Jalmerel.Utils.Math.Vec3? RgbToHsv (double r, double g, double b)
		{
			if (id_rgbToHsv_DDD == IntPtr.Zero)
				id_rgbToHsv_DDD = JNIEnv.GetStaticMethodID (class_ref, "rgbToHsv", "(DDD)Lorg/jalmerel/utils/math/Vec3;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (r);
			__args [1] = new JValue (g);
			__args [2] = new JValue (b);
			global::Org.Jalmerel.Utils.Math.Vec3? __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Math.Vec3> (JNIEnv.CallStaticObjectMethod  (class_ref, id_rgbToHsv_DDD, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_rgbToHsv_DDDLorg_jalmerel_utils_math_Vec3_;
		[global::Android.Runtime.Register ("rgbToHsv", "(DDDLorg/jalmerel/utils/math/Vec3;)Lorg/jalmerel/utils/math/Vec3;", "")]
		public static unsafe global::Org.Jalmerel.Utils.Math.Vec3? RgbToHsv (double r, double g, double b, global::Org.Jalmerel.Utils.Math.Vec3? @out)
		{
			if (id_rgbToHsv_DDDLorg_jalmerel_utils_math_Vec3_ == IntPtr.Zero)
				id_rgbToHsv_DDDLorg_jalmerel_utils_math_Vec3_ = JNIEnv.GetStaticMethodID (class_ref, "rgbToHsv", "(DDDLorg/jalmerel/utils/math/Vec3;)Lorg/jalmerel/utils/math/Vec3;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (r);
			__args [1] = new JValue (g);
			__args [2] = new JValue (b);
			__args [3] = new JValue (@out);
			global::Org.Jalmerel.Utils.Math.Vec3? __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Math.Vec3> (JNIEnv.CallStaticObjectMethod  (class_ref, id_rgbToHsv_DDDLorg_jalmerel_utils_math_Vec3_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (@out);
			return __ret;
		}

		/// <summary>
		/// Two-argument saturate (ID)I; its ID is kept apart from the three-argument form below.
		/// </summary>
		static IntPtr id_saturate_ID;
		[global::Android.Runtime.Register ("saturate", "(ID)I", "")]
		public static unsafe int Saturate (int color, double saturation)
		{
			if (id_saturate_ID == IntPtr.Zero)
				id_saturate_ID = JNIEnv.GetStaticMethodID (class_ref, "saturate", "(ID)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (color);
			__args [1] = new JValue (saturation);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_saturate_ID, __args);
			return __ret;
		}

		static IntPtr id_saturate_IDZ;
		[global::Android.Runtime.Register ("saturate", "(IDZ)I", "")]
		public static unsafe int Saturate (int color, double saturation, bool relative)
		{
			if (id_saturate_IDZ == IntPtr.Zero)
				id_saturate_IDZ = JNIEnv.GetStaticMethodID (class_ref, "saturate", "(IDZ)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (color);
			__args [1] = new JValue (saturation);
			__args [2] = new JValue (relative);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_saturate_IDZ, __args);
			return __ret;
		}

		/// <summary>
		/// Forwards an int color and a double to Java setHue and returns the resulting int.
		/// </summary>
		static IntPtr id_setHue_ID;
		[global::Android.Runtime.Register ("setHue", "(ID)I", "")]
		public static unsafe int SetHue (int color, double hue)
		{
			if (id_setHue_ID == IntPtr.Zero)
				id_setHue_ID = JNIEnv.GetStaticMethodID (class_ref, "setHue", "(ID)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (color);
			__args [1] = new JValue (hue);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_setHue_ID, __args);
			return __ret;
		}

		static IntPtr id_shiftHue_ID;
		[global::Android.Runtime.Register ("shiftHue", "(ID)I", "")]
		public static unsafe int ShiftHue (int color, double hue)
		{
			if (id_shiftHue_ID == IntPtr.Zero)
				id_shiftHue_ID = JNIEnv.GetStaticMethodID (class_ref, "shiftHue", "(ID)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (color);
			__args [1] = new JValue (hue);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_shiftHue_ID, __args);
			return __ret;
		}
	}

	/// <summary>
	/// Sealed, with only an internal handle-wrapping constructor, so managed code can use its
	/// static members but cannot create or subclass instances.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/utils/ExtrusionUtils", DoNotGenerateAcw=true)]
	public sealed class ExtrusionUtils : global::Java.Lang.Object {
		/// <summary>
		/// A C# const is copied into callers at compile time, so a different value on the Java side
		/// would not be seen by code already compiled against this one.
		/// </summary>
		[global::Android.Runtime.Register ("REF_TILE_SIZE")]
		public const float RefTileSize = (float) 4096;

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("org/jalmerel/utils/ExtrusionUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExtrusionUtils); }
		}

		/// <summary>
		/// Used only to wrap an existing Java handle; ownership follows transfer, as in the other
		/// classes.
		/// </summary>
		internal ExtrusionUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID for static mapGroundScale(float, float) returning float, resolved on first call.
		/// </summary>
		static IntPtr id_mapGroundScale_FF;
		[global::Android.Runtime.Register ("mapGroundScale", "(FF)F", "")]
		public static unsafe float MapGroundScale (float value, float groundScale)
		{
			if (id_mapGroundScale_FF == IntPtr.Zero)
				id_mapGroundScale_FF = JNIEnv.GetStaticMethodID (class_ref, "mapGroundScale", "(FF)F");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (value);
			__args [1] = new JValue (groundScale);
			// Float arguments and the float result pass by value, so there are no references to
			// release.
			float __ret = JNIEnv.CallStaticFloatMethod (class_ref, id_mapGroundScale_FF, __args);
			return __ret;
		}

		/// <summary>
		/// Takes a GeometryBuffer and returns nothing, so any effect of the call happens in Java.
		/// </summary>
		static IntPtr id_mapPolyCoordScale_Lorg_jalmerel_core_GeometryBuffer_;
		[global::Android.Runtime.Register ("mapPolyCoordScale", "(Lorg/jalmerel/core/GeometryBuffer;)V", "")]
		public static unsafe void MapPolyCoordScale (global::Org.Jalmerel.Core.GeometryBuffer? buffer)
		{
			if (id_mapPolyCoordScale_Lorg_jalmerel_core_GeometryBuffer_ == IntPtr.Zero)
				id_mapPolyCoordScale_Lorg_jalmerel_core_GeometryBuffer_ = JNIEnv.GetStaticMethodID (class_ref, "mapPolyCoordScale", "(Lorg/jalmerel/core/GeometryBuffer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (buffer);
			JNIEnv.CallStaticVoidMethod (class_ref, id_mapPolyCoordScale_Lorg_jalmerel_core_GeometryBuffer_, __args);
			// Keeps the buffer wrapper reachable until the void call has finished, so its Java
			// object is not released mid-call.
			GC.KeepAlive (buffer);
		}

	}
}
