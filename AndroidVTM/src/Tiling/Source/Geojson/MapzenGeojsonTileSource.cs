/*
 * Exposes a Java GeoJSON tile source class and its nested Builder to C# through JNI, so managed
 * code can create instances, get a builder, build a source and call decodeTags on the Java object.
 * Each wrapper finds its Java class and method IDs on first use and caches them in static fields,
 * then calls the Java side with arguments packed into stack-allocated JValue arrays. Calls made
 * from a managed subclass take a nonvirtual path through ThresholdClass. The static n_ callbacks
 * let Java reach managed overrides of decodeTags, build and locale. Temporary Java strings and
 * maps are freed as local references once each call returns.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace Org.Jalmerel.Tiling.Source.Geojson {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='MapzenGeojsonTileSource']"
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource", DoNotGenerateAcw=true)]
	public partial class MapzenGeojsonTileSource : global::Org.Jalmerel.Tiling.Source.Geojson.GeojsonTileSource {
		/// <summary>
		/// Caches the class handle that FindClass fills in on first use, so later class_ref reads
		/// reuse it instead of searching again.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref so that method lookups in this type resolve against this Java
		/// class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together choose the dispatch in the instance wrappers.
		/// When the runtime type equals ThresholdType the call is virtual. Otherwise a nonvirtual
		/// call against ThresholdClass is made, so a managed subclass reaches this Java
		/// implementation instead of looping back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapzenGeojsonTileSource); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes ownership of the passed reference.
		/// </summary>
		protected MapzenGeojsonTileSource (IntPtr javaReference, JniHandleOwnership transfer) : base 
			(javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='MapzenGeojsonTileSource']/constructor[@name='MapzenGeojsonTileSource' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public MapzenGeojsonTileSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means construction already bound this wrapper to a Java object, so
			// a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance must be of the subclass's own Java peer
			// type. Creation therefore goes by the managed type and a JNI signature rather than by
			// the cached constructor ID of this class.
			if (GetType () != typeof (MapzenGeojsonTileSource)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is looked up once and kept in id_ctor for all later
			// instances of exactly this type.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef makes the wrapper take over the local reference returned by
			// StartCreateInstance, so no separate delete is needed.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='MapzenGeojsonTileSource']/constructor[@name='MapzenGeojsonTileSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MapzenGeojsonTileSource (string urlString) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed string into a Java string local reference. The finally block
			// deletes it whether construction succeeds or throws.
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			try {
				// One JValue slot matches the single String parameter in the
				// "(Ljava/lang/String;)V" signature; index 0 holds that string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_urlString);
				if (GetType () != typeof (MapzenGeojsonTileSource)) {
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
		static IntPtr id_ctor_Ljava_lang_String_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='MapzenGeojsonTileSource']/constructor[@name='MapzenGeojsonTileSource' and count(parameter)=1 and parameter[1][@type='org.jalmerel.tiling.source.geojson.MapzenGeojsonTileSource.Builder']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource$Builder;)V", "")]
		public unsafe MapzenGeojsonTileSource (global::Org.Jalmerel.Tiling.Source.Geojson.MapzenGeojsonTileSource.Builder builder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The builder wrapper is passed as its existing Java handle. No local reference is
			// created here, so nothing is deleted afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (builder);
			if (GetType () != typeof (MapzenGeojsonTileSource)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource$Builder;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource$Builder;)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_tiling_source_geojson_MapzenGeojsonTileSource_Builder_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_tiling_source_geojson_MapzenGeojsonTileSource_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource$Builder;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_tiling_source_geojson_MapzenGeojsonTileSource_Builder_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_tiling_source_geojson_MapzenGeojsonTileSource_Builder_, __args);
			// Keeps the managed builder reachable until the JNI calls finish, so its Java peer
			// cannot be collected while its handle is in use.
			GC.KeepAlive (builder);
		}
		static IntPtr id_ctor_Lorg_jalmerel_tiling_source_geojson_MapzenGeojsonTileSource_Builder_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='MapzenGeojsonTileSource']/method[@name='builder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("builder", "()Lorg/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource$Builder;", "")]
		public static new unsafe global::Org.Jalmerel.Tiling.Source.Geojson.MapzenGeojsonTileSource.Builder InvokeBuilder ()
		{
			// builder is a static Java method: it is found with GetStaticMethodID and called on
			// the class, not on an instance.
			if (id_builder == IntPtr.Zero)
				id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lorg/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource$Builder;");
			// GetObject turns the returned local reference into a managed Builder and takes
			// ownership of that reference.
			return GetObject<global::Org.Jalmerel.Tiling.Source.Geojson.MapzenGeojsonTileSource.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef);
		}
		static IntPtr id_builder;

		/// <summary>
		/// The Register attribute on DecodeTags names this handler, which Java uses to reach a
		/// managed override. It creates the delegate on the first call and returns the cached one
		/// after that.
		/// </summary>
		[global::System.Runtime.CompilerServices.PreserveAttribute (Conditional=true)]
		static Delegate GetDecodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_Handler ()
		{
			if (cb_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_ == null)
				cb_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_);
			return cb_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_;
		}

		/// <summary>
		/// Java calls this when decodeTags runs on an object whose managed type overrides
		/// DecodeTags. The raw handles are wrapped with DoNotTransfer because Java still owns those
		/// references, then the call goes on to the managed method.
		/// </summary>
		static void n_DecodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mapElement, IntPtr native_properties)
		{
			global::Org.Jalmerel.Tiling.Source.Geojson.MapzenGeojsonTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Geojson.MapzenGeojsonTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapElement mapElement = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapElement> (native_mapElement, JniHandleOwnership.DoNotTransfer);
			// The incoming Java map is exposed to managed code as a JavaDictionary wrapper over
			// that same map handle.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? properties = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_properties, JniHandleOwnership.DoNotTransfer);
			__this.DecodeTags (mapElement, properties!);
		}
#pragma warning disable 0169
		static Delegate? cb_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_;
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual call path only; the nonvirtual branch in DecodeTags looks up
		/// its ID on every call.
		/// </summary>
		static IntPtr id_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='MapzenGeojsonTileSource']/method[@name='decodeTags' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.MapElement'] and parameter[2][@type='java.util.Map&lt;java.lang.String, com.google.gson.JsonElement&gt;']"
		[global::Android.Runtime.Register ("decodeTags", "(Lorg/jalmerel/core/MapElement;Ljava/util/Map;)V", "GetDecodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_Handler")]
		public override unsafe void DecodeTags (global::Org.Jalmerel.Core.MapElement? mapElement, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? properties)
		{
			if (id_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_ == IntPtr.Zero)
				id_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "decodeTags", "(Lorg/jalmerel/core/MapElement;Ljava/util/Map;)V");
			// Produces a Java map local reference for properties. The finally block deletes it
			// after the call.
			IntPtr native_properties = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (properties);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (mapElement);
				__args [1] = new JValue (native_properties);
				// Example: on a plain instance GetType() equals ThresholdType, so the Java method
				// is called virtually. If a managed subclass overrides DecodeTags and calls base,
				// the nonvirtual branch runs this Java class's decodeTags, so control does not
				// come back through n_DecodeTags into the override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeTags", "(Lorg/jalmerel/core/MapElement;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_properties);
				// Both arguments stay reachable until here, so their Java peers outlive the JNI
				// call that uses their handles.
				GC.KeepAlive (mapElement);
				GC.KeepAlive (properties);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='MapzenGeojsonTileSource.Builder']"
		[global::Android.Runtime.Register ("org/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource$Builder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.jalmerel.tiling.source.geojson.MapzenGeojsonTileSource.Builder<T>"})]
		public partial class Builder : UrlTileSource.Builder {
			// The Builder's own cached class handle, separate from the outer class's field of the
			// same name.
			static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource$Builder", ref java_class_handle);
				}
			}

			// Same dispatch rule as the outer class: a managed Builder subclass gets nonvirtual
			// calls against this Java class.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base 
				(javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='MapzenGeojsonTileSource.Builder']/constructor[@name='MapzenGeojsonTileSource.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructors, an already-bound handle means no new Java object
				// is created.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass of Builder is created by its own type and signature, not by
				// this class's cached constructor ID.
				if (GetType () != typeof (Builder)) {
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
			}
			static IntPtr id_ctor;

			// The Register attribute on Build names this handler, which Java uses to reach a
			// managed override of build. The delegate is created on the first call and cached.
			[global::System.Runtime.CompilerServices.PreserveAttribute (Conditional=true)]
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			// Java calls this when build runs on a managed Builder subclass. The built source goes
			// back to Java as a new local reference.
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Tiling.Source.Geojson.MapzenGeojsonTileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Geojson.MapzenGeojsonTileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning disable 0169
			static Delegate? cb_build;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='MapzenGeojsonTileSource.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lorg/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource;", "GetBuildHandler")]
			public unsafe override TileSource? Build ()
			{
				// The build method ID is cached after the first lookup and used only by the
				// virtual branch.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lorg/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource;");
				// The result is typed as TileSource even though the Java method returns the
				// concrete source, so callers need a cast to reach members of this class.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<TileSource> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<TileSource> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lorg/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource;")), JniHandleOwnership.TransferLocalRef);
			}
			static IntPtr id_build;

			// Handler for locale, following the same create-once-and-cache pattern as the other
			// handlers.
			[global::System.Runtime.CompilerServices.PreserveAttribute (Conditional=true)]
			static Delegate GetLocale_Ljava_lang_String_Handler ()
			{
				if (cb_locale_Ljava_lang_String_ == null)
					cb_locale_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Locale_Ljava_lang_String_);
				return cb_locale_Ljava_lang_String_;
			}

			// Bridges a Java call of locale into a managed override. The Java string is copied
			// into a managed string without taking ownership, and the returned object goes back as
			// a local reference.
			static IntPtr n_Locale_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
			{
				global::Org.Jalmerel.Tiling.Source.Geojson.MapzenGeojsonTileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Geojson.MapzenGeojsonTileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? locale = JNIEnv.GetString (native_locale, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Locale (locale));
			}
#pragma warning disable 0169
			static Delegate? cb_locale_Ljava_lang_String_;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='MapzenGeojsonTileSource.Builder']/method[@name='locale' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("locale", "(Ljava/lang/String;)Lorg/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource$Builder;", "GetLocale_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object? Locale (string? locale)
			{
				// The locale method ID is cached on first use; the nonvirtual branch below looks
				// it up again on each call.
				if (id_locale_Ljava_lang_String_ == IntPtr.Zero)
					id_locale_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "locale", "(Ljava/lang/String;)Lorg/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource$Builder;");
				// The locale string becomes a Java local reference for the call and is deleted in
				// the finally block.
				IntPtr native_locale = JNIEnv.NewString (locale);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_locale);
					// The result is typed as Java.Lang.Object because the Java return type is the
					// type parameter T declared in JavaTypeParameters. Callers that chain builder
					// calls must cast back to Builder.
					global::Java.Lang.Object __ret;
					if (((object) this).GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_locale_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "locale", "(Ljava/lang/String;)Lorg/jalmerel/tiling/source/geojson/MapzenGeojsonTileSource$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Runs whether or not the call throws, so the temporary Java string is always
					// freed.
					JNIEnv.DeleteLocalRef (native_locale);
				}
			}
			static IntPtr id_locale_Ljava_lang_String_;
		}

	}
}
