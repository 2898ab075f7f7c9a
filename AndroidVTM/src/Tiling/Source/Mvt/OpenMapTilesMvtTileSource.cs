/*
 * Exposes a Java vector-tile source and its builder to managed code. A source can be created
 * directly, with no arguments, a URL string or a builder. It can also be created by getting a
 * builder from the static InvokeBuilder, setting a locale and calling Build. Each constructor
 * creates the Java object and attaches its handle to the managed peer. Methods then forward over
 * JNI, using method IDs that are looked up on first use and cached in static fields. Java reaches
 * managed overrides of DataSource, Build and Locale through the static n_ entry points.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace Org.Jalmerel.Tiling.Source.Mvt {
		/// <summary>
		/// <para>Tile source for OpenMapTiles.org.
		///  </para>
		/// </summary>
		/// <java-name>
		/// org/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource
		/// </java-name>
		[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource", DoNotGenerateAcw=true)]
		public class OpenMapTilesMvtTileSource : global::Org.Jalmerel.Tiling.Source.UrlTileSource {
			/// <summary>
			/// Backing store for class_ref: the first access looks the class up and stores it here,
			/// and later accesses return the stored value.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType name this binding's own Java class and managed
			/// type. Members compare them with GetType() to choose between a virtual and a
			/// non-virtual Java call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (OpenMapTilesMvtTileSource); }
			}

			/// <summary>
			/// Wraps an existing Java object, such as one returned from a Java method, without
			/// creating a new Java instance.
			/// </summary>
			protected OpenMapTilesMvtTileSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='OpenMapTilesMvtTileSource']/constructor[@name='OpenMapTilesMvtTileSource' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe OpenMapTilesMvtTileSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already present when the Java side created the object and is now
				// being given its managed peer, so no second Java instance is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass has its own Java type, so the instance is created from
					// that type by signature. Creating the base Java class instead would leave the
					// subclass's overrides unreachable from Java.
					if (GetType () != typeof (OpenMapTilesMvtTileSource)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					// The constructor ID is looked up once per process and then reused.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// StartCreateInstance allocates the Java object and the peer takes over its
					// local reference; FinishCreateInstance then runs the Java constructor.
					// Because the handle is stored before the constructor runs, a constructor that
					// calls back into managed code finds this peer already attached.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='OpenMapTilesMvtTileSource']/constructor[@name='OpenMapTilesMvtTileSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe OpenMapTilesMvtTileSource (string urlString) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The URL is copied into a Java string before the try block, so the finally block
				// frees it whether or not construction succeeds.
				IntPtr native_urlString = JNIEnv.NewString (urlString);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_urlString);
					// Uses the same split as the parameterless constructor, passing the URL as the
					// only argument on both paths.
					if (GetType () != typeof (OpenMapTilesMvtTileSource)) {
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

			static IntPtr id_ctor_Lorg_jalmerel_tiling_source_mvt_OpenMapTilesMvtTileSource_Builder_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='OpenMapTilesMvtTileSource']/constructor[@name='OpenMapTilesMvtTileSource' and count(parameter)=1 and parameter[1][@type='org.jalmerel.tiling.source.mvt.OpenMapTilesMvtTileSource.Builder']]"
			[Register (".ctor", "(Lorg/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource$Builder;)V", "")]
			public unsafe OpenMapTilesMvtTileSource (global::Org.Jalmerel.Tiling.Source.Mvt.OpenMapTilesMvtTileSource.Builder builder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JValue* __args = stackalloc JValue [1];
					// The builder is passed by its Java handle, and its ownership does not change.
					__args [0] = new JValue (builder);
					if (GetType () != typeof (OpenMapTilesMvtTileSource)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource$Builder;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource$Builder;)V", __args);
						return;
					}

					if (id_ctor_Lorg_jalmerel_tiling_source_mvt_OpenMapTilesMvtTileSource_Builder_ == IntPtr.Zero)
						id_ctor_Lorg_jalmerel_tiling_source_mvt_OpenMapTilesMvtTileSource_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource$Builder;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_tiling_source_mvt_OpenMapTilesMvtTileSource_Builder_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_tiling_source_mvt_OpenMapTilesMvtTileSource_Builder_, __args);
				} finally {
					// Keeps the managed builder reachable until the Java constructor has returned,
					// so its Java handle cannot be released while it is still in use as an
					// argument.
					GC.KeepAlive (builder);
				}
			}

			/// <summary>
			/// Delegate for Java calls of getDataSource, created on first request and kept for
			/// reuse.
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
			/// Entry point for Java: it runs the managed DataSource getter, which may be an
			/// override, and returns a new local reference to the result for Java to own.
			/// </summary>
			static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Tiling.Source.Mvt.OpenMapTilesMvtTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mvt.OpenMapTilesMvtTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DataSource);
			}
#pragma warning restore 0169

			static IntPtr id_getDataSource;
			public override unsafe global::Org.Jalmerel.Tiling.ITileDataSource DataSource {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='OpenMapTilesMvtTileSource']/method[@name='getDataSource' and count(parameter)=0]"
				[Register ("getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;", "GetGetDataSourceHandler")]
				get {
					if (id_getDataSource == IntPtr.Zero)
						id_getDataSource = JNIEnv.GetMethodID (class_ref, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;");
					// When the object is exactly this type, a virtual call reaches the
					// most-derived Java implementation. For a managed subclass, a virtual call
					// would route back into its managed override, and if that override calls base
					// it would recurse. The non-virtual call on ThresholdClass reaches this
					// class's Java implementation instead, and that path looks up the method ID on
					// every call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallObjectMethod  (Handle, id_getDataSource), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_builder;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='OpenMapTilesMvtTileSource']/method[@name='builder' and count(parameter)=0]"
			[Register ("builder", "()Lorg/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource$Builder;", "")]
			public unsafe static global::Org.Jalmerel.Tiling.Source.Mvt.OpenMapTilesMvtTileSource.Builder InvokeBuilder ()
			{
				// A static call that needs no instance. The wrapper for the new Java builder takes
				// over its local reference.
				if (id_builder == IntPtr.Zero)
					id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lorg/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource$Builder;");
				global::Org.Jalmerel.Tiling.Source.Mvt.OpenMapTilesMvtTileSource.Builder __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mvt.OpenMapTilesMvtTileSource.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			
			/// <summary>
			/// <para>Builder to create a new OpenMapTilesMvtTileSource.
			///  </para>
			/// </summary>
			/// <java-name>
			/// org/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource$Builder
			/// </java-name>
			[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource$Builder", DoNotGenerateAcw=true)]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.jalmerel.tiling.source.mvt.OpenMapTilesMvtTileSource.Builder<T>"})]
			public class Builder : global::Org.Jalmerel.Tiling.Source.UrlTileSource.Builder {
				// These hide the members inherited from UrlTileSource.Builder, so the builder
				// resolves its own nested Java class.
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("org/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource$Builder", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Builder); }
				}

				// Wraps an existing Java builder, such as the one returned by InvokeBuilder.
				protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				static IntPtr id_ctor;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='OpenMapTilesMvtTileSource.Builder']/constructor[@name='OpenMapTilesMvtTileSource.Builder' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Follows the same creation sequence as the outer class: stop if a handle is
					// already bound, create from the subclass's Java type for managed subclasses,
					// and otherwise use the cached constructor ID.
					if (Handle != IntPtr.Zero)
						return;

					try {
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

				// Entry point for Java calls of build on a managed subclass; the built source goes
				// back to Java as a new local reference.
				static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
				{
					global::Org.Jalmerel.Tiling.Source.Mvt.OpenMapTilesMvtTileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mvt.OpenMapTilesMvtTileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.Build ());
				}
#pragma warning restore 0169

				static IntPtr id_build;
				[Register ("build", "()Lorg/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource;", "GetBuildHandler")]
				public override unsafe global::Org.Jalmerel.Tiling.TileSource Build ()
				{
					// The Java build method returns the concrete tile source type, but this
					// override keeps the base signature and returns the result as TileSource.
					if (id_build == IntPtr.Zero)
						id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lorg/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource;");
					// Uses the same virtual or non-virtual choice as the DataSource getter, so a
					// managed subclass calling base does not loop back into itself.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lorg/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource;")), JniHandleOwnership.TransferLocalRef);
				}

				static Delegate cb_locale_Ljava_lang_String_;
#pragma warning disable 0169
				static Delegate GetLocale_Ljava_lang_String_Handler ()
				{
					if (cb_locale_Ljava_lang_String_ == null)
						cb_locale_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Locale_Ljava_lang_String_);
					return cb_locale_Ljava_lang_String_;
				}

				// Copies the Java locale string into managed form without taking ownership, calls
				// the Locale method (which may be overridden), and returns its result to Java as a
				// new local reference.
				static IntPtr n_Locale_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
				{
					global::Org.Jalmerel.Tiling.Source.Mvt.OpenMapTilesMvtTileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mvt.OpenMapTilesMvtTileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					string locale = JNIEnv.GetString (native_locale, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.Locale (locale));
				}
#pragma warning restore 0169

				static IntPtr id_locale_Ljava_lang_String_;
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mvt']/class[@name='OpenMapTilesMvtTileSource.Builder']/method[@name='locale' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("locale", "(Ljava/lang/String;)Lorg/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource$Builder;", "GetLocale_Ljava_lang_String_Handler")]
				public virtual unsafe global::Java.Lang.Object Locale (string locale)
				{
					// The Java method returns the builder, but here the result is typed as
					// Java.Lang.Object. A caller must cast it back to Builder, for example with
					// JavaCast, before chaining further calls.
					if (id_locale_Ljava_lang_String_ == IntPtr.Zero)
						id_locale_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "locale", "(Ljava/lang/String;)Lorg/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource$Builder;");
					// Java copy of the locale, created after the method ID lookup and freed in the
					// finally block on every path, including a thrown exception.
					IntPtr native_locale = JNIEnv.NewString (locale);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_locale);
						global::Java.Lang.Object __ret;
						// For a managed subclass, the non-virtual call keeps a base call from
						// re-entering the override.
						if (GetType () == ThresholdType)
							__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_locale_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
						else
							__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "locale", "(Ljava/lang/String;)Lorg/jalmerel/tiling/source/mvt/OpenMapTilesMvtTileSource$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
						return __ret;
					} finally {
						JNIEnv.DeleteLocalRef (native_locale);
					}
				}

			}
		}
	}

#pragma warning restore 1591
