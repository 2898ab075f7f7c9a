/*
 * Exposes a Java line-bucket class and its nested Renderer and Shader classes to managed code
 * through JNI. Each managed call looks up a Java method or field ID on first use and caches it in
 * a static field. It then packs the arguments into a stack-allocated JValue array and invokes the
 * Java member on the object behind Handle. Calls from Java into a managed subclass enter through
 * the static n_ methods, which wrap the raw handles and forward to the virtual managed methods.
 * Every instance member needs a live Handle, which the constructors set before anything else runs.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
namespace Org.Jalmerel.Renderer.Bucket {
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw means the Java class
	/// already exists, so no Java wrapper class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/LineBucket", DoNotGenerateAcw=true)]
	public class LineBucket : global::Org.Jalmerel.Renderer.Bucket.RenderBucket {
		/// <summary>
		/// Cached class reference filled in by FindClass on the first read of class_ref, so later
		/// reads skip the class search.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/LineBucket", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this binding and managed
		/// subclasses. The virtual methods compare GetType() against ThresholdType to choose
		/// between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (LineBucket); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected LineBucket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java (int) constructor, looked up once and reused by every later
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='LineBucket']/constructor[@name='LineBucket' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe LineBucket (int layer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when the peer
			// was created from Java, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (layer);
			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java class, so creation goes through GetType() and the signature string rather than
			// the cached LineBucket constructor ID.
			if (GetType () != typeof (LineBucket)) {
				// TransferLocalRef lets this wrapper take over the local reference returned by the
				// allocation.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(I)V", __args), JniHandleOwnership.TransferLocalRef);
				// Creation is split into a start step and a finish step with SetHandle between
				// them, so the wrapper already holds its handle when the Java constructor body
				// runs.
				JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed entry point of addLine(float[], int, boolean);
		/// it is built on the first request and then shared.
		/// </summary>
		static Delegate cb_addLine_arrayFIZ;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AddLine(float[], int, bool), and the runtime finds it
		/// by that name. Because it is referenced only by name, the compiler sees no use of it,
		/// hence the disabled warning.
		/// </summary>
		static Delegate GetAddLine_arrayFIZHandler ()
		{
			if (cb_addLine_arrayFIZ == null)
				cb_addLine_arrayFIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool>) n_AddLine_arrayFIZ);
			return cb_addLine_arrayFIZ;
		}

		/// <summary>
		/// Entry point when Java calls addLine on an object whose managed type overrides AddLine.
		/// DoNotTransfer leaves the borrowed references with the Java caller.
		/// </summary>
		static void n_AddLine_arrayFIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int numPoints, bool closed)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.LineBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java passes its own array, so it is copied into a managed float[] before the managed
			// method sees it.
			var points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.AddLine (points, numPoints, closed);
			// Copies any changes made by the managed method back into the Java array so the Java
			// caller sees them; this is skipped when the conversion produced null.
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Java addLine(float[], int, boolean), resolved lazily against
		/// class_ref.
		/// </summary>
		static IntPtr id_addLine_arrayFIZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='LineBucket']/method[@name='addLine' and count(parameter)=3 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("addLine", "([FIZ)V", "GetAddLine_arrayFIZHandler")]
		public virtual unsafe void AddLine (float[] points, int numPoints, bool closed)
		{
			if (id_addLine_arrayFIZ == IntPtr.Zero)
				id_addLine_arrayFIZ = JNIEnv.GetMethodID (class_ref, "addLine", "([FIZ)V");
			// The managed array is copied into a new Java array for the call; that array is a
			// local reference this method owns.
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_points);
				__args [1] = new JValue (numPoints);
				__args [2] = new JValue (closed);
				// For exactly this type, a normal virtual call is made. For a managed subclass,
				// the Java implementation is called nonvirtually. A virtual call would dispatch to
				// the subclass's Java peer, return through n_AddLine_arrayFIZ into the override,
				// and recurse without end whenever the override calls base.AddLine.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addLine_arrayFIZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLine", "([FIZ)V"), __args);
			} finally {
				// Copies the Java array back into points so writes made by the Java method reach
				// the caller. The local reference is then freed, because the number of local
				// reference slots is limited while the thread stays in managed code.
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
			// Keeps points reachable until the native call and the copy-back have finished.
			GC.KeepAlive (points);
			}
		}

		/// <summary>
		/// Cached delegate for the addLine(GeometryBuffer) callback, created on the first request.
		/// </summary>
		static Delegate cb_addLine_Lorg_jalmerel_core_GeometryBuffer_;
#pragma warning disable 0169
		static Delegate GetAddLine_Lorg_jalmerel_core_GeometryBuffer_Handler ()
		{
			if (cb_addLine_Lorg_jalmerel_core_GeometryBuffer_ == null)
				cb_addLine_Lorg_jalmerel_core_GeometryBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLine_Lorg_jalmerel_core_GeometryBuffer_);
			return cb_addLine_Lorg_jalmerel_core_GeometryBuffer_;
		}

		/// <summary>
		/// Java-to-managed entry for addLine(GeometryBuffer); the geometry handle is wrapped
		/// without taking ownership, then passed to the possibly overridden AddLine.
		/// </summary>
		static void n_AddLine_Lorg_jalmerel_core_GeometryBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geom)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.LineBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var geom = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeometryBuffer> (native_geom, JniHandleOwnership.DoNotTransfer);
			__this.AddLine (geom);
		}
#pragma warning restore 0169

		static IntPtr id_addLine_Lorg_jalmerel_core_GeometryBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='LineBucket']/method[@name='addLine' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.GeometryBuffer']]"
		[Register ("addLine", "(Lorg/jalmerel/core/GeometryBuffer;)V", "GetAddLine_Lorg_jalmerel_core_GeometryBuffer_Handler")]
		public virtual unsafe void AddLine (global::Org.Jalmerel.Core.GeometryBuffer geom)
		{
			// Resolved against class_ref, not ThresholdClass, so the ID always names LineBucket's
			// own addLine.
			if (id_addLine_Lorg_jalmerel_core_GeometryBuffer_ == IntPtr.Zero)
				id_addLine_Lorg_jalmerel_core_GeometryBuffer_ = JNIEnv.GetMethodID (class_ref, "addLine", "(Lorg/jalmerel/core/GeometryBuffer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (geom);
			// Makes the same virtual or nonvirtual choice as the array overload, for the same
			// recursion reason.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addLine_Lorg_jalmerel_core_GeometryBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLine", "(Lorg/jalmerel/core/GeometryBuffer;)V"), __args);
		// Keeps the GeometryBuffer wrapper, and with it its Java reference, alive until the call
		// returns.
		GC.KeepAlive (geom);
		}

		/// <summary>
		/// Cached delegate for the addOutline callback, created on the first request.
		/// </summary>
		static Delegate cb_addOutline_Lorg_jalmerel_renderer_bucket_LineBucket_;
#pragma warning disable 0169
		static Delegate GetAddOutline_Lorg_jalmerel_renderer_bucket_LineBucket_Handler ()
		{
			if (cb_addOutline_Lorg_jalmerel_renderer_bucket_LineBucket_ == null)
				cb_addOutline_Lorg_jalmerel_renderer_bucket_LineBucket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOutline_Lorg_jalmerel_renderer_bucket_LineBucket_);
			return cb_addOutline_Lorg_jalmerel_renderer_bucket_LineBucket_;
		}

		/// <summary>
		/// Wraps both the receiver and the link argument as LineBucket wrappers, neither taking
		/// ownership, then dispatches to AddOutline.
		/// </summary>
		static void n_AddOutline_Lorg_jalmerel_renderer_bucket_LineBucket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_link)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.LineBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var link = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.LineBucket> (native_link, JniHandleOwnership.DoNotTransfer);
			__this.AddOutline (link);
		}
#pragma warning restore 0169

		static IntPtr id_addOutline_Lorg_jalmerel_renderer_bucket_LineBucket_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='LineBucket']/method[@name='addOutline' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.bucket.LineBucket']]"
		[Register ("addOutline", "(Lorg/jalmerel/renderer/bucket/LineBucket;)V", "GetAddOutline_Lorg_jalmerel_renderer_bucket_LineBucket_Handler")]
		public virtual unsafe void AddOutline (global::Org.Jalmerel.Renderer.Bucket.LineBucket link)
		{
			// Method ID for addOutline(LineBucket), cached after the first call.
			if (id_addOutline_Lorg_jalmerel_renderer_bucket_LineBucket_ == IntPtr.Zero)
				id_addOutline_Lorg_jalmerel_renderer_bucket_LineBucket_ = JNIEnv.GetMethodID (class_ref, "addOutline", "(Lorg/jalmerel/renderer/bucket/LineBucket;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (link);
			// Chooses between a virtual and a nonvirtual call, as in AddLine.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addOutline_Lorg_jalmerel_renderer_bucket_LineBucket_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addOutline", "(Lorg/jalmerel/renderer/bucket/LineBucket;)V"), __args);
		// Keeps link alive until Java has finished with the argument.
		GC.KeepAlive (link);
		}

		/// <summary>
		/// Cached delegate for the setDropDistance callback.
		/// </summary>
		static Delegate cb_setDropDistance_F;
#pragma warning disable 0169
		static Delegate GetSetDropDistance_FHandler ()
		{
			if (cb_setDropDistance_F == null)
				cb_setDropDistance_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetDropDistance_F);
			return cb_setDropDistance_F;
		}

		/// <summary>
		/// Primitive arguments arrive by value, so unlike the array overload of AddLine there is no
		/// conversion or copy-back.
		/// </summary>
		static void n_SetDropDistance_F (IntPtr jnienv, IntPtr native__this, float minDist)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.LineBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDropDistance (minDist);
		}
#pragma warning restore 0169

		static IntPtr id_setDropDistance_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='LineBucket']/method[@name='setDropDistance' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setDropDistance", "(F)V", "GetSetDropDistance_FHandler")]
		public virtual unsafe void SetDropDistance (float minDist)
		{
			// Method ID for setDropDistance(float), looked up on the first call.
			if (id_setDropDistance_F == IntPtr.Zero)
				id_setDropDistance_F = JNIEnv.GetMethodID (class_ref, "setDropDistance", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (minDist);
			// A managed subclass gets the Java implementation through a nonvirtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setDropDistance_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDropDistance", "(F)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the setExtents callback.
		/// </summary>
		static Delegate cb_setExtents_II;
#pragma warning disable 0169
		static Delegate GetSetExtents_IIHandler ()
		{
			if (cb_setExtents_II == null)
				cb_setExtents_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetExtents_II);
			return cb_setExtents_II;
		}

		/// <summary>
		/// Forwards both ints unchanged to the possibly overridden SetExtents.
		/// </summary>
		static void n_SetExtents_II (IntPtr jnienv, IntPtr native__this, int min, int max)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.LineBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetExtents (min, max);
		}
#pragma warning restore 0169

		static IntPtr id_setExtents_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='LineBucket']/method[@name='setExtents' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setExtents", "(II)V", "GetSetExtents_IIHandler")]
		public virtual unsafe void SetExtents (int min, int max)
		{
			if (id_setExtents_II == IntPtr.Zero)
				id_setExtents_II = JNIEnv.GetMethodID (class_ref, "setExtents", "(II)V");
			// The two arguments go in the Java signature's order: min first, then max.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (min);
			__args [1] = new JValue (max);
			// The same virtual or nonvirtual dispatch rule as the other methods applies.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setExtents_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtents", "(II)V"), __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='LineBucket']/field[@name='heightOffset']"
		[Register ("heightOffset")]
		public float HeightOffset {
			// Reads the Java field on each access. Only the field ID is cached on the managed
			// side, so changes made by Java code are seen at once.
			get {
				if (heightOffset_jfieldId == IntPtr.Zero)
					heightOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "heightOffset", "F");
				return JNIEnv.GetFloatField (Handle, heightOffset_jfieldId);
			}
			set {
				if (heightOffset_jfieldId == IntPtr.Zero)
					heightOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "heightOffset", "F");
				JNIEnv.SetField (Handle, heightOffset_jfieldId, value);
			}
		}
		/// <summary>
		/// Field ID shared by the getter and the setter; whichever runs first resolves it.
		/// </summary>
		static IntPtr heightOffset_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='LineBucket']/field[@name='line']"
		[Register ("line")]
		public global::Org.Jalmerel.Theme.Styles.LineStyle Line {
			get {
				if (line_jfieldId == IntPtr.Zero)
					line_jfieldId = JNIEnv.GetFieldID (class_ref, "line", "Lorg/jalmerel/theme/styles/LineStyle;");
				// GetObjectField returns a new local reference, and TransferLocalRef hands it to
				// the returned wrapper rather than leaving it unreleased.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle> (JNIEnv.GetObjectField (Handle, line_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (line_jfieldId == IntPtr.Zero)
					line_jfieldId = JNIEnv.GetFieldID (class_ref, "line", "Lorg/jalmerel/theme/styles/LineStyle;");
			// The value becomes a local reference for SetField and is released in the finally
			// block, so an exception from SetField still frees it.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, line_jfieldId, native_value);
			} finally {
			JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}
		/// <summary>
		/// Field ID for line, resolved lazily by either accessor.
		/// </summary>
		static IntPtr line_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='LineBucket']/field[@name='outlines']"
		[Register ("outlines")]
		public global::Org.Jalmerel.Renderer.Bucket.LineBucket Outlines {
			get {
				if (outlines_jfieldId == IntPtr.Zero)
					outlines_jfieldId = JNIEnv.GetFieldID (class_ref, "outlines", "Lorg/jalmerel/renderer/bucket/LineBucket;");
				// As with Line, the reference read from the field passes to the returned
				// LineBucket wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.LineBucket> (JNIEnv.GetObjectField (Handle, outlines_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (outlines_jfieldId == IntPtr.Zero)
					outlines_jfieldId = JNIEnv.GetFieldID (class_ref, "outlines", "Lorg/jalmerel/renderer/bucket/LineBucket;");
			// The same local-reference pattern as the Line setter applies: create, store, always
			// delete.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, outlines_jfieldId, native_value);
			} finally {
			JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}
		static IntPtr outlines_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='LineBucket']/field[@name='roundCap']"
		[Register ("roundCap")]
		public bool RoundCap {
			get {
				if (roundCap_jfieldId == IntPtr.Zero)
					roundCap_jfieldId = JNIEnv.GetFieldID (class_ref, "roundCap", "Z");
				// Reads the Java boolean field as a managed bool.
				return JNIEnv.GetBooleanField (Handle, roundCap_jfieldId);
			}
			set {
				if (roundCap_jfieldId == IntPtr.Zero)
					roundCap_jfieldId = JNIEnv.GetFieldID (class_ref, "roundCap", "Z");
				JNIEnv.SetField (Handle, roundCap_jfieldId, value);
			}
		}
		static IntPtr roundCap_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='LineBucket']/field[@name='scale']"
		[Register ("scale")]
		public float Scale {
			get {
				if (scale_jfieldId == IntPtr.Zero)
					scale_jfieldId = JNIEnv.GetFieldID (class_ref, "scale", "F");
				// A float field read directly from the Java object on every access.
				return JNIEnv.GetFloatField (Handle, scale_jfieldId);
			}
			set {
				if (scale_jfieldId == IntPtr.Zero)
					scale_jfieldId = JNIEnv.GetFieldID (class_ref, "scale", "F");
				JNIEnv.SetField (Handle, scale_jfieldId, value);
			}
		}
		static IntPtr scale_jfieldId;
	/// <summary>
	/// Binds the Java constant DIR_SCALE. The expression 1 &lt;&lt; 11 evaluates to 2048, stored
	/// here as a managed float constant, so reading it needs no JNI call.
	/// </summary>
	[global::Android.Runtime.Register ("DIR_SCALE")]
		public const float DirScale = (float) (1 << 11);

		/// <summary>
		/// Binds the nested Java class LineBucket$Renderer; the members shown here are the static
		/// Draw method and the static MTexID field.
		/// </summary>
		[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/LineBucket$Renderer", DoNotGenerateAcw=true)]
		public sealed class Renderer : global::Java.Lang.Object {
			/// <summary>
			/// A class handle cache separate from LineBucket's, since the nested Java class is a
			/// distinct class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/LineBucket$Renderer", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return typeof (Renderer); }
			}

			/// <summary>
			/// Wraps an existing Java Renderer object; it is internal, so only this assembly wraps
			/// raw handles this way.
			/// </summary>
			internal Renderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='LineBucket.Renderer']/constructor[@name='LineBucket.Renderer' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Renderer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;
				// A managed subclass needs its own Java class instantiated, as in the LineBucket
				// constructor.
				if (GetType () != typeof (Renderer)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The no-argument constructor ID is cached after its first lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after SetHandle has attached the allocated
				// object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static IntPtr id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_FLorg_jalmerel_renderer_bucket_RenderBuckets_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='LineBucket.Renderer']/method[@name='draw' and count(parameter)=4 and parameter[1][@type='org.jalmerel.renderer.bucket.RenderBucket'] and parameter[2][@type='org.jalmerel.renderer.GLViewport'] and parameter[3][@type='float'] and parameter[4][@type='org.jalmerel.renderer.bucket.RenderBuckets']]"
			[Register ("draw", "(Lorg/jalmerel/renderer/bucket/RenderBucket;Lorg/jalmerel/renderer/GLViewport;FLorg/jalmerel/renderer/bucket/RenderBuckets;)Lorg/jalmerel/renderer/bucket/RenderBucket;", "")]
			public static unsafe global::Org.Jalmerel.Renderer.Bucket.RenderBucket Draw (global::Org.Jalmerel.Renderer.Bucket.RenderBucket b, global::Org.Jalmerel.Renderer.GLViewport v, float scale, global::Org.Jalmerel.Renderer.Bucket.RenderBuckets buckets)
			{
				// Static methods are resolved with GetStaticMethodID and invoked on the class, so
				// no Handle and no virtual-or-nonvirtual choice is involved.
				if (id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_FLorg_jalmerel_renderer_bucket_RenderBuckets_ == IntPtr.Zero)
					id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_FLorg_jalmerel_renderer_bucket_RenderBuckets_ = JNIEnv.GetStaticMethodID (class_ref, "draw", "(Lorg/jalmerel/renderer/bucket/RenderBucket;Lorg/jalmerel/renderer/GLViewport;FLorg/jalmerel/renderer/bucket/RenderBuckets;)Lorg/jalmerel/renderer/bucket/RenderBucket;");
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (b);
				__args [1] = new JValue (v);
				__args [2] = new JValue (scale);
				__args [3] = new JValue (buckets);
				// The returned local reference is handed to the RenderBucket wrapper through
				// TransferLocalRef.
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBucket> (JNIEnv.CallStaticObjectMethod  (class_ref, id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_FLorg_jalmerel_renderer_bucket_RenderBuckets_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the three reference arguments alive until the static call returns; scale is a
			// value and needs no such guard.
			GC.KeepAlive (b);
			GC.KeepAlive (v);
			GC.KeepAlive (buckets);
				return __rm;
			}

			/// <summary>
			/// Field ID for the static mTexID, shared by both accessors.
			/// </summary>
			static IntPtr mTexID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='LineBucket.Renderer']/field[@name='mTexID']"
			[Register ("mTexID")]
			public unsafe static int MTexID {
				get {
					if (mTexID_jfieldId == IntPtr.Zero)
						mTexID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mTexID", "I");
					// A static int read from class_ref, so every caller sees the same value.
					return JNIEnv.GetStaticIntField (class_ref, mTexID_jfieldId);
				}
				set {
					if (mTexID_jfieldId == IntPtr.Zero)
						mTexID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mTexID", "I");
					JNIEnv.SetStaticField (class_ref, mTexID_jfieldId, value);
				}
			}
		}

		/// <summary>
		/// Binds the nested Java class LineBucket$Shader as a subclass of GLShader.
		/// </summary>
		[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/LineBucket$Shader", DoNotGenerateAcw=true)]
		public class Shader : global::Org.Jalmerel.Renderer.GLShader {
			internal static IntPtr java_class_handle;
			/// <summary>
			/// The new modifier hides the base class's class_ref, so this class's ThresholdClass
			/// resolves LineBucket$Shader.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/LineBucket$Shader", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return typeof (Shader); }
			}

			/// <summary>
			/// The only constructor shown, which wraps a Java object that already exists.
			/// </summary>
			protected Shader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}
