/*
 * Wraps the Java BitmapTileSource, a URL tile source, for managed code. Each constructor turns
 * managed strings into Java strings and picks the Java constructor whose signature matches its
 * argument order. It then creates the Java object either through this class or, for a managed
 * subclass, through the subclass's own Java class, and frees the Java strings afterwards.
 * DataSource reads the Java getter, and n_GetDataSource lets Java read an overridden DataSource
 * from a managed subclass. InvokeBuilder returns a Java builder wrapped as the nested Builder
 * type.
 */
using System;
using Android.Runtime;
using Org.Jalmerel.Core;
using Org.Jalmerel.Tiling.Source;
using Org.Jalmerel.Tiling;
using Java.Interop;
namespace Org.Jalmerel.Tiling.Source.Bitmap
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.bitmap']/class[@name='BitmapTileSource']"
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/bitmap/BitmapTileSource", DoNotGenerateAcw=true)]
	public partial class BitmapTileSource : global::Org.Jalmerel.Tiling.Source.UrlTileSource {
	
	
		/// <summary>
		/// Cache for the Java class reference, filled the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/bitmap/BitmapTileSource", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// DataSource uses this with ThresholdType to call the Java getter nonvirtually when the
		/// runtime type is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (BitmapTileSource); }
		}
		
		/// <summary>
		/// Attaches to a Java instance that already exists, for example one returned from Java;
		/// transfer states who owns the reference.
		/// </summary>
		protected BitmapTileSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		static IntPtr id_ctor_Ljava_lang_String_II;
		[Register (".ctor", "(Ljava/lang/String;II)V", "")]
		public unsafe BitmapTileSource (string url, int zoomMin, int zoomMax)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is nonzero when Java created the object first and this peer is being
			// attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;
	
			// This is a local reference, released in the finally block once the Java constructor
			// has run.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (zoomMin);
				__args [2] = new JValue (zoomMax);
				// On the subclass path the Java class is found from the managed type, and the
				// arguments keep the same order.
				if (GetType () != typeof (BitmapTileSource)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;II)V", __args);
					return;
				}
	
					// Each constructor has its own cached method ID, because each signature names
					// a different Java constructor.
					if (id_ctor_Ljava_lang_String_II == IntPtr.Zero)
						id_ctor_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;II)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_II, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_II, __args);
			} finally {
				// The string is freed even if construction throws, so repeated constructions do
				// not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}
	
		static IntPtr id_ctor_Ljava_lang_String_IILjava_lang_String_;
		[Register (".ctor", "(Ljava/lang/String;IILjava/lang/String;)V", "")]
		public unsafe BitmapTileSource (string url, int zoomMin, int zoomMax, string extension)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
	
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_extension = JNIEnv.NewString (extension);
			try {
				// The argument order must follow the signature. With zoomMin 2 and zoomMax 18 the
				// array holds url, 2, 18 and then the extension, which matches
				// (Ljava/lang/String;IILjava/lang/String;)V.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (zoomMin);
				__args [2] = new JValue (zoomMax);
				__args [3] = new JValue (native_extension);
				if (GetType () != typeof (BitmapTileSource)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;IILjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;IILjava/lang/String;)V", __args);
					return;
				}
	
					if (id_ctor_Ljava_lang_String_IILjava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;IILjava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_IILjava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_IILjava_lang_String_, __args);
			} finally {
				// Both Java strings are freed here, after the constructor call.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_extension);
			}
		}
	
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_II;
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;II)V", "")]
		public unsafe BitmapTileSource (string url, string tilePath, int zoomMin, int zoomMax)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
	
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_tilePath = JNIEnv.NewString (tilePath);
			try {
				// In this constructor the tile path comes second and the zoom levels follow, which
				// matches (Ljava/lang/String;Ljava/lang/String;II)V and differs from the extension
				// constructor, where the string comes last.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (native_tilePath);
				__args [2] = new JValue (zoomMin);
				__args [3] = new JValue (zoomMax);
				if (GetType () != typeof (BitmapTileSource)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;II)V", __args);
					return;
				}
	
					if (id_ctor_Ljava_lang_String_Ljava_lang_String_II == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;II)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_II, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_II, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_tilePath);
			}
		}
	
		static IntPtr id_ctor_Lorg_jalmerel_tiling_source_bitmap_BitmapTileSource_Builder_;
		[Register (".ctor", "(Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;)V", "")]
		protected unsafe BitmapTileSource (global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder builder)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
	
			// The builder already has a Java peer, so its wrapper goes straight into the argument
			// array without any conversion.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (builder);
			if (GetType () != typeof (BitmapTileSource)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;)V", __args);
				return;
			}
	
					if (id_ctor_Lorg_jalmerel_tiling_source_bitmap_BitmapTileSource_Builder_ == IntPtr.Zero)
						id_ctor_Lorg_jalmerel_tiling_source_bitmap_BitmapTileSource_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_tiling_source_bitmap_BitmapTileSource_Builder_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_tiling_source_bitmap_BitmapTileSource_Builder_, __args);
			// Keeps the builder wrapper reachable until Java has finished with the handle passed
			// in __args.
			GC.KeepAlive (builder);
		}
	
		static IntPtr id_getDataSource;
		static Delegate cb_getDataSource;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_GetDataSource; the Register attribute on the DataSource getter
		/// names this method.
		/// </summary>
		static Delegate GetGetDataSourceHandler ()
		{
			if (cb_getDataSource == null)
				cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
			return cb_getDataSource;
		}
	
		static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed DataSource, so an override in a subclass answers Java's
			// getDataSource, and returns a local reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.DataSource);
		}
#pragma warning restore 0169
	
		static IntPtr id_builder;
		[Register ("builder", "()Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;", "")]
		public static unsafe global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder? InvokeBuilder ()
		{
			// builder is a static Java method, so it is looked up and called on the class with
			// GetStaticMethodID and CallStaticObjectMethod, not on an instance handle.
			if (id_builder == IntPtr.Zero)
				id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder;");
			// The returned wrapper takes over the local reference that Java returned.
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef);
		}
	
		public override unsafe global::Org.Jalmerel.Tiling.ITileDataSource? DataSource {
			[Register ("getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;", "GetGetDataSourceHandler")]
			get {
				if (id_getDataSource == IntPtr.Zero)
					id_getDataSource = JNIEnv.GetMethodID (class_ref, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;");
				// For the exact type this is a virtual call. For a subclass it is a nonvirtual
				// call to this class's getter, so an override that calls base does not recurse,
				// and that method ID is looked up each time.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallObjectMethod  (Handle, id_getDataSource), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
