/*
 * Wraps a Java object of class org/jalmerel/renderer/bucket/ExtrusionBuckets so C# can use it. Its
 * properties read and write the Java object's fields through JNI, and its methods forward to the
 * Java methods of the same name. Each field accessor and method looks up its JNI field or method
 * ID on first use and keeps it in a static field, using the class handle from class_ref. For a
 * managed subclass, calls from C# go nonvirtually to this Java class, and Java-side calls come
 * back to managed overrides through the n_ methods and the delegates their Get...Handler methods
 * build. The constructor must attach a Java instance first, because every accessor and method
 * works through Handle.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

	namespace Org.Jalmerel.Renderer.Bucket {
	/// <summary>
	/// Ties this managed type to the named Java class. DoNotGenerateAcw tells the build not to emit
	/// a Java wrapper class for this type, so the existing Java class is used as it is.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/ExtrusionBuckets", DoNotGenerateAcw=true)]
	public class ExtrusionBuckets : global::Org.Jalmerel.Layers.Tile.MapTile.TileData {

		/// <summary>
		/// These JNI field IDs start at IntPtr.Zero, meaning the field has not been looked up yet.
		/// The first get or set of each property fills its ID, and later accesses reuse it.
		/// </summary>
		static IntPtr animTime_jfieldId;
		static IntPtr compiled_jfieldId;
		static IntPtr ibo_jfieldId;
		static IntPtr vbo_jfieldId;
		static IntPtr x_jfieldId;
		static IntPtr y_jfieldId;
		static IntPtr zoomLevel_jfieldId;

		// This field is managed by the Xamarin.Android linker, and should not be changed.
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Reads and writes the Java long field animTime ("J" in JNI). No managed copy is kept, so
		/// every get and every set crosses into the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("animTime")]
		public long AnimTime {
			get {
				if (animTime_jfieldId == IntPtr.Zero)
					animTime_jfieldId = JNIEnv.GetFieldID (class_ref, "animTime", "J");
				return JNIEnv.GetLongField (Handle, animTime_jfieldId);
			}
			set {
				if (animTime_jfieldId == IntPtr.Zero)
					animTime_jfieldId = JNIEnv.GetFieldID (class_ref, "animTime", "J");
				JNIEnv.SetField (Handle, animTime_jfieldId, value);
			}
		}

		/// <summary>
		/// Reads and writes the Java boolean field compiled ("Z"). Its value is whatever the Java
		/// side last stored there.
		/// </summary>
		[global::Android.Runtime.Register ("compiled")]
		public bool Compiled {
			get {
				if (compiled_jfieldId == IntPtr.Zero)
					compiled_jfieldId = JNIEnv.GetFieldID (class_ref, "compiled", "Z");
				return JNIEnv.GetBooleanField (Handle, compiled_jfieldId);
			}
			set {
				if (compiled_jfieldId == IntPtr.Zero)
					compiled_jfieldId = JNIEnv.GetFieldID (class_ref, "compiled", "Z");
				JNIEnv.SetField (Handle, compiled_jfieldId, value);
			}
		}

		/// <summary>
		/// Exposes the Java field ibo, which holds a BufferObject, as a managed wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("ibo")]
		public global::Org.Jalmerel.Renderer.BufferObject Ibo {
			get {
				if (ibo_jfieldId == IntPtr.Zero)
					ibo_jfieldId = JNIEnv.GetFieldID (class_ref, "ibo", "Lorg/jalmerel/renderer/BufferObject;");
				// GetObjectField returns a new local reference. TransferLocalRef passes that
				// reference to the wrapper that GetObject returns, so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.BufferObject> (JNIEnv.GetObjectField (Handle, ibo_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ibo_jfieldId == IntPtr.Zero)
					ibo_jfieldId = JNIEnv.GetFieldID (class_ref, "ibo", "Lorg/jalmerel/renderer/BufferObject;");
				// The local handle made for the new value is deleted in the finally block even if
				// SetField throws. This keeps repeated sets from filling the JNI local reference
				// table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ibo_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the same pattern as Ibo for the Java field vbo. The getter hands its local
		/// reference to the wrapper, and the setter frees the local handle it creates.
		/// </summary>
		[global::Android.Runtime.Register ("vbo")]
		public global::Org.Jalmerel.Renderer.BufferObject Vbo {
			get {
				if (vbo_jfieldId == IntPtr.Zero)
					vbo_jfieldId = JNIEnv.GetFieldID (class_ref, "vbo", "Lorg/jalmerel/renderer/BufferObject;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.BufferObject> (JNIEnv.GetObjectField (Handle, vbo_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (vbo_jfieldId == IntPtr.Zero)
					vbo_jfieldId = JNIEnv.GetFieldID (class_ref, "vbo", "Lorg/jalmerel/renderer/BufferObject;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, vbo_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java double field x ("D"). Y below works the same way for the field
		/// y.
		/// </summary>
		[global::Android.Runtime.Register ("x")]
		public double X {
			get {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "D");
				return JNIEnv.GetDoubleField (Handle, x_jfieldId);
			}
			set {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "D");
				JNIEnv.SetField (Handle, x_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("y")]
		public double Y {
			get {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "D");
				return JNIEnv.GetDoubleField (Handle, y_jfieldId);
			}
			set {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "D");
				JNIEnv.SetField (Handle, y_jfieldId, value);
			}
		}

		/// <summary>
		/// Reads and writes the Java int field zoomLevel ("I") straight from the Java object on
		/// each access.
		/// </summary>
		[global::Android.Runtime.Register ("zoomLevel")]
		public int ZoomLevel {
			get {
				if (zoomLevel_jfieldId == IntPtr.Zero)
					zoomLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "zoomLevel", "I");
				return JNIEnv.GetIntField (Handle, zoomLevel_jfieldId);
			}
			set {
				if (zoomLevel_jfieldId == IntPtr.Zero)
					zoomLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "zoomLevel", "I");
				JNIEnv.SetField (Handle, zoomLevel_jfieldId, value);
			}
		}

		/// <summary>
		/// FindClass stores the class handle in java_class_handle through the ref argument. The
		/// class is found by name once, and later calls return the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/ExtrusionBuckets", ref java_class_handle);
			}
		}

		/// <summary>
		/// When the runtime type differs from ThresholdType, each method calls ThresholdClass
		/// nonvirtually. A managed override that calls base then runs this Java class's code and
		/// does not go back through Java virtual dispatch into itself again.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExtrusionBuckets); }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object. The transfer
		/// argument decides whether the wrapper takes ownership of that reference.
		/// </summary>
		protected ExtrusionBuckets (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the Java constructor that takes a MapTile. It is filled only on
		/// the direct construction path.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_layers_tile_MapTile_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='ExtrusionBuckets']/constructor[@name='ExtrusionBuckets' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.tile.MapTile']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/layers/tile/MapTile;)V", "")]
		public unsafe ExtrusionBuckets (global::Org.Jalmerel.Layers.Tile.MapTile tile) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero. A nonzero Handle here means a Java peer
			// is already attached, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

		
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tile);
			// For a managed subclass, the instance is created from the subclass's own type, so the
			// Java object belongs to the subclass's Java class and not to ExtrusionBuckets.
			if (GetType () != typeof (ExtrusionBuckets)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/layers/tile/MapTile;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/layers/tile/MapTile;)V", __args);
				return;
			}

			// For the exact type, the Java constructor (MapTile)V is found once on class_ref and
			// invoked with the single argument.
			if (id_ctor_Lorg_jalmerel_layers_tile_MapTile_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_layers_tile_MapTile_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/layers/tile/MapTile;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_layers_tile_MapTile_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_layers_tile_MapTile_, __args);
			// Keeps the tile wrapper reachable until the Java constructor has returned, so its
			// handle in __args stays valid during the call.
			global::System.GC.KeepAlive (tile);
		}
		/// <summary>
		/// Holds the delegate built for addMeshElement. It is created once and reused for later
		/// Java-side calls.
		/// </summary>
		static Delegate cb_addMeshElement_Lorg_jalmerel_core_GeometryBuffer_FI;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AddMeshElement names this method. It supplies the delegate
		/// that lets Java calls to addMeshElement reach a managed override.
		/// </summary>
		static Delegate GetAddMeshElement_Lorg_jalmerel_core_GeometryBuffer_FIHandler ()
		{
			if (cb_addMeshElement_Lorg_jalmerel_core_GeometryBuffer_FI == null)
				cb_addMeshElement_Lorg_jalmerel_core_GeometryBuffer_FI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, int>) n_AddMeshElement_Lorg_jalmerel_core_GeometryBuffer_FI);
			return cb_addMeshElement_Lorg_jalmerel_core_GeometryBuffer_FI;
		}

		/// <summary>
		/// Runs when Java invokes addMeshElement on an instance with a managed override. It uses
		/// DoNotTransfer because the incoming references belong to the Java caller's frame. It then
		/// calls the virtual AddMeshElement, so the most derived override runs.
		/// </summary>
		static void n_AddMeshElement_Lorg_jalmerel_core_GeometryBuffer_FI (IntPtr jnienv, IntPtr native__this, IntPtr native_element, float groundScale, int color)
		{
			global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeometryBuffer element = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeometryBuffer> (native_element, JniHandleOwnership.DoNotTransfer);
			__this.AddMeshElement (element, groundScale, color);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of addMeshElement, resolved against class_ref on the first call.
		/// </summary>
		static IntPtr id_addMeshElement_Lorg_jalmerel_core_GeometryBuffer_FI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='ExtrusionBuckets']/method[@name='addMeshElement' and count(parameter)=3 and parameter[1][@type='org.jalmerel.core.GeometryBuffer'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("addMeshElement", "(Lorg/jalmerel/core/GeometryBuffer;FI)V", "GetAddMeshElement_Lorg_jalmerel_core_GeometryBuffer_FIHandler")]
		public unsafe virtual void AddMeshElement (global::Org.Jalmerel.Core.GeometryBuffer element, float groundScale, int color)
		{
			if (id_addMeshElement_Lorg_jalmerel_core_GeometryBuffer_FI == IntPtr.Zero)
				id_addMeshElement_Lorg_jalmerel_core_GeometryBuffer_FI = JNIEnv.GetMethodID (class_ref, "addMeshElement", "(Lorg/jalmerel/core/GeometryBuffer;FI)V");
			// The three JNI arguments are packed in declaration order, matching the
			// (GeometryBuffer, float, int) signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (element);
			__args [1] = new JValue (groundScale);
			__args [2] = new JValue (color);
			// For the exact type, a normal virtual JNI call is made. For a subclass, the method ID
			// is looked up on ThresholdClass on each such call and invoked nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addMeshElement_Lorg_jalmerel_core_GeometryBuffer_FI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMeshElement", "(Lorg/jalmerel/core/GeometryBuffer;FI)V"), __args);
			// Keeps element alive until the Java call has returned, because only its handle was
			// passed through __args.
			global::System.GC.KeepAlive (element);
		}

		static Delegate cb_addPolyElement_Lorg_jalmerel_core_GeometryBuffer_FarrayFII;
#pragma warning disable 0169
		static Delegate GetAddPolyElement_Lorg_jalmerel_core_GeometryBuffer_FarrayFIIHandler ()
		{
			if (cb_addPolyElement_Lorg_jalmerel_core_GeometryBuffer_FarrayFII == null)
				cb_addPolyElement_Lorg_jalmerel_core_GeometryBuffer_FarrayFII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, IntPtr, int, int>) n_AddPolyElement_Lorg_jalmerel_core_GeometryBuffer_FarrayFII);
			return cb_addPolyElement_Lorg_jalmerel_core_GeometryBuffer_FarrayFII;
		}

		/// <summary>
		/// Converts the Java float array into a managed float[] before calling the managed
		/// AddPolyElement.
		/// </summary>
		static void n_AddPolyElement_Lorg_jalmerel_core_GeometryBuffer_FarrayFII (IntPtr jnienv, IntPtr native__this, IntPtr native_element, float groundScale, IntPtr native_colors, int height, int minHeight)
		{
			global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeometryBuffer element = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeometryBuffer> (native_element, JniHandleOwnership.DoNotTransfer);
			float[] colors = (float[]) JNIEnv.GetArray (native_colors, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.AddPolyElement (element, groundScale, colors, height, minHeight);
			// After the call, the managed array's contents are copied back into the Java array, so
			// Java sees changes the override made. For example, if the override sets colors[0] to
			// 1f, the Java caller reads 1f afterwards.
			if (colors != null)
				JNIEnv.CopyArray (colors, native_colors);
		}
#pragma warning restore 0169

		static IntPtr id_addPolyElement_Lorg_jalmerel_core_GeometryBuffer_FarrayFII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='ExtrusionBuckets']/method[@name='addPolyElement' and count(parameter)=5 and parameter[1][@type='org.jalmerel.core.GeometryBuffer'] and parameter[2][@type='float'] and parameter[3][@type='float[]'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("addPolyElement", "(Lorg/jalmerel/core/GeometryBuffer;F[FII)V", "GetAddPolyElement_Lorg_jalmerel_core_GeometryBuffer_FarrayFIIHandler")]
		public unsafe virtual void AddPolyElement (global::Org.Jalmerel.Core.GeometryBuffer element, float groundScale, float[] colors, int height, int minHeight)
		{
			if (id_addPolyElement_Lorg_jalmerel_core_GeometryBuffer_FarrayFII == IntPtr.Zero)
				id_addPolyElement_Lorg_jalmerel_core_GeometryBuffer_FarrayFII = JNIEnv.GetMethodID (class_ref, "addPolyElement", "(Lorg/jalmerel/core/GeometryBuffer;F[FII)V");
			// Copies the managed colors into a new Java float array, because JNI cannot pass the
			// managed array directly.
			IntPtr native_colors = JNIEnv.NewArray (colors);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (element);
				__args [1] = new JValue (groundScale);
				__args [2] = new JValue (native_colors);
				__args [3] = new JValue (height);
				__args [4] = new JValue (minHeight);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addPolyElement_Lorg_jalmerel_core_GeometryBuffer_FarrayFII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPolyElement", "(Lorg/jalmerel/core/GeometryBuffer;F[FII)V"), __args);
			} finally {
				// Copies back whatever the Java method wrote into the Java array, so the caller's
				// managed colors array shows those changes, and then frees the local array
				// reference. Both steps run only when colors is not null.
				if (colors != null) {
					JNIEnv.CopyArray (native_colors, colors);
					JNIEnv.DeleteLocalRef (native_colors);
				}
				// Keeps element and colors reachable until the Java call and the copy-back have
				// finished.
				global::System.GC.KeepAlive (element);
				global::System.GC.KeepAlive (colors);
			}
		}

		static Delegate cb_buckets;
#pragma warning disable 0169
		static Delegate GetBucketsHandler ()
		{
			if (cb_buckets == null)
				cb_buckets = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Buckets);
			return cb_buckets;
		}

		/// <summary>
		/// Gets the managed result of Buckets and returns it to Java as a local JNI handle, which
		/// the Java caller then owns.
		/// </summary>
		static IntPtr n_Buckets (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Buckets ());
		}
#pragma warning restore 0169

		static IntPtr id_buckets;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='ExtrusionBuckets']/method[@name='buckets' and count(parameter)=0]"
		[global::Android.Runtime.Register ("buckets", "()Lorg/jalmerel/renderer/bucket/ExtrusionBucket;", "GetBucketsHandler")]
		public virtual global::Org.Jalmerel.Renderer.Bucket.ExtrusionBucket Buckets ()
		{
			// The ExtrusionBucket returned by the Java buckets() method is wrapped with
			// TransferLocalRef, so the wrapper owns that local reference.
			if (id_buckets == IntPtr.Zero)
				id_buckets = JNIEnv.GetMethodID (class_ref, "buckets", "()Lorg/jalmerel/renderer/bucket/ExtrusionBucket;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.ExtrusionBucket> (JNIEnv.CallObjectMethod (Handle, id_buckets), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.ExtrusionBucket> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buckets", "()Lorg/jalmerel/renderer/bucket/ExtrusionBucket;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_compile;
#pragma warning disable 0169
		static Delegate GetCompileHandler ()
		{
			if (cb_compile == null)
				cb_compile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Compile);
			return cb_compile;
		}

		/// <summary>
		/// Returns the managed Compile result to Java as its boolean ("Z") result.
		/// </summary>
		static bool n_Compile (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Compile ();
		}
#pragma warning restore 0169

		static IntPtr id_compile;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='ExtrusionBuckets']/method[@name='compile' and count(parameter)=0]"
		[global::Android.Runtime.Register ("compile", "()Z", "GetCompileHandler")]
		public virtual bool Compile ()
		{
			// Returns the boolean result of the Java compile() method, using a virtual or
			// nonvirtual call according to ThresholdType.
			if (id_compile == IntPtr.Zero)
				id_compile = JNIEnv.GetMethodID (class_ref, "compile", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_compile);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compile", "()Z"));
		}

		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Lets Java calls to dispose reach a managed override of Dispose.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='ExtrusionBuckets']/method[@name='dispose' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
		protected override void Dispose ()
		{
			// Overrides the base Dispose and forwards to the Java dispose() method of this class.
			// For a managed subclass it uses a nonvirtual call.
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

		static Delegate cb_prepare;
#pragma warning disable 0169
		static Delegate GetPrepareHandler ()
		{
			if (cb_prepare == null)
				cb_prepare = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Prepare);
			return cb_prepare;
		}

		/// <summary>
		/// Passes Java calls to prepare through to the managed Prepare, so a managed override takes
		/// effect.
		/// </summary>
		static void n_Prepare (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Prepare ();
		}
#pragma warning restore 0169

		static IntPtr id_prepare;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='ExtrusionBuckets']/method[@name='prepare' and count(parameter)=0]"
		[global::Android.Runtime.Register ("prepare", "()V", "GetPrepareHandler")]
		public virtual void Prepare ()
		{
			// Invokes the Java prepare() method with no arguments and ignores any result, matching
			// its ()V signature.
			if (id_prepare == IntPtr.Zero)
				id_prepare = JNIEnv.GetMethodID (class_ref, "prepare", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_prepare);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepare", "()V"));
		}

		static Delegate cb_resetBuckets_Lorg_jalmerel_renderer_bucket_ExtrusionBucket_;
#pragma warning disable 0169
		static Delegate GetResetBuckets_Lorg_jalmerel_renderer_bucket_ExtrusionBucket_Handler ()
		{
			if (cb_resetBuckets_Lorg_jalmerel_renderer_bucket_ExtrusionBucket_ == null)
				cb_resetBuckets_Lorg_jalmerel_renderer_bucket_ExtrusionBucket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ResetBuckets_Lorg_jalmerel_renderer_bucket_ExtrusionBucket_);
			return cb_resetBuckets_Lorg_jalmerel_renderer_bucket_ExtrusionBucket_;
		}

		/// <summary>
		/// Wraps the incoming ExtrusionBucket reference without taking ownership before calling the
		/// managed ResetBuckets.
		/// </summary>
		static void n_ResetBuckets_Lorg_jalmerel_renderer_bucket_ExtrusionBucket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_el)
		{
			global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.ExtrusionBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.Bucket.ExtrusionBucket el = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.ExtrusionBucket> (native_el, JniHandleOwnership.DoNotTransfer);
			__this.ResetBuckets (el);
		}
#pragma warning restore 0169

		static IntPtr id_resetBuckets_Lorg_jalmerel_renderer_bucket_ExtrusionBucket_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='ExtrusionBuckets']/method[@name='resetBuckets' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.bucket.ExtrusionBucket']]"
		[global::Android.Runtime.Register ("resetBuckets", "(Lorg/jalmerel/renderer/bucket/ExtrusionBucket;)V", "GetResetBuckets_Lorg_jalmerel_renderer_bucket_ExtrusionBucket_Handler")]
		public virtual unsafe void ResetBuckets (global::Org.Jalmerel.Renderer.Bucket.ExtrusionBucket el)
		{
			// Passes el to the Java resetBuckets method, then keeps it alive until the call
			// returns, because only its handle was placed in __args.
			if (id_resetBuckets_Lorg_jalmerel_renderer_bucket_ExtrusionBucket_ == IntPtr.Zero)
				id_resetBuckets_Lorg_jalmerel_renderer_bucket_ExtrusionBucket_ = JNIEnv.GetMethodID (class_ref, "resetBuckets", "(Lorg/jalmerel/renderer/bucket/ExtrusionBucket;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (el);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resetBuckets_Lorg_jalmerel_renderer_bucket_ExtrusionBucket_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetBuckets", "(Lorg/jalmerel/renderer/bucket/ExtrusionBucket;)V"), __args);
			global::System.GC.KeepAlive (el);
		}

	}
}
