/*
 * Wraps a Java tile source class and its nested Builder so that .NET code can create, configure
 * and call them through JNI. Each constructor and method caches its JNI method ID in a static
 * field on first use. It then either calls the Java method directly or, for a managed subclass,
 * calls this class's Java implementation non-virtually. The n_ methods run the other way: Java
 * invokes them through delegates built by the handler methods, and they wrap the incoming handles
 * before calling the managed virtual. A builder comes from InvokeBuilder, is configured with calls
 * such as Locale, and Build turns it into a tile source.
 */
using System.Text;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using System;


namespace Org.Jalmerel.Tiling.Source.Geojson {
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource", DoNotGenerateAcw=true)]
	public class NextzenGeojsonTileSource : global::Org.Jalmerel.Tiling.Source.Geojson.GeojsonTileSource {
		/// <summary>
		/// Holds the Java class reference once FindClass has found it; class_ref passes it by ref
		/// so later reads reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// Instance methods compare the runtime type with ThresholdType. For a managed subclass
		/// they call this class's Java method non-virtually, so the Java code runs instead of
		/// dispatching back into the subclass override, which would loop.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NextzenGeojsonTileSource); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer value says whether this wrapper
		/// takes over the given reference or only shares it.
		/// </summary>
		protected NextzenGeojsonTileSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID of the no-argument Java constructor, fetched on first use and reused
		/// after.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NextzenGeojsonTileSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer is already bound, for example when the object
			// was built from the Java side, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own type
				// so that its Java peer class is used rather than this one.
				if (GetType () != typeof (NextzenGeojsonTileSource)) {
					// StartCreateInstance allocates the object and returns a local reference,
					// which SetHandle takes ownership of; FinishCreateInstance then runs the Java
					// constructor on it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NextzenGeojsonTileSource (string urlString) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference owned here; the finally block deletes it
			// whether construction succeeds or throws.
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_urlString);
				if (GetType () != typeof (NextzenGeojsonTileSource)) {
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
				JNIEnv.DeleteLocalRef (native_urlString);
			}
		}

		static IntPtr id_ctor_Lorg_jalmerel_tiling_source_geojson_NextzenGeojsonTileSource_Builder_;
		[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource$Builder;)V", "")]
		public unsafe NextzenGeojsonTileSource (global::Org.Jalmerel.Tiling.Source.Geojson.NextzenGeojsonTileSource.Builder builder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// The builder goes to Java as its existing handle; no new reference is made, so
				// nothing has to be deleted afterwards.
				__args [0] = new JValue (builder);
				if (GetType () != typeof (NextzenGeojsonTileSource)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource$Builder;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource$Builder;)V", __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_tiling_source_geojson_NextzenGeojsonTileSource_Builder_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_tiling_source_geojson_NextzenGeojsonTileSource_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource$Builder;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_tiling_source_geojson_NextzenGeojsonTileSource_Builder_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_tiling_source_geojson_NextzenGeojsonTileSource_Builder_, __args);
			} finally {
				// Keeps the managed builder reachable until the Java constructor has returned, so
				// its handle is not released during the call.
				global::System.GC.KeepAlive (builder);
			}
		}

		static IntPtr id_builder;
		[global::Android.Runtime.Register ("builder", "()Lorg/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource$Builder;", "")]
		public static unsafe global::Org.Jalmerel.Tiling.Source.Geojson.NextzenGeojsonTileSource.Builder InvokeBuilder ()
		{
			if (id_builder == IntPtr.Zero)
				id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lorg/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource$Builder;");
			try {
				// The static call returns a local reference that the resulting wrapper takes over,
				// hence TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Geojson.NextzenGeojsonTileSource.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that Java calls for decodeTags when a managed subclass overrides
		/// DecodeTags; the handler below creates it only once.
		/// </summary>
		static Delegate cb_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the Register attribute on DecodeTags, which is why it has no direct
		/// caller here.
		/// </summary>
		static Delegate GetDecodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_Handler ()
		{
			if (cb_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_ == null)
				cb_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_);
			return cb_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_;
		}

		static void n_DecodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mapElement, IntPtr native_properties)
		{
			// The handles belong to the Java caller, so they are wrapped with DoNotTransfer and
			// not released here.
			global::Org.Jalmerel.Tiling.Source.Geojson.NextzenGeojsonTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Geojson.NextzenGeojsonTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jalmerel.Core.MapElement? mapElement = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapElement> (native_mapElement, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, global::Java.Lang.Object>? properties = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_properties, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override runs; the null-forgiving operators
			// pass any null from Java on unchanged.
			__this.DecodeTags (mapElement!, properties!);
		}
#pragma warning restore 0169

		static IntPtr id_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_;
		[global::Android.Runtime.Register ("decodeTags", "(Lorg/jalmerel/core/MapElement;Ljava/util/Map;)V", "GetDecodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_Handler")]
		public override unsafe void DecodeTags (global::Org.Jalmerel.Core.MapElement mapElement, IDictionary<string, global::Java.Lang.Object>? properties)
		{
			if (id_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_ == IntPtr.Zero)
				id_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "decodeTags", "(Lorg/jalmerel/core/MapElement;Ljava/util/Map;)V");
			// Turns the dictionary into a Java Map and returns a local reference, which the
			// finally block releases.
			IntPtr native_properties = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (properties);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (mapElement);
				__args [1] = new JValue (native_properties);
				// For the exact type, the call is virtual and uses the cached ID. For a subclass,
				// a method ID is looked up on every call and this class's Java method is called
				// directly, skipping the managed override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeTags", "(Lorg/jalmerel/core/MapElement;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_properties);
				// Keeps both managed arguments alive until Java has finished using their handles.
				global::System.GC.KeepAlive (mapElement);
				global::System.GC.KeepAlive (properties);
			}
		}

		/// <summary>
		/// <para>Builder for creating <c>NextzenGeojsonTileSource</c>.</para>
		/// </summary>
		/// <remarks><para>Builder for creating <c>NextzenGeojsonTileSource</c>.</para></remarks>
		[global::Android.Runtime.Register ("org/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource$Builder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.jalmerel.tiling.source.geojson.NextzenGeojsonTileSource.Builder<T>"})]
		public class Builder : global::Org.Jalmerel.Tiling.Source.UrlTileSource.Builder {
			// The new modifier hides the base builder's fields, so this Builder resolves its own
			// Java class rather than the parent builder's.
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource$Builder", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NextzenGeojsonTileSource.Builder); }
			}

			// Wraps a Java builder that already exists, taking over or sharing the reference as
			// transfer says.
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Creation takes the same two paths as the outer constructors: a subclass uses
					// its own Java peer type, and this exact type uses the cached constructor ID.
					if (GetType () != typeof (NextzenGeojsonTileSource.Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			// Runs when Java calls build on a builder that is overridden in managed code; the
			// returned wrapper becomes a new local reference for Java to own.
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Geojson.NextzenGeojsonTileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			[global::Android.Runtime.Register ("build", "()Lorg/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource;", "GetBuildHandler")]
			public override unsafe global::Org.Jalmerel.Tiling.TileSource? Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lorg/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource;");
				try {
					// Dispatch follows the same rule as DecodeTags: a virtual call for this exact
					// type, and a non-virtual call on ThresholdClass for subclasses.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lorg/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_locale_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetLocale_Ljava_lang_String_Handler ()
			{
				if (cb_locale_Ljava_lang_String_ == null)
					cb_locale_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Locale_Ljava_lang_String_);
				return cb_locale_Ljava_lang_String_;
			}

			// The Java string is read into a .NET string without taking over its reference; the
			// builder returned by Locale goes back to Java as a new local reference.
			static IntPtr n_Locale_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
			{
				global::Org.Jalmerel.Tiling.Source.Geojson.NextzenGeojsonTileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Geojson.NextzenGeojsonTileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? locale = JNIEnv.GetString (native_locale, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Locale (locale));
			}
#pragma warning restore 0169

			static IntPtr id_locale_Ljava_lang_String_;

			[global::Android.Runtime.Register ("locale", "(Ljava/lang/String;)Lorg/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource$Builder;", "GetLocale_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object Locale (string? locale)
			{
				if (id_locale_Ljava_lang_String_ == IntPtr.Zero)
					id_locale_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "locale", "(Ljava/lang/String;)Lorg/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource$Builder;");
				// Converts the locale to a Java string local reference; the finally block deletes
				// it after the call, even if the call fails.
				IntPtr native_locale = JNIEnv.NewString (locale);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_locale);
					global::Java.Lang.Object __result;
					if (((object) this).GetType () == ThresholdType)
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_locale_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "locale", "(Ljava/lang/String;)Lorg/jalmerel/tiling/source/geojson/NextzenGeojsonTileSource$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
					JNIEnv.DeleteLocalRef (native_locale);
				}
			}

		}
	}
}
