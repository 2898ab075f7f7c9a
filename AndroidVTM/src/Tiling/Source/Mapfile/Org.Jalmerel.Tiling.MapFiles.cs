/*
 * Exposes a Java map-file tile source, and a Java string helper, to managed code through JNI. Most
 * wrapper methods look up their Java method ID on first use and cache it in a static field. They
 * then pack their arguments into a stack-allocated JValue array and call the Java method on the
 * object's Handle, making a nonvirtual call to the Java base implementation when a managed
 * subclass is in use. The n_ methods run the other way: Java reaches them through delegates named
 * in the Register attributes, and they find the managed peer and forward to its virtual member.
 * Java strings created as arguments are local references, and each wrapper deletes them after the
 * call.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Tiling.Source.Mapfile {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapFileTileSource']"
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mapfile/MapFileTileSource", DoNotGenerateAcw=true)]
	public class MapFileTileSource : global::Org.Jalmerel.Tiling.TileSource, global::Org.Jalmerel.Tiling.Source.Mapfile.IMapFileTileSource {
		/// <summary>
		/// Holds the global reference to the Java class once it is resolved. The new modifier hides
		/// the base class's field, so this type looks up its own Java class and not the base's.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access and stores it in java_class_handle, so later
		/// reads return the cached reference without another lookup.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/mapfile/MapFileTileSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide dispatch in every instance wrapper
		/// below. When the runtime type equals ThresholdType, the Java method is called virtually;
		/// otherwise it is called nonvirtually on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapFileTileSource); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; the transfer argument
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected MapFileTileSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up once and reused by every later
		/// construction of this exact class.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapFileTileSource']/constructor[@name='MapFileTileSource' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MapFileTileSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this instance, and
			// creating another would leave two Java peers for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java class to instantiate is the one registered for that
			// subclass, found from GetType plus the constructor signature, so Java-side overrides
			// route back into managed code.
			if (GetType () != typeof (MapFileTileSource)) {
				// Creation is split into StartCreateInstance and FinishCreateInstance so the
				// handle is attached before the Java constructor body runs; a callback made from
				// inside that constructor can then find this managed object.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Reached only for an instance of exactly this class, where the constructor ID cached
			// against class_ref applies.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef lets the wrapper take over the local reference returned by
			// StartCreateInstance, so no separate delete is needed here.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached ID of the (int, int) constructor, kept apart from the other constructors because
		/// each signature has its own method ID.
		/// </summary>
		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapFileTileSource']/constructor[@name='MapFileTileSource' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe MapFileTileSource (int zoomMin, int zoomMax) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

		const string __id = "(II)V";
			// Arguments are packed before the branch because both creation paths pass the same
			// array. The memory lives on the stack only until the constructor returns.
			JValue* __jargs = stackalloc JValue [2];
			// Slot order follows the "(II)V" signature: zoomMin goes to slot 0 and zoomMax to slot
			// 1, so a call with 2 and 18 passes 2 as the first Java int.
			__jargs [0] = new JValue (zoomMin);
			__jargs [1] = new JValue (zoomMax);
			if (GetType () != typeof (MapFileTileSource)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __jargs),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __jargs);
				return;
			}

			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __jargs),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __jargs);
		}

		static IntPtr id_ctor_III;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapFileTileSource']/constructor[@name='MapFileTileSource' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(III)V", "")]
		public unsafe MapFileTileSource (int zoomMin, int zoomMax, int overZoom) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

		// The three ints follow the "(III)V" signature order: zoomMin, zoomMax, overZoom.
		// Reordering the slots would hand the values to the wrong Java parameters.
		const string __id = "(III)V";
			JValue* __jargs = stackalloc JValue [3];
			__jargs [0] = new JValue (zoomMin);
			__jargs [1] = new JValue (zoomMax);
			__jargs [2] = new JValue (overZoom);
			if (GetType () != typeof (MapFileTileSource)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __jargs),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __jargs);
				return;
			}

			if (id_ctor_III == IntPtr.Zero)
				id_ctor_III = JNIEnv.GetMethodID (class_ref, "<init>", "(III)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_III, __jargs),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_III, __jargs);
		}

		/// <summary>
		/// Holds the delegate that Java calls for getDataSource. It is created once and stays
		/// referenced for as long as native code may call it.
		/// </summary>
		static Delegate cb_getDataSource;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the DataSource getter when the runtime
		/// binds the Java method to managed code for a subclass.
		/// </summary>
		static Delegate GetGetDataSourceHandler ()
		{
			if (cb_getDataSource == null)
				cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
			return cb_getDataSource;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed object for the Java this without taking
		/// ownership of that reference, reads its DataSource, and returns a new local reference
		/// that Java then owns.
		/// </summary>
		static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataSource);
		}
#pragma warning restore 0169

		static IntPtr id_getDataSource;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapFileTileSource']/method[@name='getDataSource' and count(parameter)=0]"
		public override global::Org.Jalmerel.Tiling.ITileDataSource DataSource {
			[Register ("getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;", "GetGetDataSourceHandler")]
			get {
				if (id_getDataSource == IntPtr.Zero)
					id_getDataSource = JNIEnv.GetMethodID (class_ref, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;");
				// An exact type match calls Java virtually. For a managed subclass, a virtual call
				// would land in the Java override, which calls n_GetDataSource, which calls this
				// getter again, looping without end. The nonvirtual call runs the base Java
				// implementation instead, and on this path the method ID is looked up on every
				// call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallObjectMethod (Handle, id_getDataSource), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;")), JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Delegate for the getMapInfo callback, cached like cb_getDataSource.
		/// </summary>
		static Delegate cb_getMapInfo;
#pragma warning disable 0169
		static Delegate GetGetMapInfoHandler ()
		{
			if (cb_getMapInfo == null)
				cb_getMapInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapInfo);
			return cb_getMapInfo;
		}

		static IntPtr n_GetMapInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed MapInfo value, which may come from a subclass override, is handed to
			// Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.MapInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getMapInfo;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapFileTileSource']/method[@name='getMapInfo' and count(parameter)=0]"
		public virtual global::Org.Jalmerel.Tiling.Source.Mapfile.MapInfo MapInfo {
			[Register ("getMapInfo", "()Lorg/jalmerel/tiling/source/mapfile/MapInfo;", "GetGetMapInfoHandler")]
			get {
				if (id_getMapInfo == IntPtr.Zero)
					id_getMapInfo = JNIEnv.GetMethodID (class_ref, "getMapInfo", "()Lorg/jalmerel/tiling/source/mapfile/MapInfo;");
				// Same dispatch rule as DataSource; GetObject takes ownership of the local
				// reference Java returned and wraps it as a MapInfo.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapInfo> (JNIEnv.CallObjectMethod (Handle, id_getMapInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapInfo", "()Lorg/jalmerel/tiling/source/mapfile/MapInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}


		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the managed Close, so a subclass override runs when Java
			// closes the source.
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapFileTileSource']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public override void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Close returns nothing, so the void call variants are used; the dispatch test is the
			// same as for the getters.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}


		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static IntPtr n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The OpenResult from the managed Open is passed back as a new local reference for
			// Java to own.
			return JNIEnv.ToLocalJniHandle (__this.Open ());
		}
#pragma warning restore 0169

		static IntPtr id_open;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapFileTileSource']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()Lorg/jalmerel/tiling/TileSource$OpenResult;", "GetOpenHandler")]
		public override global::Org.Jalmerel.Tiling.TileSource.OpenResult Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()Lorg/jalmerel/tiling/TileSource$OpenResult;");
			// The Java method returns a TileSource.OpenResult object, wrapped here with ownership
			// of the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.OpenResult> (JNIEnv.CallObjectMethod (Handle, id_open), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.OpenResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "open", "()Lorg/jalmerel/tiling/TileSource$OpenResult;")), JniHandleOwnership.TransferLocalRef);
		}


		static Delegate cb_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_;
#pragma warning disable 0169
		static Delegate GetSetCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_Handler ()
		{
			if (cb_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_ == null)
				cb_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_);
			return cb_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_;
		}

		static void n_SetCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback handle is wrapped with DoNotTransfer because the reference belongs to
			// the JNI call. The result is the existing managed implementation if one exists,
			// otherwise an ICallbackInvoker around the Java object.
			global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource.ICallback callback = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (callback);
		}
#pragma warning restore 0169

		static IntPtr id_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapFileTileSource']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='org.jalmerel.tiling.source.mapfile.MapFileTileSource.Callback']]"
		[Register ("setCallback", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource$Callback;)V", "GetSetCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_Handler")]
		public virtual unsafe void SetCallback (global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource.ICallback callback)
		{
			if (id_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_ == IntPtr.Zero)
				id_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource$Callback;)V");
			JValue* __args = stackalloc JValue [1];
			// Only the callback's Java handle goes into the array, so after this line nothing in
			// the method refers to the managed callback object itself.
			__args [0] = new JValue (callback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCallback", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource$Callback;)V"), __args);
			// Keeps callback reachable until the Java call has returned, so the garbage collector
			// cannot finalize its wrapper while Java is still using the handle.
			GC.KeepAlive (callback);
		}


		static Delegate cb_setMapFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMapFile_Ljava_lang_String_Handler ()
		{
			if (cb_setMapFile_Ljava_lang_String_ == null)
				cb_setMapFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetMapFile_Ljava_lang_String_);
			return cb_setMapFile_Ljava_lang_String_;
		}

		static bool n_SetMapFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without freeing the reference, which
			// the JNI call owns.
			string filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetMapFile (filename);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setMapFile_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapFileTileSource']/method[@name='setMapFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setMapFile", "(Ljava/lang/String;)Z", "GetSetMapFile_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetMapFile (string filename)
		{
			if (id_setMapFile_Ljava_lang_String_ == IntPtr.Zero)
				id_setMapFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMapFile", "(Ljava/lang/String;)Z");
			// Creates a Java string as a local reference; the finally block deletes it whether the
			// Java call returns or throws.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_filename);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_setMapFile_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapFile", "(Ljava/lang/String;)Z"), __args);
				// The result is exactly what the Java setMapFile returns; this wrapper adds no
				// check of its own.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}


		static Delegate cb_setPreferredLanguage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPreferredLanguage_Ljava_lang_String_Handler ()
		{
			if (cb_setPreferredLanguage_Ljava_lang_String_ == null)
				cb_setPreferredLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPreferredLanguage_Ljava_lang_String_);
			return cb_setPreferredLanguage_Ljava_lang_String_;
		}

		static void n_SetPreferredLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preferredLanguage)
		{
			global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string preferredLanguage = JNIEnv.GetString (native_preferredLanguage, JniHandleOwnership.DoNotTransfer);
			__this.SetPreferredLanguage (preferredLanguage);
		}
#pragma warning restore 0169

		static IntPtr id_setPreferredLanguage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapFileTileSource']/method[@name='setPreferredLanguage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPreferredLanguage", "(Ljava/lang/String;)V", "GetSetPreferredLanguage_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPreferredLanguage (string preferredLanguage)
		{
			if (id_setPreferredLanguage_Ljava_lang_String_ == IntPtr.Zero)
				id_setPreferredLanguage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPreferredLanguage", "(Ljava/lang/String;)V");
			// Same local-reference lifetime as in SetMapFile: created here and deleted in finally
			// after the void call.
			IntPtr native_preferredLanguage = JNIEnv.NewString (preferredLanguage);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_preferredLanguage);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPreferredLanguage_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreferredLanguage", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_preferredLanguage);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapFileTileSource']/interface[@name='MapFileTileSource.Callback']"
		[Register ("org/jalmerel/tiling/source/mapfile/MapFileTileSource$Callback", "", "Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource/ICallbackInvoker")]
		public interface ICallback : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapFileTileSource']/interface[@name='MapFileTileSource.Callback']/method[@name='extractLocalized' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("extractLocalized", "(Ljava/lang/String;)Ljava/lang/String;", "GetExtractLocalized_Ljava_lang_String_Handler:Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource/ICallbackInvoker, AndroidVTM")]
			string ExtractLocalized (string p0);

		}

		/// <summary>
		/// Wraps a Java object that implements the Callback interface but has no managed peer, so
		/// managed code can call ExtractLocalized on it through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mapfile/MapFileTileSource$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {

			/// <summary>
			/// Reference to the Callback interface itself, used only by Validate to check incoming
			/// objects.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/jalmerel/tiling/source/mapfile/MapFileTileSource$Callback");

			/// <summary>
			/// Unlike the outer class, the threshold class here is the object's own runtime class,
			/// stored per instance in class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICallbackInvoker); }
			}

			/// <summary>
			/// Global reference to this instance's Java class, taken in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle if there is one, otherwise a
			/// wrapper typed as ICallback.
			/// </summary>
			public static ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject <ICallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so an object that does not
			/// implement Callback is rejected with an InvalidCastException naming its actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.tiling.source.mapfile.MapFileTileSource.Callback"));
				return handle;
			}

			/// <summary>
			/// Deletes the per-instance class reference before the base releases the object handle.
			/// Zeroing it stops a second Dispose from deleting it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame, so it is promoted to a global reference for the wrapper's lifetime and
				// the local reference is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for the Java-to-managed direction. A managed class implementing ICallback
			/// is reached through this handler, which the Register attribute on
			/// ICallback.ExtractLocalized names together with this invoker type.
			/// </summary>
			static Delegate cb_extractLocalized_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetExtractLocalized_Ljava_lang_String_Handler ()
			{
				if (cb_extractLocalized_Ljava_lang_String_ == null)
					cb_extractLocalized_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractLocalized_Ljava_lang_String_);
				return cb_extractLocalized_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java argument, calls the managed implementation, and returns its result
			/// as a new Java string reference for Java to own.
			/// </summary>
			static IntPtr n_ExtractLocalized_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource.ICallback __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string __ret = __this.ExtractLocalized (p0);
				return JNIEnv.NewString (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field and not a static one, because class_ref differs per instance and a
			/// method ID belongs to the class it was looked up on.
			/// </summary>
			IntPtr id_extractLocalized_Ljava_lang_String_;
			public unsafe string ExtractLocalized (string p0)
			{
				if (id_extractLocalized_Ljava_lang_String_ == IntPtr.Zero)
					id_extractLocalized_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "extractLocalized", "(Ljava/lang/String;)Ljava/lang/String;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallObjectMethod returns a local reference to the Java result string;
				// TransferLocalRef lets GetString free it after copying the text.
				var __rsval = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_extractLocalized_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				// The argument string is freed only once the Java call has returned, since Java
				// reads it during the call.
				JNIEnv.DeleteLocalRef (native_p0);
				return __rsval;
			}

		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapFileUtils']"
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mapfile/MapFileUtils", DoNotGenerateAcw=true)]
	public sealed class MapFileUtils : global::Java.Lang.Object {
		/// <summary>
		/// Cached global reference to the MapFileUtils Java class, filled on the first read of
		/// class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/mapfile/MapFileUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapFileUtils); }
		}

		/// <summary>
		/// The only constructor is internal and takes an existing Java reference, so managed code
		/// can wrap Java instances but not create them. Extract is static and needs no instance.
		/// </summary>
		internal MapFileUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_extract_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapFileUtils']/method[@name='extract' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("extract", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Extract (string s, string language)
		{
			// A static method uses GetStaticMethodID and is called on the class reference, so
			// there is no virtual-dispatch branch here.
			if (id_extract_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_extract_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "extract", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Both strings become local references before the try, and the finally block deletes
			// both after the call, in creation order.
			IntPtr native_s = JNIEnv.NewString (s);
			IntPtr native_language = JNIEnv.NewString (language);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_s);
				__args [1] = new JValue (native_language);
				// The Java result string is copied into a managed string, and its local reference
				// is released through TransferLocalRef.
				var __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_extract_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
				JNIEnv.DeleteLocalRef (native_language);
			}
		}
	}
}
