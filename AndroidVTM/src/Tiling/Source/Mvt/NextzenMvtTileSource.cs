/*
 * Binds a Java URL tile source and its nested builder for managed code. The constructors make the
 * Java peer with no argument, from a URL string, or from a builder. DataSource and the static
 * InvokeBuilder fetch Java objects, and Builder.Locale and Builder.Build pass through to the Java
 * builder. A typical sequence is InvokeBuilder or new Builder, then Locale, then Build, which
 * returns a TileSource wrapping the Java object. Virtual members are registered with a handler, so
 * Java calls on a managed subclass reach its overrides. JNI class references and method IDs are
 * cached in static fields after their first lookup.
 */
using Android.Runtime;
using System;
using Org.Jalmerel.Core;
using Java.Interop;
using Org.Jalmerel.Tiling;

namespace Org.Jalmerel.Tiling.Source.Mvt
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='NextzenMvtTileSource']"
	[global::Android.Runtime.Register("org/jalmerel/tiling/source/mvt/NextzenMvtTileSource", DoNotGenerateAcw=true)]
	public class NextzenMvtTileSource : global::Org.Jalmerel.Tiling.Source.UrlTileSource {

		/// <summary>
		/// Cache for this class's JNI reference, filled by FindClass on the first read of
		/// class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/mvt/NextzenMvtTileSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// DataSource compares this with ThresholdType to choose between a virtual JNI call and a
		/// non-virtual call to this class's Java method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return NextzenMvtTileSource.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NextzenMvtTileSource); }
		}

		/// <summary>
		/// Used by the runtime when wrapping a Java object that already exists; transfer decides
		/// who owns the reference.
		/// </summary>
		protected NextzenMvtTileSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='NextzenMvtTileSource']/constructor[@name='NextzenMvtTileSource' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NextzenMvtTileSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound handle means the Java peer exists, so this constructor does nothing
			// further.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets its Java instance from its own registered Java type,
				// matched by the "()V" signature.
				if (GetType () != typeof (NextzenMvtTileSource)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is resolved once and reused by later instances.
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='NextzenMvtTileSource']/constructor[@name='NextzenMvtTileSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NextzenMvtTileSource (string? urlString) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The URL string is turned into a JNI local reference for the call, and the finally
			// block deletes it even if construction throws.
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_urlString);
				// Subclasses are created by signature from their own Java type, with the same
				// one-string argument array.
				if (GetType () != typeof (NextzenMvtTileSource)) {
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
				JNIEnv.DeleteLocalRef (native_urlString);
			}
		}

		static IntPtr id_ctor_Lorg_jalmerel_tiling_source_mvt_NextzenMvtTileSource_Builder_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='NextzenMvtTileSource']/constructor[@name='NextzenMvtTileSource' and count(parameter)=1 and parameter[1][@type='org.jalmerel.tiling.source.mvt.NextzenMvtTileSource.Builder']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/tiling/source/mvt/NextzenMvtTileSource$Builder;)V", "")]
		public unsafe NextzenMvtTileSource (global::Org.Jalmerel.Tiling.Source.Mvt.NextzenMvtTileSource.Builder? builder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// The builder goes to Java as an object reference. No local reference is created
				// here, so the finally block only keeps the wrapper alive.
				__args [0] = new JValue (builder);

				if (GetType () != typeof (NextzenMvtTileSource)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/tiling/source/mvt/NextzenMvtTileSource$Builder;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/tiling/source/mvt/NextzenMvtTileSource$Builder;)V", __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_tiling_source_mvt_NextzenMvtTileSource_Builder_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_tiling_source_mvt_NextzenMvtTileSource_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/tiling/source/mvt/NextzenMvtTileSource$Builder;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_tiling_source_mvt_NextzenMvtTileSource_Builder_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_tiling_source_mvt_NextzenMvtTileSource_Builder_, __args);
			} finally {
				// Keeps the builder wrapper, and with it the handle passed in the argument array,
				// alive until the Java constructor has finished.
				GC.KeepAlive (builder);
			}
		}

		static Delegate? cb_getDataSource;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate that the Register attribute on the DataSource getter
		/// names as its Java callback.
		/// </summary>
		static Delegate GetGetDataSourceHandler ()
		{
			if (cb_getDataSource == null)
				cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
			return cb_getDataSource;
		}

		/// <summary>
		/// Runs when Java calls getDataSource on a managed subclass. It reads the managed
		/// DataSource property, so an override is used, and gives Java a new local reference to the
		/// result.
		/// </summary>
		static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.Mvt.NextzenMvtTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mvt.NextzenMvtTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DataSource);
		}
#pragma warning restore 0169

		static IntPtr id_getDataSource;
		public override unsafe global::Org.Jalmerel.Tiling.ITileDataSource DataSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='NextzenMvtTileSource']/method[@name='getDataSource' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;", "GetGetDataSourceHandler")]
			get {
				// The getter's method ID is looked up once. The subclass path below resolves its
				// ID on every call.
				if (id_getDataSource == IntPtr.Zero)
					id_getDataSource = JNIEnv.GetMethodID (class_ref, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;");

				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// the wrapper owns and releases it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallObjectMethod (Handle, id_getDataSource), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr id_builder;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='NextzenMvtTileSource']/method[@name='builder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("builder", "()Lorg/jalmerel/tiling/source/mvt/NextzenMvtTileSource$Builder;", "")]
		public static unsafe global::Org.Jalmerel.Tiling.Source.Mvt.NextzenMvtTileSource.Builder InvokeBuilder ()
		{
			// builder is static on the Java side, so its ID comes from GetStaticMethodID and the
			// call needs no instance.
			if (id_builder == IntPtr.Zero)
				id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lorg/jalmerel/tiling/source/mvt/NextzenMvtTileSource$Builder;");
			try {

				// The Java builder returned by the static call is wrapped with ownership of its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mvt.NextzenMvtTileSource.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='NextzenMvtTileSource.Builder']"
		[global::Android.Runtime.Register("org/jalmerel/tiling/source/mvt/NextzenMvtTileSource$Builder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.jalmerel.tiling.source.mvt.NextzenMvtTileSource.Builder<T>"})]
		public class Builder : global::Org.Jalmerel.Tiling.Source.UrlTileSource.Builder {


			// Hides the outer builder class's cache with new, so this nested builder resolves its
			// own Java class. The $ in the class name marks it as nested.
			internal static new IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/tiling/source/mvt/NextzenMvtTileSource$Builder", ref java_class_handle);
				}
			}

			// Build and Locale compare against this pair to decide whether to make a virtual or a
			// non-virtual JNI call.
			protected override IntPtr ThresholdClass {
				get { return NextzenMvtTileSource.Builder.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NextzenMvtTileSource.Builder); }
			}

			// Runtime wrapping constructor for a Java builder that already exists.
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='NextzenMvtTileSource.Builder']/constructor[@name='NextzenMvtTileSource.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set means the Java builder exists, so no new one is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass of Builder creates its Java instance from its own
					// registered type.
					if (GetType () != typeof (NextzenMvtTileSource.Builder)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate? cb_build;
#pragma warning disable 0169
			// Lazily creates the Java callback for build and caches it for every later
			// registration request.
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			// Runs when Java calls build on a managed subclass. It invokes the virtual Build and
			// returns a new local reference to the resulting tile source.
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Tiling.Source.Mvt.NextzenMvtTileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mvt.NextzenMvtTileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='NextzenMvtTileSource.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lorg/jalmerel/tiling/source/mvt/NextzenMvtTileSource;", "GetBuildHandler")]
			public override unsafe global::Org.Jalmerel.Tiling.TileSource Build ()
			{
				// The Java signature returns NextzenMvtTileSource, while the managed override is
				// typed as TileSource, the base return type.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lorg/jalmerel/tiling/source/mvt/NextzenMvtTileSource;");

				// Exact Builder instances use a virtual call. Subclasses call this class's Java
				// build non-virtually, so an override calling base.Build does not recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "build", "()Lorg/jalmerel/tiling/source/mvt/NextzenMvtTileSource;")), JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate? cb_locale_Ljava_lang_String_;
#pragma warning disable 0169
			// Creates and caches the delegate Java uses for locale on managed subclasses.
			static Delegate GetLocale_Ljava_lang_String_Handler ()
			{
				if (cb_locale_Ljava_lang_String_ == null)
					cb_locale_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Locale_Ljava_lang_String_);
				return cb_locale_Ljava_lang_String_;
			}

			// Copies the Java string into a managed string without taking its reference, then
			// calls the virtual Locale and returns a new local reference to its result.
			static IntPtr n_Locale_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
			{
				global::Org.Jalmerel.Tiling.Source.Mvt.NextzenMvtTileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mvt.NextzenMvtTileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? locale = JNIEnv.GetString (native_locale, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Locale (locale));
			}
#pragma warning restore 0169

			static IntPtr id_locale_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='NextzenMvtTileSource.Builder']/method[@name='locale' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("locale", "(Ljava/lang/String;)Lorg/jalmerel/tiling/source/mvt/NextzenMvtTileSource$Builder;", "GetLocale_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object? Locale (string? locale)
			{
				// The locale method ID is resolved once and kept in a static field.
				if (id_locale_Ljava_lang_String_ == IntPtr.Zero)
					id_locale_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "locale", "(Ljava/lang/String;)Lorg/jalmerel/tiling/source/mvt/NextzenMvtTileSource$Builder;");
				// A null locale becomes a null JNI reference. Any reference created here is
				// deleted in the finally block.
				IntPtr native_locale = JNIEnv.NewString (locale);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_locale);
					// The Java signature returns a Builder, but the result is wrapped as
					// Java.Lang.Object, so a caller must cast it to use Builder members.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_locale_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "locale", "(Ljava/lang/String;)Lorg/jalmerel/tiling/source/mvt/NextzenMvtTileSource$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the locale string reference after the call returns or throws.
					JNIEnv.DeleteLocalRef (native_locale);
				}
			}

		}

	}
}
