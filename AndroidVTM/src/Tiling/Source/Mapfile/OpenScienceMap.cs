/*
 * Wraps three Java classes of the tile-source mapfile package so C# code can create and call them
 * through JNI: MultiMapFileTileSource, OSMUtils and PointOfInterest. Each method or field accessor
 * looks up its JNI method or field ID on first use, keeps it in a static field, then calls into
 * Java on the object's Handle. For MultiMapFileTileSource, a pair of static members (a delegate
 * getter and an n_ entry point) backs each overridable member, so Java can reach overrides in C#
 * subclasses. ThresholdType and ThresholdClass choose between a virtual call and a nonvirtual call
 * against the wrapped Java class. The cached IDs and class handles are static, shared by all
 * instances, and set without locking.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Tiling.Source.Mapfile {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapFileTileSource']"
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mapfile/MultiMapFileTileSource", DoNotGenerateAcw=true)]
	public partial class MultiMapFileTileSource : global::Org.Jalmerel.Tiling.TileSource, global::Org.Jalmerel.Tiling.Source.Mapfile.IMapFileTileSource, global::System.IDisposable {

		/// <summary>
		/// Holds the JNI class reference that FindClass fills in through class_ref on first access;
		/// `new` hides the base class's field of the same name, so this wrapper keeps its own Java
		/// class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name once and returns the cached handle afterwards;
		/// every method ID in this class is looked up against it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/mapfile/MultiMapFileTileSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this sets the dispatch boundary: an instance whose runtime
		/// type is exactly this class gets a normal virtual JNI call, while a C# subclass gets a
		/// nonvirtual call aimed at this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MultiMapFileTileSource); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected MultiMapFileTileSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapFileTileSource']/constructor[@name='MultiMapFileTileSource' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public MultiMapFileTileSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this wrapper is already bound to a Java object, so creating a
			// second one here would leave that object unused.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java object is created from the subclass's own Java type by
			// signature, so its Java overrides can call back into C#; only the exact type uses the
			// cached constructor ID below.
			if (GetType () != typeof (MultiMapFileTileSource)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object, and FinishCreateInstance runs the
				// Java constructor; setting the handle between them lets callbacks made during
				// construction find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The constructor ID is looked up only on the first exact-type construction and reused
			// after that.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		/// <summary>
		/// Cached ID of the no-argument Java constructor; zero until the first construction of this
		/// exact type.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapFileTileSource']/constructor[@name='MultiMapFileTileSource' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe MultiMapFileTileSource (int zoomMin, int zoomMax) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go into stack memory in the order of "(II)V", zoomMin then zoomMax; this
			// memory lasts for the whole constructor, which covers both creation calls.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (zoomMin);
			__args [1] = new JValue (zoomMax);
			// Same subclass rule as in the no-argument constructor, with the arguments passed
			// along.
			if (GetType () != typeof (MultiMapFileTileSource)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
				return;
			}
			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
		}
		/// <summary>
		/// Cached ID of the Java (int, int) constructor.
		/// </summary>
		static IntPtr id_ctor_II;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapFileTileSource']/constructor[@name='MultiMapFileTileSource' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(III)V", "")]
		public unsafe MultiMapFileTileSource (int zoomMin, int zoomMax, int overZoom) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Three values in the order of "(III)V": zoomMin, zoomMax, overZoom; no range check is
			// made on the C# side, so they reach Java unchanged.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (zoomMin);
			__args [1] = new JValue (zoomMax);
			__args [2] = new JValue (overZoom);
			if (GetType () != typeof (MultiMapFileTileSource)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(III)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(III)V", __args);
				return;
			}
			if (id_ctor_III == IntPtr.Zero)
				id_ctor_III = JNIEnv.GetMethodID (class_ref, "<init>", "(III)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_III, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_III, __args);
		}
		/// <summary>
		/// Cached ID of the Java (int, int, int) constructor.
		/// </summary>
		static IntPtr id_ctor_III;

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the BoundingBox getter; when a C# subclass is
		/// registered with Java, this getter builds the native-callable delegate once and caches it
		/// in cb_getBoundingBox.
		/// </summary>
		static Delegate GetGetBoundingBoxHandler ()
		{
			if (cb_getBoundingBox == null)
				cb_getBoundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBoundingBox);
			return cb_getBoundingBox;
		}

#pragma warning disable 0169
		/// <summary>
		/// Entry point that Java calls for getBoundingBox on a C# subclass: finds the wrapper for
		/// native__this without taking ownership, reads BoundingBox (possibly a C# override) and
		/// returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BoundingBox);
		}
#pragma warning restore 0169

		static Delegate cb_getBoundingBox;
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java getBoundingBox, used only by the exact-type virtual path.
		/// </summary>
		static IntPtr id_getBoundingBox;
		/// <summary>
		/// The Java method returns a local reference, which GetObject takes over with
		/// TransferLocalRef, so no separate DeleteLocalRef is needed.
		/// </summary>
		public virtual unsafe global::Org.Jalmerel.Core.BoundingBox BoundingBox {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapFileTileSource']/method[@name='getBoundingBox' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBoundingBox", "()Lorg/jalmerel/core/BoundingBox;", "GetGetBoundingBoxHandler")]
			get {
				if (id_getBoundingBox == IntPtr.Zero)
					id_getBoundingBox = JNIEnv.GetMethodID (class_ref, "getBoundingBox", "()Lorg/jalmerel/core/BoundingBox;");
				try {
					// A subclass needs the nonvirtual call: a C# override calling base.BoundingBox
					// would otherwise dispatch in Java back to the subclass, reach the same
					// override again and recurse; the method ID for that path is looked up on
					// every call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallObjectMethod  (Handle, id_getBoundingBox), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBoundingBox", "()Lorg/jalmerel/core/BoundingBox;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate that Java uses to reach a C# override of DataSource.
		/// </summary>
		static Delegate GetGetDataSourceHandler ()
		{
			if (cb_getDataSource == null)
				cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
			return cb_getDataSource;
		}

#pragma warning disable 0169
		/// <summary>
		/// Java-side entry for getDataSource: resolves the C# wrapper and returns its DataSource as
		/// a local reference owned by Java.
		/// </summary>
		static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
		{
			Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataSource);
		}
#pragma warning restore 0169

		static Delegate cb_getDataSource;
#pragma warning restore 0169

		static IntPtr id_getDataSource;
		/// <summary>
		/// Overrides the base TileSource member and reads the same Java method getDataSource; the
		/// result is wrapped as ITileDataSource, taking over the returned local reference.
		/// </summary>
		public override unsafe global::Org.Jalmerel.Tiling.ITileDataSource DataSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapFileTileSource']/method[@name='getDataSource' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;", "GetGetDataSourceHandler")]
			get {
				if (id_getDataSource == IntPtr.Zero)
					id_getDataSource = JNIEnv.GetMethodID (class_ref, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;");
				try {
					// Same exact-type versus subclass dispatch as BoundingBox, for the same
					// recursion reason.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallObjectMethod  (Handle, id_getDataSource), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapFileTileSource']/method[@name='add' and count(parameter)=1 and parameter[1][@type='org.jalmerel.tiling.source.mapfile.MapFileTileSource']]"
#pragma warning disable 0169
		static Delegate GetAdd_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Handler ()
		{
			// Builds the delegate for the one-argument add once; it returns bool because the Java
			// method's signature ends in Z.
			if (cb_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_ == null)
				cb_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_);
			return cb_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_;
		}

		/// <summary>
		/// Converts both Java references to C# wrappers without taking ownership, since they belong
		/// to the Java caller, and returns the C# Add result to Java.
		/// </summary>
		static bool n_Add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mapFileTileSource)
		{
			Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource mapFileTileSource = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource> (native_mapFileTileSource, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Add (mapFileTileSource);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_;
#pragma warning restore 0169

		static IntPtr id_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_;
		/// <summary>
		/// Passes the source to Java add and returns its boolean result; what true or false means
		/// is decided by the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("add", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource;)Z", "GetAdd_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Handler")]
		public virtual unsafe bool Add (global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource mapFileTileSource)
		{
			if (id_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_ == IntPtr.Zero)
				id_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_ = JNIEnv.GetMethodID (class_ref, "add", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (mapFileTileSource);
				// Exact type calls add virtually; a subclass calls this Java class's add
				// nonvirtually so a C# override calling base.Add does not loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource;)Z"), __args);
			} finally {
				// Keeps the argument's wrapper from being collected, and its Java reference
				// released, before the Java call has returned.
				global::System.GC.KeepAlive (mapFileTileSource);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MultiMapFileTileSource']/method[@name='add' and count(parameter)=3 and parameter[1][@type='org.jalmerel.tiling.source.mapfile.MapFileTileSource'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
#pragma warning disable 0169
		static Delegate GetAdd_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_IIHandler ()
		{
			// Caches the delegate for the overload that also takes a zoom range.
			if (cb_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_II == null)
				cb_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool>) n_Add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_II);
			return cb_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_II;
		}

		/// <summary>
		/// The zoom bounds arrive from Java as plain ints and go to the C# overload unchanged.
		/// </summary>
		static bool n_Add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_II (IntPtr jnienv, IntPtr native__this, IntPtr native_mapFileTileSource, int zoomMin, int zoomMax)
		{
			Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource mapFileTileSource = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource> (native_mapFileTileSource, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Add (mapFileTileSource, zoomMin, zoomMax);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_II;
#pragma warning restore 0169

		static IntPtr id_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_II;
		/// <summary>
		/// Arguments are packed in signature order: source, zoomMin, zoomMax; nothing here checks
		/// that zoomMin is at most zoomMax.
		/// </summary>
		[global::Android.Runtime.Register ("add", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource;II)Z", "GetAdd_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_IIHandler")]
		public virtual unsafe bool Add (global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource mapFileTileSource, int zoomMin, int zoomMax)
		{
			if (id_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_II == IntPtr.Zero)
				id_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_II = JNIEnv.GetMethodID (class_ref, "add", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource;II)Z");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (mapFileTileSource);
				__args [1] = new JValue (zoomMin);
				__args [2] = new JValue (zoomMax);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_add_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_II, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource;II)Z"), __args);
			} finally {
				// Keeps the source wrapper alive until Java add returns; the two ints are copied
				// by value and need no such step.
				global::System.GC.KeepAlive (mapFileTileSource);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that lets Java reach a C# override of close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java-side entry for close: resolves the wrapper without taking ownership and calls
		/// Close, which may be a C# override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static Delegate cb_close;
#pragma warning restore 0169

		static IntPtr id_close;
		/// <summary>
		/// Overrides the base Close and forwards to Java close; it takes no arguments, so there is
		/// nothing to keep alive or release.
		/// </summary>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public override void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that lets Java reach a C# override of open.
		/// </summary>
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the C# Open result to Java as a new local reference.
		/// </summary>
		static IntPtr n_Open (IntPtr jnienv, IntPtr native__this)
		{
			Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Open ());
		}
#pragma warning restore 0169

		static Delegate cb_open;
#pragma warning restore 0169

		static IntPtr id_open;
		/// <summary>
		/// The JNI name TileSource$OpenResult is the Java nested class that maps to the C# nested
		/// type TileSource.OpenResult.
		/// </summary>
		[global::Android.Runtime.Register ("open", "()Lorg/jalmerel/tiling/TileSource$OpenResult;", "GetOpenHandler")]
		public override unsafe global::Org.Jalmerel.Tiling.TileSource.OpenResult Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()Lorg/jalmerel/tiling/TileSource$OpenResult;");
			try {
				// The returned local reference is taken over by the OpenResult wrapper; a subclass
				// goes through the nonvirtual path as in the other members.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.OpenResult> (JNIEnv.CallObjectMethod  (Handle, id_open), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.OpenResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "open", "()Lorg/jalmerel/tiling/TileSource$OpenResult;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that lets Java reach a C# override of setCallback.
		/// </summary>
		static Delegate GetSetCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_Handler ()
		{
			if (cb_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_ == null)
				cb_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_);
			return cb_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_;
		}

		/// <summary>
		/// The Java callback reference is wrapped as the C# ICallback interface without taking
		/// ownership, then passed to SetCallback.
		/// </summary>
		static void n_SetCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource.ICallback callback = (Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource.ICallback)global::Java.Lang.Object.GetObject<Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (callback);
		}
#pragma warning restore 0169

		static Delegate cb_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_;
#pragma warning restore 0169

		static IntPtr id_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_;
		/// <summary>
		/// Passes the callback object to Java setCallback; the JValue carries the callback's Java
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("setCallback", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource$Callback;)V", "GetSetCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_Handler")]
		public virtual unsafe void SetCallback (global::Org.Jalmerel.Tiling.Source.Mapfile.MapFileTileSource.ICallback callback)
		{
			if (id_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_ == IntPtr.Zero)
				id_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource$Callback;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCallback_Lorg_jalmerel_tiling_source_mapfile_MapFileTileSource_Callback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCallback", "(Lorg/jalmerel/tiling/source/mapfile/MapFileTileSource$Callback;)V"), __args);
			} finally {
				// Keeps the callback wrapper alive until the Java call returns, so its Java
				// reference stays valid during the call.
				global::System.GC.KeepAlive (callback);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that lets Java reach a C# override of setPreferredLanguage.
		/// </summary>
		static Delegate GetSetPreferredLanguage_Ljava_lang_String_Handler ()
		{
			if (cb_setPreferredLanguage_Ljava_lang_String_ == null)
				cb_setPreferredLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPreferredLanguage_Ljava_lang_String_);
			return cb_setPreferredLanguage_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a C# string without taking over its reference, which
		/// stays owned by the Java caller.
		/// </summary>
		static void n_SetPreferredLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preferredLanguage)
		{
			Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Tiling.Source.Mapfile.MultiMapFileTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string preferredLanguage = JNIEnv.GetString (native_preferredLanguage, JniHandleOwnership.DoNotTransfer);
			__this.SetPreferredLanguage (preferredLanguage);
		}
#pragma warning restore 0169

		static Delegate cb_setPreferredLanguage_Ljava_lang_String_;
#pragma warning restore 0169

		static IntPtr id_setPreferredLanguage_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setPreferredLanguage", "(Ljava/lang/String;)V", "GetSetPreferredLanguage_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPreferredLanguage (string preferredLanguage)
		{
			if (id_setPreferredLanguage_Ljava_lang_String_ == IntPtr.Zero)
				id_setPreferredLanguage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPreferredLanguage", "(Ljava/lang/String;)V");
			// This local reference is created here, so this method must delete it.
			IntPtr native_preferredLanguage = JNIEnv.NewString (preferredLanguage);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_preferredLanguage);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPreferredLanguage_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreferredLanguage", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the Java string reference whether or not the call throws, so repeated
				// calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_preferredLanguage);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='OSMUtils']"
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mapfile/OSMUtils", DoNotGenerateAcw=true)]
	public sealed partial class OSMUtils : global::Java.Lang.Object {

		/// <summary>
		/// Per-class JNI class reference, filled in on first use of class_ref below.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/mapfile/OSMUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OSMUtils); }
		}

		/// <summary>
		/// Lets the runtime wrap a Java OSMUtils object handed to C#.
		/// </summary>
		internal OSMUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='OSMUtils']/method[@name='isArea' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.MapElement']]"
		[global::Android.Runtime.Register ("isArea", "(Lorg/jalmerel/core/MapElement;)Z", "")]
		public static unsafe bool IsArea (global::Org.Jalmerel.Core.MapElement mapElement)
		{
			// A static method needs GetStaticMethodID, and the call goes straight to class_ref
			// with no ThresholdType check, since static methods cannot be overridden.
			if (id_isArea_Lorg_jalmerel_core_MapElement_ == IntPtr.Zero)
				id_isArea_Lorg_jalmerel_core_MapElement_ = JNIEnv.GetStaticMethodID (class_ref, "isArea", "(Lorg/jalmerel/core/MapElement;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (mapElement);
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isArea_Lorg_jalmerel_core_MapElement_, __args);
				return __ret;
			} finally {
				// Keeps the MapElement wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (mapElement);
			}
		}
		/// <summary>
		/// Cached ID of the static Java isArea method.
		/// </summary>
		static IntPtr id_isArea_Lorg_jalmerel_core_MapElement_;

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='PointOfInterest']"
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/mapfile/PointOfInterest", DoNotGenerateAcw=true)]
	public partial class PointOfInterest : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='PointOfInterest']/field[@name='layer']"
		[global::Android.Runtime.Register ("layer")]
		public sbyte Layer {
			// Reads the Java field "layer" of type B; a Java byte is signed, hence sbyte with
			// range -128 to 127.
			get {
				if (layer_jfieldId == IntPtr.Zero)
					layer_jfieldId = JNIEnv.GetFieldID (class_ref, "layer", "B");
				return JNIEnv.GetByteField (Handle, layer_jfieldId);
			}
			set {
				if (layer_jfieldId == IntPtr.Zero)
					layer_jfieldId = JNIEnv.GetFieldID (class_ref, "layer", "B");
				// Writes the value straight into the Java field with no range or validity check.
				JNIEnv.SetField (Handle, layer_jfieldId, value);
			}
		}
		/// <summary>
		/// Cached field ID shared by the Layer getter and setter.
		/// </summary>
		static IntPtr layer_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='PointOfInterest']/field[@name='position']"
		[global::Android.Runtime.Register ("position")]
		public global::Org.Jalmerel.Core.GeoPoint Position {
			// GetObjectField returns a local reference that the GeoPoint wrapper takes over
			// through TransferLocalRef.
			get {
				if (position_jfieldId == IntPtr.Zero)
					position_jfieldId = JNIEnv.GetFieldID (class_ref, "position", "Lorg/jalmerel/core/GeoPoint;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, position_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (position_jfieldId == IntPtr.Zero)
					position_jfieldId = JNIEnv.GetFieldID (class_ref, "position", "Lorg/jalmerel/core/GeoPoint;");
				// The setter makes a temporary local reference for the value, stores it in the
				// field and deletes it in finally; the Java field keeps its own reference to the
				// object.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, position_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID shared by the Position getter and setter.
		/// </summary>
		static IntPtr position_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='PointOfInterest']/field[@name='tags']"
		[global::Android.Runtime.Register ("tags")]
		public global::System.Collections.IList Tags {
			// The Java java.util.List field is exposed as a non-generic IList through JavaList,
			// which takes over the returned local reference.
			get {
				if (tags_jfieldId == IntPtr.Zero)
					tags_jfieldId = JNIEnv.GetFieldID (class_ref, "tags", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tags_jfieldId);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tags_jfieldId == IntPtr.Zero)
					tags_jfieldId = JNIEnv.GetFieldID (class_ref, "tags", "Ljava/util/List;");
				// Converts the C# list to a Java List local reference for the field write, deleted
				// again in finally.
				IntPtr local_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tags_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID shared by the Tags getter and setter.
		/// </summary>
		static IntPtr tags_jfieldId;

		/// <summary>
		/// Per-class JNI class reference, filled in on first use of class_ref below.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/mapfile/PointOfInterest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PointOfInterest); }
		}

		/// <summary>
		/// Wraps an existing Java PointOfInterest object; transfer tells the base class whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected PointOfInterest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='PointOfInterest']/constructor[@name='PointOfInterest' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='java.util.List&lt;org.jalmerel.core.Tag&gt;'] and parameter[3][@type='org.jalmerel.core.GeoPoint']]"
		[global::Android.Runtime.Register (".ctor", "(BLjava/util/List;Lorg/jalmerel/core/GeoPoint;)V", "")]
		public unsafe PointOfInterest (sbyte layer, global::System.Collections.Generic.IList<global::Org.Jalmerel.Core.Tag> tags, global::Org.Jalmerel.Core.GeoPoint position) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The typed tag list is turned into a Java List local reference before the arguments
			// are built; the finally block below releases it on every path, including the early
			// return for subclasses.
			IntPtr native_tags = global::Android.Runtime.JavaList<global::Org.Jalmerel.Core.Tag>.ToLocalJniHandle (tags);try {
				JValue* __args = stackalloc JValue [3];
				// Argument order must follow "(BLjava/util/List;Lorg/jalmerel/core/GeoPoint;)V":
				// layer, tags, position.
				__args [0] = new JValue (layer);
				__args [1] = new JValue (native_tags);
				__args [2] = new JValue (position);
				// A C# subclass creates its own Java type by signature; the exact type uses the
				// cached constructor ID.
				if (GetType () != typeof (PointOfInterest)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(BLjava/util/List;Lorg/jalmerel/core/GeoPoint;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(BLjava/util/List;Lorg/jalmerel/core/GeoPoint;)V", __args);
					return;
				}
				if (id_ctor_BLjava_util_List_Lorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
					id_ctor_BLjava_util_List_Lorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "<init>", "(BLjava/util/List;Lorg/jalmerel/core/GeoPoint;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_BLjava_util_List_Lorg_jalmerel_core_GeoPoint_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_BLjava_util_List_Lorg_jalmerel_core_GeoPoint_, __args);
			} finally {
				// Deletes the list reference made above and keeps the tags and position wrappers
				// alive until the Java constructor has returned; layer is passed by value and
				// needs neither step.
				JNIEnv.DeleteLocalRef (native_tags);
				global::System.GC.KeepAlive (tags);
				global::System.GC.KeepAlive (position);
			}
		}
		/// <summary>
		/// Cached ID of the Java (byte, List, GeoPoint) constructor.
		/// </summary>
		static IntPtr id_ctor_BLjava_util_List_Lorg_jalmerel_core_GeoPoint_;

	}
}
