/*
 * Lets managed code call a Java map-file tile source through JNI, and lets Java call managed
 * implementations of the same interface. The interface declares two setters: one for the callback
 * and one for the preferred language. The invoker wraps a Java object that is known only through
 * this interface. It checks the object's type on construction and keeps a global reference to the
 * object's runtime class. Method IDs are looked up against that class on first use and cached per
 * instance. Calls from Java arrive through static n_ entry points, whose delegates are created
 * once, and are then sent on to the managed implementation.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace Org.Jalmerel.Tiling.Source.Mapfile {
		/// <summary>
		/// <para>Common interface for map file tile source implementations.
		///  </para>
		/// </summary>
		/// <java-name>
		/// org/jalmerel/tiling/source/mapfile/IMapFileTileSource
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mapfile/IMapFileTileSource", DoNotGenerateAcw=true)]
		public interface IMapFileTileSource : global::Android.Runtime.IJavaObject {

			/// <java-name>
			/// setCallback
			/// </java-name>
			[global::Android.Runtime.Register ("setCallback", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource$Callback;)V", "GetSetCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_Handler:Org.Jalmerel.Tiling.Source.Mapfile.IMapFileTileSourceInvoker, AndroidVTM")]
			void SetCallback (global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource.ICallback p0);

			/// <java-name>
			/// setPreferredLanguage
			/// </java-name>
			[global::Android.Runtime.Register ("setPreferredLanguage", "(Ljava/lang/String;)V", "GetSetPreferredLanguage_Ljava_lang_String_Handler:Org.Jalmerel.Tiling.Source.Mapfile.IMapFileTileSourceInvoker, AndroidVTM")]
			void SetPreferredLanguage (string p0);

		}

		/// <summary>
		/// Wraps a Java object that implements the interface when no managed class represents it,
		/// and forwards each call over JNI to that object.
		/// </summary>
		[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mapfile/IMapFileTileSource", DoNotGenerateAcw=true)]
		internal class IMapFileTileSourceInvoker : global::Java.Lang.Object, IMapFileTileSource {

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, not the interface. It is
			/// set in the constructor and released in Dispose, which zeroes it so a second Dispose
			/// does not delete it twice.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class reference, looked up once when the type is first used. Only Validate
			/// reads it, for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/jalmerel/tiling/source/mapfile/IMapFileTileSource");

			/// <summary>
			/// Returns the per-instance runtime class, so method lookups resolve against the real
			/// Java class of the wrapped object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IMapFileTileSourceInvoker); }
			}

			/// <summary>
			/// Returns the managed peer for a raw handle; transfer states whether the caller's
			/// reference is handed over to the wrapper.
			/// </summary>
			public static IMapFileTileSource GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
			return global::Java.Lang.Object.GetObject<Org.Jalmerel.Tiling.Source.Mapfile.IMapFileTileSource> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the handle is stored. An object that
			/// does not implement the Java interface fails construction with an
			/// InvalidCastException that names its actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.tiling.source.mapfile.IMapFileTileSource"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IMapFileTileSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that is valid only in the current native
				// frame. It is promoted to a global reference so it survives later calls, and the
				// local reference is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// Cached delegate for Java calls of setCallback. It is held in a static field, so it
			/// is built once and stays reachable while Java may call it.
			/// </summary>
			static Delegate cb_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the interface method; the runtime calls it when
			/// it needs the native callback for a managed implementation.
			/// </summary>
			static Delegate GetSetCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_Handler ()
			{
				if (cb_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_ == null)
					cb_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_);
				return cb_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_;
			}

			/// <summary>
			/// Entry point when Java calls setCallback on an object backed by managed code. It
			/// resolves the managed receiver and argument without taking ownership of Java's
			/// references, then calls the interface method.
			/// </summary>
			static void n_SetCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Jalmerel.Tiling.Source.Mapfile.IMapFileTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.IMapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource.ICallback p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetCallback (p0);
			}
#pragma warning restore 0169

			IntPtr id_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_;
			public unsafe void SetCallback (global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource.ICallback p0)
			{
				// The method ID is looked up on the first call and cached in this instance,
				// because class_ref can differ from one wrapped object to the next.
				if (id_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_ == IntPtr.Zero)
					id_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource$Callback;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_, __args);
			}

			static Delegate cb_setPreferredLanguage_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetPreferredLanguage_Ljava_lang_String_Handler ()
			{
				if (cb_setPreferredLanguage_Ljava_lang_String_ == null)
					cb_setPreferredLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPreferredLanguage_Ljava_lang_String_);
				return cb_setPreferredLanguage_Ljava_lang_String_;
			}

			/// <summary>
			/// Follows the same route as the callback entry point, except that the Java string is
			/// copied into a managed string before the call.
			/// </summary>
			static void n_SetPreferredLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Jalmerel.Tiling.Source.Mapfile.IMapFileTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.IMapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetPreferredLanguage (p0);
			}
#pragma warning restore 0169

			IntPtr id_setPreferredLanguage_Ljava_lang_String_;
			public unsafe void SetPreferredLanguage (string p0)
			{
				if (id_setPreferredLanguage_Ljava_lang_String_ == IntPtr.Zero)
					id_setPreferredLanguage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPreferredLanguage", "(Ljava/lang/String;)V");
				// Creates a Java copy of the string as a local reference, which is freed once the
				// call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_setPreferredLanguage_Ljava_lang_String_, __args);
				// Freed immediately so that repeated calls do not pile up local references in the
				// current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}
	}

#pragma warning restore 1591
