/*
 * Exposes a Java tile decoder to managed code through JNI. The constructors create the Java peer
 * and bind its handle. Decode passes a tile, a data sink and a stream to the Java decode method.
 * When Java calls decode on an instance whose managed type is a subclass, the registered handler
 * sends the call back into the managed Decode override through n_Decode. Class and method IDs are
 * looked up on first use and cached in static fields.
 */
using Android.Runtime;
using Java.IO;
using Org.Jalmerel.Core;
using Org.Jalmerel.Tiling;
using System;

namespace Org.Jalmerel.Tiling.Source.Mvt
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='MvtTileDecoder']"
	[global::Android.Runtime.Register("org/jalmerel/tiling/source/mvt/MvtTileDecoder", DoNotGenerateAcw=true)]
	public class MvtTileDecoder : global::Java.Lang.Object, global::Org.Jalmerel.Tiling.Source.ITileDecoder {

		/// <summary>
		/// Holds the JNI class reference. FindClass fills it on the first read of class_ref, and
		/// later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/mvt/MvtTileDecoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Decode compares this with ThresholdType to tell whether the object is exactly
		/// MvtTileDecoder. For a subclass, the Java method of this class is called non-virtually
		/// through this reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return MvtTileDecoder.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MvtTileDecoder); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		/// takes ownership of the JNI reference.
		/// </summary>
		protected MvtTileDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='MvtTileDecoder']/constructor[@name='MvtTileDecoder' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MvtTileDecoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object is already bound to a Java peer, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// registered Java type by signature, so Java-side virtual calls can reach its
				// overrides.
				if (GetType () != typeof (MvtTileDecoder)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor method ID is looked up once and shared by every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='MvtTileDecoder']/constructor[@name='MvtTileDecoder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MvtTileDecoder (string? locale) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The locale is copied into a JNI local reference. The finally block deletes it
			// whether construction succeeds or throws.
			IntPtr native_locale = JNIEnv.NewString (locale);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_locale);
				if (GetType () != typeof (MvtTileDecoder)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_locale);
			}
		}

		static Delegate? cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first request and caches it. The Register attribute on
		/// Decode names this method as the handler Java uses.
		/// </summary>
		static Delegate GetDecode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_Handler ()
		{
			if (cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ == null)
				cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_);
			return cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Wraps the raw handles without taking ownership, turning the stream handle into a Stream
		/// that reads from the Java InputStream. It then calls the virtual Decode, so a subclass
		/// override runs and its result goes back to Java.
		/// </summary>
		static bool n_Decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile, IntPtr native_sink, IntPtr native__is)
		{
			MvtTileDecoder __this = global::Java.Lang.Object.GetObject<MvtTileDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jalmerel.Core.Tile? tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Tiling.ITileDataSink? sink = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSink> (native_sink, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? @is = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__is, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Decode (tile!, sink, @is);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='MvtTileDecoder']/method[@name='decode' and count(parameter)=3 and parameter[1][@type='org.jalmerel.core.Tile'] and parameter[2][@type='org.jalmerel.tiling.ITileDataSink'] and parameter[3][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z", "GetDecode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_Handler")]
		public virtual unsafe bool Decode (global::Org.Jalmerel.Core.Tile? tile, global::Org.Jalmerel.Tiling.ITileDataSink? sink, global::System.IO.Stream? @is)
		{
			if (id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ == IntPtr.Zero)
				id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z");
			// The managed stream becomes a Java InputStream local reference, which the finally
			// block releases.
			IntPtr native__is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (tile);
				__args [1] = new JValue (sink);
				__args [2] = new JValue (native__is);
				bool __ret;
				// An exact MvtTileDecoder gets an ordinary virtual call. A subclass gets a
				// non-virtual call to this class's Java decode, so a managed override calling
				// base.Decode does not loop back into itself.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native__is);
				// Only handles were passed to Java, so the managed arguments are kept alive until
				// the JNI call has returned.
				GC.KeepAlive (tile);
				GC.KeepAlive (sink);
				GC.KeepAlive (@is);
			}
		}

	}
}
