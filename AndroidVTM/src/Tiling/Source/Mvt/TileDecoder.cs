/*
 * Binds a Java decoder for vector tile data to managed code. A decoder is built with or without a
 * locale string. Decode passes a tile, a sink for decoded map data and a managed Stream to the
 * Java implementation and returns its boolean result. For that call, the managed Stream is adapted
 * into a Java InputStream. Java calls of decode on a managed subclass arrive through the static
 * entry point, which adapts the Java stream back into a Stream. Feature is exposed only as a peer
 * wrapper for existing Java objects.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace Org.Jalmerel.Tiling.Source.Mvt {
		/// <summary>
		/// <para>Functions to decode a Mapbox Vector file.
		///  </para>
		/// </summary>
		/// <java-name>
		/// org/jalmerel/tiling/source/mvt/TileDecoder
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mvt/TileDecoder", DoNotGenerateAcw=true)]
		public class TileDecoder : global::Org.Jalmerel.Tiling.Source.PbfDecoder {
			/// <summary>
			/// Backing store for class_ref, filled on first access and reused afterwards.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/tiling/source/mvt/TileDecoder", ref java_class_handle);
				}
			}

			/// <summary>
			/// These are compared with GetType() in Decode to choose between a virtual and a
			/// non-virtual Java call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TileDecoder); }
			}

			/// <summary>
			/// Wraps an existing Java decoder without creating a new Java instance.
			/// </summary>
			protected TileDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='TileDecoder']/constructor[@name='TileDecoder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe TileDecoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A bound handle means the Java object already exists, so construction stops here.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass is created from its own Java type, so Java-side calls
					// reach its overrides.
					if (GetType () != typeof (TileDecoder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// The handle is attached before the Java constructor runs, so callbacks made
					// during construction find this peer.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='TileDecoder']/constructor[@name='TileDecoder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe TileDecoder (string locale) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The locale is copied into a Java string that is freed in the finally block
				// whether or not construction succeeds.
				IntPtr native_locale = JNIEnv.NewString (locale);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_locale);
					// Uses the same split as the parameterless constructor, passing the locale as
					// the only argument.
					if (GetType () != typeof (TileDecoder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						return;
					}

					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_locale);
				}
			}

			/// <summary>
			/// Delegate for Java calls of decode, created on first request and kept in a static
			/// field so it stays reachable.
			/// </summary>
			static Delegate cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
#pragma warning disable 0169
			static Delegate GetDecode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_Handler ()
			{
				if (cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ == null)
					cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_);
				return cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
			}

			/// <summary>
			/// Entry point for Java: it resolves the receiver, tile and sink peers without taking
			/// ownership, wraps the Java InputStream as a managed Stream, and returns the managed
			/// Decode result as the JNI boolean.
			/// </summary>
			static bool n_Decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile, IntPtr native_mapDataCallback, IntPtr native__is)
			{
				global::Org.Jalmerel.Tiling.Source.Mvt.TileDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mvt.TileDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jalmerel.Core.Tile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_tile, JniHandleOwnership.DoNotTransfer);
				global::Org.Jalmerel.Tiling.ITileDataSink mapDataCallback = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSink> (native_mapDataCallback, JniHandleOwnership.DoNotTransfer);
				global::System.IO.Stream p2 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__is, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Decode (tile, mapDataCallback, p2);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='TileDecoder']/method[@name='decode' and count(parameter)=3 and parameter[1][@type='org.jalmerel.core.Tile'] and parameter[2][@type='org.jalmerel.tiling.ITileDataSink'] and parameter[3][@type='java.io.InputStream']]"
			[Register ("decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z", "GetDecode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_Handler")]
			public override unsafe bool Decode (global::Org.Jalmerel.Core.Tile tile, global::Org.Jalmerel.Tiling.ITileDataSink mapDataCallback, global::System.IO.Stream @is)
			{
				if (id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ == IntPtr.Zero)
					id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z");
				// Adapts the managed stream into a Java InputStream local reference that Java
				// reads from. The reference is deleted in the finally block after the call.
				IntPtr native__is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
				try {
					// Three argument slots on the stack, in the order of the Java signature: tile,
					// sink, stream.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (tile);
					__args [1] = new JValue (mapDataCallback);
					__args [2] = new JValue (native__is);
					bool __ret;
					// A virtual call reaches the most-derived Java implementation. For a managed
					// subclass, the non-virtual call on ThresholdClass keeps a base call from
					// looping back into the managed override.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallBooleanMethod  (Handle, id_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_, __args);
					else
						__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z"), __args);
					return __ret;
				} finally {
					// Frees the adapter reference whether the call returned or threw.
					JNIEnv.DeleteLocalRef (native__is);
					// The three wrappers stay reachable until the Java call has returned;
					// otherwise one could be collected and its Java handle released while Java is
					// still using it.
					GC.KeepAlive (tile);
					GC.KeepAlive (mapDataCallback);
					GC.KeepAlive (@is);
				}
			}

			/// <summary>
			/// Peer type for the decoder's Java Feature objects, deriving from Inlist. Only the
			/// handle-wrapping constructor is exposed, so managed code can wrap existing features
			/// but cannot create new ones.
			/// </summary>
			[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mvt/TileDecoder$Feature", DoNotGenerateAcw=true)]
			public class Feature : global::Org.Jalmerel.Utils.Pool.Inlist {
				/// <summary>
				/// These hide the members inherited from Inlist, so lookups resolve the nested Java
				/// class itself.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("org/jalmerel/tiling/source/mvt/TileDecoder$Feature", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Feature); }
				}

				/// <summary>
				/// Wraps an existing Java feature, taking or sharing its reference as transfer
				/// states.
				/// </summary>
				protected Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

			}
		}
	}

#pragma warning restore 1591
