/*
 * Exposes a Java tile source class and its nested builder to managed code through JNI. Each
 * wrapper caches its Java class reference and method IDs in static fields on first use, then
 * forwards calls to the Java object behind Handle. Managed callers reach Java through the
 * constructors, Build, Locale, DataSource and InvokeBuilder. When Java calls into a managed
 * subclass, the call goes through the Get...Handler method named in the Register attribute, which
 * returns a delegate to the matching n_ method. A builder comes from InvokeBuilder or the Builder
 * constructor, is set up with Locale, and is then either built with Build or passed to the
 * constructor that takes a Builder.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Tiling.Source.Mvt
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='MapzenMvtTileSource']"
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mvt/MapzenMvtTileSource", DoNotGenerateAcw=true)]
	public class MapzenMvtTileSource : global::Org.Jalmerel.Tiling.Source.UrlTileSource
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='MapzenMvtTileSource.Builder']"
		[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mvt/MapzenMvtTileSource$Builder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.jalmerel.tiling.source.mvt.MapzenMvtTileSource.Builder<T>"})]
		public class Builder : global::Org.Jalmerel.Tiling.Source.UrlTileSource.Builder
		{

			// Cached global reference to the Java Builder class, filled in by the first read of
			// class_ref. The new keyword hides the field of the same name inherited from the base
			// builder wrapper.
			internal static new IntPtr java_class_handle;
			// FindClass looks the class up only while java_class_handle is still zero and returns
			// the cached handle after that, so every method ID lookup below reuses one class
			// reference.
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/tiling/source/mvt/MapzenMvtTileSource$Builder", ref java_class_handle);
				}
			}

			// ThresholdClass and ThresholdType let each call tell whether this object is exactly a
			// Builder or a managed subclass. For a subclass, calls use the nonvirtual JNI form
			// against this class, so Java runs this class's own implementation rather than
			// dispatching back into a managed override.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			// Wraps a Java object that already exists, for when a Java reference must be exposed
			// as a managed Builder; transfer says whether this wrapper takes over that reference.
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (
					javaReference, transfer)
			{
			}

			// Method ID of the no-argument Java constructor, looked up once and shared by all
			// instances.
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='MapzenMvtTileSource.Builder']/constructor[@name='MapzenMvtTileSource.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor leaves Handle zero, so a nonzero Handle here means a Java
				// peer is already attached and no second Java object may be created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass needs a Java object of its own peer type, so the instance
					// is created from GetType() by signature rather than from the Builder class
					// reference.
					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// This lookup is needed only on the exact-Builder path and runs once.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Creation is split in two so that SetHandle binds this wrapper to the new
					// Java object, taking ownership of the local reference, before
					// FinishCreateInstance completes construction.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			// Delegate handed to the runtime when Java calls build on a managed subclass;
			// GetBuildHandler creates it once and then reuses it.
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			// Entry point for calls from Java. It finds the managed wrapper for the Java this
			// without taking ownership of that reference, calls the managed Build, which may be an
			// override, and returns the result to the Java caller as a new local JNI reference.
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Tiling.Source.Mvt.MapzenMvtTileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mvt.MapzenMvtTileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Jalmerel.Tiling.TileSource __ret = __this.Build ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Cached method ID for build. The JNI signature returns the Java tile source type,
			// while the managed override is declared to return the broader TileSource.
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='MapzenMvtTileSource.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lorg/jalmerel/tiling/source/mvt/MapzenMvtTileSource;", "GetBuildHandler")]
			public override unsafe global::Org.Jalmerel.Tiling.TileSource Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lorg/jalmerel/tiling/source/mvt/MapzenMvtTileSource;");

				// An exact Builder uses an ordinary virtual call. A subclass calls this class's
				// build nonvirtually and looks the method ID up against ThresholdClass on every
				// call. In both cases the returned local reference is owned by the new wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lorg/jalmerel/tiling/source/mvt/MapzenMvtTileSource;")), JniHandleOwnership.TransferLocalRef)!;
			}

			// Delegate for Java-to-managed calls of locale, built lazily by the handler method and
			// reused after that.
			static Delegate cb_locale_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetLocale_Ljava_lang_String_Handler ()
			{
				if (cb_locale_Ljava_lang_String_ == null)
					cb_locale_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Locale_Ljava_lang_String_);
				return cb_locale_Ljava_lang_String_;
			}

			static IntPtr n_Locale_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
			{
				global::Org.Jalmerel.Tiling.Source.Mvt.MapzenMvtTileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mvt.MapzenMvtTileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Java string argument is converted to a managed string; DoNotTransfer leaves
				// the argument reference with the Java caller.
				string? locale = JNIEnv.GetString (native_locale, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Locale (locale));
			}
#pragma warning restore 0169

			// Cached method ID for locale.
			static IntPtr id_locale_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='MapzenMvtTileSource.Builder']/method[@name='locale' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("locale", "(Ljava/lang/String;)Lorg/jalmerel/tiling/source/mvt/MapzenMvtTileSource$Builder;", "GetLocale_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object? Locale (string locale)
			{
				if (id_locale_Ljava_lang_String_ == IntPtr.Zero)
					id_locale_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "locale", "(Ljava/lang/String;)Lorg/jalmerel/tiling/source/mvt/MapzenMvtTileSource$Builder;");
				// The managed string becomes a Java string local reference that this method owns
				// and must release.
				IntPtr native_locale = JNIEnv.NewString (locale);
				try {
					// The single argument goes into a stack-allocated JValue array that lives only
					// until this method returns, which is long enough for the synchronous JNI
					// call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_locale);
					global::Java.Lang.Object __ret;
					// The choice between virtual and nonvirtual dispatch works as in Build. The
					// Java method returns a Builder, but the result is declared as a plain
					// Java.Lang.Object, so calling further Builder members on it needs a cast.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_locale_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "locale", "(Ljava/lang/String;)Lorg/jalmerel/tiling/source/mvt/MapzenMvtTileSource$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					// Runs even when the Java call throws, so the string's local reference is
					// always freed and local references do not pile up across repeated calls.
					JNIEnv.DeleteLocalRef (native_locale);
				}
			}

		}

		/// <summary>
		/// Cached class reference for the tile source itself, kept apart from the nested Builder's;
		/// new hides the one inherited from the base tile source wrapper.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/mvt/MapzenMvtTileSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// Same dispatch threshold as in Builder, here for the tile source class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapzenMvtTileSource); }
		}

		/// <summary>
		/// Wraps an existing Java tile source object without creating a new one.
		/// </summary>
		protected MapzenMvtTileSource (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the no-argument Java constructor.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='MapzenMvtTileSource']/constructor[@name='MapzenMvtTileSource' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MapzenMvtTileSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same split as in the Builder constructor: a managed subclass gets a Java object
				// of its own peer type.
				if (GetType () != typeof (MapzenMvtTileSource)) {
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

		/// <summary>
		/// Method ID for the constructor that takes a URL string.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='MapzenMvtTileSource']/constructor[@name='MapzenMvtTileSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MapzenMvtTileSource (string urlString) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converted before the try, so the finally below releases exactly the reference
			// created here on both success and failure.
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_urlString);
				// For a managed subclass, the Java peer is created by signature with the same
				// argument array.
				if (GetType () != typeof (MapzenMvtTileSource)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// Looked up once, on the first exact-type construction with a URL.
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

		/// <summary>
		/// Method ID for the constructor that takes a Builder.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_tiling_source_mvt_MapzenMvtTileSource_Builder_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='MapzenMvtTileSource']/constructor[@name='MapzenMvtTileSource' and count(parameter)=1 and parameter[1][@type='org.jalmerel.tiling.source.mvt.MapzenMvtTileSource.Builder&lt;?&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/tiling/source/mvt/MapzenMvtTileSource$Builder;)V", "")]
		public unsafe MapzenMvtTileSource (global::Org.Jalmerel.Tiling.Source.Mvt.MapzenMvtTileSource.Builder builder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue holds the builder's Java handle, not the managed object, so the
				// builder must stay reachable until the Java constructor has finished.
				__args [0] = new JValue (builder);
				if (GetType () != typeof (MapzenMvtTileSource)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/tiling/source/mvt/MapzenMvtTileSource$Builder;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/tiling/source/mvt/MapzenMvtTileSource$Builder;)V", __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_tiling_source_mvt_MapzenMvtTileSource_Builder_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_tiling_source_mvt_MapzenMvtTileSource_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/tiling/source/mvt/MapzenMvtTileSource$Builder;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_tiling_source_mvt_MapzenMvtTileSource_Builder_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_tiling_source_mvt_MapzenMvtTileSource_Builder_, __args);
				// Stops the builder wrapper from being collected, and its handle released, before
				// this point.
				GC.KeepAlive (builder);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to getDataSource on a managed subclass, created on first
		/// request.
		/// </summary>
		static Delegate cb_getDataSource;
#pragma warning disable 0169
		static Delegate GetGetDataSourceHandler ()
		{
			if (cb_getDataSource == null)
				cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
			return cb_getDataSource;
		}

		/// <summary>
		/// Wraps the Java this without owning it, reads the DataSource property, which may be a
		/// managed override, and returns the value to Java as a local reference.
		/// </summary>
		static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.Mvt.MapzenMvtTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mvt.MapzenMvtTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DataSource);
		}
#pragma warning restore 0169

		static IntPtr id_getDataSource;
		/// <summary>
		/// Each read makes a fresh JNI call. Only the method ID is cached, so the returned wrapper
		/// reflects whatever Java returns at that moment.
		/// </summary>
		public override unsafe global::Org.Jalmerel.Tiling.ITileDataSource DataSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='MapzenMvtTileSource']/method[@name='getDataSource' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;", "GetGetDataSourceHandler")]
			get {
				if (id_getDataSource == IntPtr.Zero)
					id_getDataSource = JNIEnv.GetMethodID (class_ref, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;");

				// Chooses virtual or nonvirtual dispatch by whether this object is exactly a
				// MapzenMvtTileSource.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallObjectMethod  (Handle, id_getDataSource), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached ID of the static Java builder method.
		/// </summary>
		static IntPtr id_builder;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='MapzenMvtTileSource']/method[@name='builder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("builder", "()Lorg/jalmerel/tiling/source/mvt/MapzenMvtTileSource$Builder;", "")]
		public static unsafe global::Org.Jalmerel.Tiling.Source.Mvt.MapzenMvtTileSource.Builder InvokeBuilder ()
		{
			if (id_builder == IntPtr.Zero)
				id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lorg/jalmerel/tiling/source/mvt/MapzenMvtTileSource$Builder;");
			// This is a static call, so there is no threshold check. The Java class method runs
			// directly, and the new wrapper owns the Builder reference it returns.
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mvt.MapzenMvtTileSource.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
