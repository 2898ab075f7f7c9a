/*
 * Exposes a Java class to C# through JNI. Each property reads or writes a Java field through a
 * cached field ID, and each instance method looks its method ID up once, packs its arguments into
 * JValue slots and calls into Java. Methods registered with a handler name also get a static n_
 * callback that Java can invoke; it rebuilds the managed wrapper from the raw handle and calls the
 * virtual C# method, so a subclass override runs when Java calls it. Field IDs, method IDs and
 * delegates are all cached in static fields on first use, and class_ref resolves the Java class
 * once into java_class_handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Jalmerel.Renderer.Bucket
{
	/// <summary>
	/// Binds this type to the existing Java class named in the attribute; DoNotGenerateAcw keeps
	/// the build from emitting a Java wrapper class for this type itself, because the Java class
	/// already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/RenderBuckets", DoNotGenerateAcw=true)]
	public class RenderBuckets : global::Org.Jalmerel.Layers.Tile.MapTile.TileData
	{
		/// <summary>
		/// Field ID for the static int[] field VERTEX_CNT; it stays IntPtr.Zero until the first
		/// read of VertexCnt fills it.
		/// </summary>
		static IntPtr VERTEX_CNT_jfieldId;
		/// <summary>
		/// Field ID for the ibo field, shared by the getter and setter of Ibo, whichever runs first
		/// resolves it.
		/// </summary>
		static IntPtr ibo_jfieldId;
		/// <summary>
		/// Field ID for the int[] field offset, resolved lazily by either accessor of Offset.
		/// </summary>
		static IntPtr offset_jfieldId;
		/// <summary>
		/// Field ID for the vbo field, resolved lazily by either accessor of Vbo.
		/// </summary>
		static IntPtr vbo_jfieldId;
		/// <summary>
		/// Class reference that JNIEnv.FindClass fills through its ref parameter, so the class is
		/// looked up by name only on the first access of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor ID for the Java no-argument constructor, used only when the object being
		/// built is exactly RenderBuckets and not a subclass.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Read-only static view of the Java int[] field VERTEX_CNT; there is no setter, so C# code
		/// cannot replace the array reference.
		/// </summary>
		[global::Android.Runtime.Register ("VERTEX_CNT")]
		public static global::System.Collections.Generic.IList<int> VertexCnt {
			get {
				// The "[I" signature is JNI notation for int[]; the lookup runs on the
				// static-field path because VERTEX_CNT is static in Java.
				if (VERTEX_CNT_jfieldId == IntPtr.Zero)
					VERTEX_CNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VERTEX_CNT", "[I");
				// Each read fetches the current array from Java again; TransferLocalRef hands the
				// local reference to the returned wrapper so it is released through that wrapper
				// instead of leaking.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, VERTEX_CNT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Instance field ibo of type BufferObject, read and written directly on the Java object
		/// behind Handle.
		/// </summary>
		[global::Android.Runtime.Register ("ibo")]
		public global::Org.Jalmerel.Renderer.BufferObject Ibo {
			get {
				if (ibo_jfieldId == IntPtr.Zero)
					ibo_jfieldId = JNIEnv.GetFieldID (class_ref, "ibo", "Lorg/jalmerel/renderer/BufferObject;");
				// GetObject with TransferLocalRef returns a managed wrapper for the Java object
				// and takes over the local reference returned by GetObjectField.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.BufferObject> (JNIEnv.GetObjectField (Handle, ibo_jfieldId), JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (ibo_jfieldId == IntPtr.Zero)
					ibo_jfieldId = JNIEnv.GetFieldID (class_ref, "ibo", "Lorg/jalmerel/renderer/BufferObject;");

				// The local reference made for value is needed only while SetField runs; the Java
				// field keeps its own reference to the object afterwards.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ibo_jfieldId, local_value);
				} finally {
					// Deleted in finally so the local reference is released even if SetField
					// throws; otherwise repeated sets inside one native frame would pile up
					// entries in the JNI local reference table.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Instance int[] field offset, exposed as an IList&lt;int&gt; wrapper over the Java array.
		/// </summary>
		[global::Android.Runtime.Register ("offset")]
		public global::System.Collections.Generic.IList<int> Offset {
			get {
				if (offset_jfieldId == IntPtr.Zero)
					offset_jfieldId = JNIEnv.GetFieldID (class_ref, "offset", "[I");
				// Same read path as VertexCnt but on this instance's Handle, so every get goes
				// back to Java for the current array reference.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, offset_jfieldId), JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (offset_jfieldId == IntPtr.Zero)
					offset_jfieldId = JNIEnv.GetFieldID (class_ref, "offset", "[I");

				// JavaArray<int>.ToLocalJniHandle turns the managed list into a local Java int[]
				// handle that SetField can store.
				IntPtr local_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, offset_jfieldId, local_value);
				} finally {
					// The array handle is a local reference and is released here whether or not
					// the store succeeded.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Instance field vbo, same type and access pattern as Ibo but with its own cached field
		/// ID.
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

				// Same local-reference handling as the Ibo setter: create, store, then delete in
				// finally.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, vbo_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		
		/// <summary>
		/// Resolves the Java class by its slash-separated name; passing java_class_handle by ref
		/// lets FindClass cache the result for every later call.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/RenderBuckets", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what each instance method compares against to
		/// decide between virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RenderBuckets); }
		}

		/// <summary>
		/// Used by the runtime to wrap an already existing Java object; transfer says whether this
		/// wrapper takes over the given reference or leaves it to its owner.
		/// </summary>
		protected RenderBuckets (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Registered with an empty handler name, so Java cannot call back into this constructor;
		/// it only creates the Java object for a new managed one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public RenderBuckets () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists for this managed object, so
			// creating another Java instance here would leave two objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;
			
			// For a C# subclass the instance must be created from the subclass's own Java wrapper
			// class, found from GetType(), so Java-side virtual calls reach the managed overrides.
			if (GetType () != typeof (RenderBuckets)) {
				// StartCreateInstance only allocates the Java object; SetHandle registers it as
				// this wrapper's peer before the Java constructor runs, so callbacks made during
				// construction can find the managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the "()V" constructor on the object already allocated and attached above.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returns early so the base-class path below, which would build a plain
				// RenderBuckets instance, does not also run.
				return;
			}

			// Exact-type path: the constructor ID is looked up once and reused for every later
			// RenderBuckets created directly.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Same two-step order as the subclass path: allocate and attach first, then run the
			// constructor by its cached ID.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# callback of addCircleBucket; null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate cb_addCircleBucket_ILorg_jalmerel_theme_styles_CircleStyle_;
		#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of the Register
		/// attribute on AddCircleBucket and registers the returned delegate as the native
		/// implementation for subclasses.
		/// </summary>
		static Delegate GetAddCircleBucket_ILorg_jalmerel_theme_styles_CircleStyle_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_AddCircleBucket so the call is adapted for
			// use across the JNI boundary; the wrapper is built once and kept in the static field.
			if (cb_addCircleBucket_ILorg_jalmerel_theme_styles_CircleStyle_ == null)
				cb_addCircleBucket_ILorg_jalmerel_theme_styles_CircleStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_AddCircleBucket_ILorg_jalmerel_theme_styles_CircleStyle_);
			return cb_addCircleBucket_ILorg_jalmerel_theme_styles_CircleStyle_;
		}

		/// <summary>
		/// Entry point Java calls for addCircleBucket on a subclass instance; its parameters mirror
		/// the Java signature after the JNIEnv and this pointers.
		/// </summary>
		static IntPtr n_AddCircleBucket_ILorg_jalmerel_theme_styles_CircleStyle_ (IntPtr jnienv, IntPtr native__this, int level, IntPtr native_style)
		{
			// DoNotTransfer because both handles belong to the calling Java frame; the wrappers
			// must not release them.
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Styles.CircleStyle style = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.CircleStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			// The result goes back as a new local reference, which the JNI caller then owns; a
			// null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.AddCircleBucket (level, style));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addCircleBucket, resolved on first call against class_ref.
		/// </summary>
		static IntPtr id_addCircleBucket_ILorg_jalmerel_theme_styles_CircleStyle_;
		/// <summary>
		/// Maps to Java addCircleBucket(int, CircleStyle) returning CircleBucket, and names the
		/// handler that exposes the override callback.
		/// </summary>
		[Register ("addCircleBucket", "(ILorg/jalmerel/theme/styles/CircleStyle;)Lorg/jalmerel/renderer/bucket/CircleBucket;", "GetAddCircleBucket_ILorg_jalmerel_theme_styles_CircleStyle_Handler")]
		public virtual unsafe global::Org.Jalmerel.Renderer.Bucket.CircleBucket AddCircleBucket (int level, global::Org.Jalmerel.Theme.Styles.CircleStyle style)
		{
			if (id_addCircleBucket_ILorg_jalmerel_theme_styles_CircleStyle_ == IntPtr.Zero)
				id_addCircleBucket_ILorg_jalmerel_theme_styles_CircleStyle_ = JNIEnv.GetMethodID (class_ref, "addCircleBucket", "(ILorg/jalmerel/theme/styles/CircleStyle;)Lorg/jalmerel/renderer/bucket/CircleBucket;");
			// Filled by one of the two call paths below and returned after the style argument has
			// been kept alive.
			global::Org.Jalmerel.Renderer.Bucket.CircleBucket __ret;
			// Two JValue slots on the stack hold the int level and the style handle, in the order
			// of the Java signature (ILorg/jalmerel/theme/styles/CircleStyle;).
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (level);
			__args [1] = new JValue (style);
			// When the runtime type is exactly RenderBuckets a normal virtual call is enough; for
			// a subclass the nonvirtual call runs the Java implementation on ThresholdClass,
			// because a virtual call would land in the subclass wrapper and route back into the
			// managed override, looping when that override calls base.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.CircleBucket> (JNIEnv.CallObjectMethod  (Handle, id_addCircleBucket_ILorg_jalmerel_theme_styles_CircleStyle_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.CircleBucket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCircleBucket", "(ILorg/jalmerel/theme/styles/CircleStyle;)Lorg/jalmerel/renderer/bucket/CircleBucket;"), __args), JniHandleOwnership.TransferLocalRef);
			// Only the style's raw handle sits in the JValue array, so this keeps the managed
			// wrapper, and the reference it holds, alive until the Java call has returned.
			GC.KeepAlive (style);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for addHairLineBucket, filled on first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_addHairLineBucket_ILorg_jalmerel_theme_styles_LineStyle_;
		#pragma warning disable 0169
		/// <summary>
		/// Handler name referenced by the Register attribute of AddHairLineBucket; returns the same
		/// delegate on every call after the first.
		/// </summary>
		static Delegate GetAddHairLineBucket_ILorg_jalmerel_theme_styles_LineStyle_Handler ()
		{
			if (cb_addHairLineBucket_ILorg_jalmerel_theme_styles_LineStyle_ == null)
				cb_addHairLineBucket_ILorg_jalmerel_theme_styles_LineStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_AddHairLineBucket_ILorg_jalmerel_theme_styles_LineStyle_);
			return cb_addHairLineBucket_ILorg_jalmerel_theme_styles_LineStyle_;
		}

		/// <summary>
		/// Java-side entry for addHairLineBucket, converting both handles to wrappers without
		/// taking ownership before calling the virtual method.
		/// </summary>
		static IntPtr n_AddHairLineBucket_ILorg_jalmerel_theme_styles_LineStyle_ (IntPtr jnienv, IntPtr native__this, int level, IntPtr native_style)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Styles.LineStyle style = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			// Returns the HairLineBucket as a fresh local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.AddHairLineBucket (level, style));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addHairLineBucket, cached after the first lookup.
		/// </summary>
		static IntPtr id_addHairLineBucket_ILorg_jalmerel_theme_styles_LineStyle_;
		/// <summary>
		/// Java addHairLineBucket(int, LineStyle) returning HairLineBucket; takes the same style
		/// type as AddLineBucket but returns a different bucket type.
		/// </summary>
		[Register ("addHairLineBucket", "(ILorg/jalmerel/theme/styles/LineStyle;)Lorg/jalmerel/renderer/bucket/HairLineBucket;", "GetAddHairLineBucket_ILorg_jalmerel_theme_styles_LineStyle_Handler")]
		public virtual unsafe global::Org.Jalmerel.Renderer.Bucket.HairLineBucket AddHairLineBucket (int level, global::Org.Jalmerel.Theme.Styles.LineStyle style)
		{
			// Looked up against class_ref, the Java class of this type, not against a subclass.
			if (id_addHairLineBucket_ILorg_jalmerel_theme_styles_LineStyle_ == IntPtr.Zero)
				id_addHairLineBucket_ILorg_jalmerel_theme_styles_LineStyle_ = JNIEnv.GetMethodID (class_ref, "addHairLineBucket", "(ILorg/jalmerel/theme/styles/LineStyle;)Lorg/jalmerel/renderer/bucket/HairLineBucket;");
			global::Org.Jalmerel.Renderer.Bucket.HairLineBucket __ret;
			// Two arguments, level then style, in the order of the Java signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (level);
			__args [1] = new JValue (style);
			// Same virtual-versus-nonvirtual choice as AddCircleBucket; the nonvirtual branch
			// looks up its method ID on every call, since it is not cached.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.HairLineBucket> (JNIEnv.CallObjectMethod  (Handle, id_addHairLineBucket_ILorg_jalmerel_theme_styles_LineStyle_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.HairLineBucket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addHairLineBucket", "(ILorg/jalmerel/theme/styles/LineStyle;)Lorg/jalmerel/renderer/bucket/HairLineBucket;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the LineStyle wrapper reachable until Java has finished using its handle.
			GC.KeepAlive (style);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for addLineBucket.
		/// </summary>
		static Delegate cb_addLineBucket_ILorg_jalmerel_theme_styles_LineStyle_;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of AddLineBucket, creating its wrapped delegate
		/// once.
		/// </summary>
		static Delegate GetAddLineBucket_ILorg_jalmerel_theme_styles_LineStyle_Handler ()
		{
			if (cb_addLineBucket_ILorg_jalmerel_theme_styles_LineStyle_ == null)
				cb_addLineBucket_ILorg_jalmerel_theme_styles_LineStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_AddLineBucket_ILorg_jalmerel_theme_styles_LineStyle_);
			return cb_addLineBucket_ILorg_jalmerel_theme_styles_LineStyle_;
		}

		/// <summary>
		/// Java-side entry for addLineBucket; it wraps this and the LineStyle, then forwards level
		/// and style unchanged to AddLineBucket.
		/// </summary>
		static IntPtr n_AddLineBucket_ILorg_jalmerel_theme_styles_LineStyle_ (IntPtr jnienv, IntPtr native__this, int level, IntPtr native_style)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Styles.LineStyle style = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			// The returned LineBucket crosses back to Java as a new local reference owned by the
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.AddLineBucket (level, style));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addLineBucket, resolved once.
		/// </summary>
		static IntPtr id_addLineBucket_ILorg_jalmerel_theme_styles_LineStyle_;
		/// <summary>
		/// Java addLineBucket(int, LineStyle) returning LineBucket.
		/// </summary>
		[Register ("addLineBucket", "(ILorg/jalmerel/theme/styles/LineStyle;)Lorg/jalmerel/renderer/bucket/LineBucket;", "GetAddLineBucket_ILorg_jalmerel_theme_styles_LineStyle_Handler")]
		public virtual unsafe global::Org.Jalmerel.Renderer.Bucket.LineBucket AddLineBucket (int level, global::Org.Jalmerel.Theme.Styles.LineStyle style)
		{
			if (id_addLineBucket_ILorg_jalmerel_theme_styles_LineStyle_ == IntPtr.Zero)
				id_addLineBucket_ILorg_jalmerel_theme_styles_LineStyle_ = JNIEnv.GetMethodID (class_ref, "addLineBucket", "(ILorg/jalmerel/theme/styles/LineStyle;)Lorg/jalmerel/renderer/bucket/LineBucket;");
			global::Org.Jalmerel.Renderer.Bucket.LineBucket __ret;
			// Two JValue slots for the int level and the LineStyle handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (level);
			__args [1] = new JValue (style);
			// Exact-type instances use the cached ID; subclass instances take the nonvirtual path
			// to avoid re-entering the managed override.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.LineBucket> (JNIEnv.CallObjectMethod  (Handle, id_addLineBucket_ILorg_jalmerel_theme_styles_LineStyle_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.LineBucket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLineBucket", "(ILorg/jalmerel/theme/styles/LineStyle;)Lorg/jalmerel/renderer/bucket/LineBucket;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the style wrapper alive across the Java call, as its handle is held only
			// inside __args.
			GC.KeepAlive (style);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for addMeshBucket.
		/// </summary>
		static Delegate cb_addMeshBucket_ILorg_jalmerel_theme_styles_AreaStyle_;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute of AddMeshBucket; the Func type lists JNIEnv,
		/// this, level and style, returning the result handle.
		/// </summary>
		static Delegate GetAddMeshBucket_ILorg_jalmerel_theme_styles_AreaStyle_Handler ()
		{
			if (cb_addMeshBucket_ILorg_jalmerel_theme_styles_AreaStyle_ == null)
				cb_addMeshBucket_ILorg_jalmerel_theme_styles_AreaStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_AddMeshBucket_ILorg_jalmerel_theme_styles_AreaStyle_);
			return cb_addMeshBucket_ILorg_jalmerel_theme_styles_AreaStyle_;
		}

		/// <summary>
		/// Java-side entry for addMeshBucket, wrapping the AreaStyle handle without ownership.
		/// </summary>
		static IntPtr n_AddMeshBucket_ILorg_jalmerel_theme_styles_AreaStyle_ (IntPtr jnienv, IntPtr native__this, int level, IntPtr native_style)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Styles.AreaStyle style = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			// The MeshBucket result is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddMeshBucket (level, style));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addMeshBucket, cached after first use.
		/// </summary>
		static IntPtr id_addMeshBucket_ILorg_jalmerel_theme_styles_AreaStyle_;
		/// <summary>
		/// Java addMeshBucket(int, AreaStyle) returning MeshBucket; it shares the AreaStyle
		/// parameter type with AddPolygonBucket.
		/// </summary>
		[Register ("addMeshBucket", "(ILorg/jalmerel/theme/styles/AreaStyle;)Lorg/jalmerel/renderer/bucket/MeshBucket;", "GetAddMeshBucket_ILorg_jalmerel_theme_styles_AreaStyle_Handler")]
		public virtual unsafe global::Org.Jalmerel.Renderer.Bucket.MeshBucket AddMeshBucket (int level, global::Org.Jalmerel.Theme.Styles.AreaStyle style)
		{
			if (id_addMeshBucket_ILorg_jalmerel_theme_styles_AreaStyle_ == IntPtr.Zero)
				id_addMeshBucket_ILorg_jalmerel_theme_styles_AreaStyle_ = JNIEnv.GetMethodID (class_ref, "addMeshBucket", "(ILorg/jalmerel/theme/styles/AreaStyle;)Lorg/jalmerel/renderer/bucket/MeshBucket;");
			global::Org.Jalmerel.Renderer.Bucket.MeshBucket __ret;
			// Argument slots in Java signature order: level, then the AreaStyle handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (level);
			__args [1] = new JValue (style);
			// Virtual call for exact RenderBuckets instances, nonvirtual call on ThresholdClass
			// for subclasses.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.MeshBucket> (JNIEnv.CallObjectMethod  (Handle, id_addMeshBucket_ILorg_jalmerel_theme_styles_AreaStyle_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.MeshBucket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMeshBucket", "(ILorg/jalmerel/theme/styles/AreaStyle;)Lorg/jalmerel/renderer/bucket/MeshBucket;"), __args), JniHandleOwnership.TransferLocalRef);
			// Prevents the AreaStyle wrapper from being collected while Java still uses its
			// handle.
			GC.KeepAlive (style);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for addPolygonBucket.
		/// </summary>
		static Delegate cb_addPolygonBucket_ILorg_jalmerel_theme_styles_AreaStyle_;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute of AddPolygonBucket, building its delegate once.
		/// </summary>
		static Delegate GetAddPolygonBucket_ILorg_jalmerel_theme_styles_AreaStyle_Handler ()
		{
			if (cb_addPolygonBucket_ILorg_jalmerel_theme_styles_AreaStyle_ == null)
				cb_addPolygonBucket_ILorg_jalmerel_theme_styles_AreaStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_AddPolygonBucket_ILorg_jalmerel_theme_styles_AreaStyle_);
			return cb_addPolygonBucket_ILorg_jalmerel_theme_styles_AreaStyle_;
		}

		/// <summary>
		/// Java-side entry for addPolygonBucket; converts handles to wrappers and calls the virtual
		/// C# method.
		/// </summary>
		static IntPtr n_AddPolygonBucket_ILorg_jalmerel_theme_styles_AreaStyle_ (IntPtr jnienv, IntPtr native__this, int level, IntPtr native_style)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Styles.AreaStyle style = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			// The PolygonBucket comes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddPolygonBucket (level, style));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addPolygonBucket, resolved on first call.
		/// </summary>
		static IntPtr id_addPolygonBucket_ILorg_jalmerel_theme_styles_AreaStyle_;
		/// <summary>
		/// Java addPolygonBucket(int, AreaStyle) returning PolygonBucket.
		/// </summary>
		[Register ("addPolygonBucket", "(ILorg/jalmerel/theme/styles/AreaStyle;)Lorg/jalmerel/renderer/bucket/PolygonBucket;", "GetAddPolygonBucket_ILorg_jalmerel_theme_styles_AreaStyle_Handler")]
		public virtual unsafe global::Org.Jalmerel.Renderer.Bucket.PolygonBucket AddPolygonBucket (int level, global::Org.Jalmerel.Theme.Styles.AreaStyle style)
		{
			if (id_addPolygonBucket_ILorg_jalmerel_theme_styles_AreaStyle_ == IntPtr.Zero)
				id_addPolygonBucket_ILorg_jalmerel_theme_styles_AreaStyle_ = JNIEnv.GetMethodID (class_ref, "addPolygonBucket", "(ILorg/jalmerel/theme/styles/AreaStyle;)Lorg/jalmerel/renderer/bucket/PolygonBucket;");
			global::Org.Jalmerel.Renderer.Bucket.PolygonBucket __ret;
			// Two JValue slots, level and then the style handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (level);
			__args [1] = new JValue (style);
			// Same dispatch choice as the other add methods, keeping a subclass override that
			// calls base from looping.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.PolygonBucket> (JNIEnv.CallObjectMethod  (Handle, id_addPolygonBucket_ILorg_jalmerel_theme_styles_AreaStyle_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.PolygonBucket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPolygonBucket", "(ILorg/jalmerel/theme/styles/AreaStyle;)Lorg/jalmerel/renderer/bucket/PolygonBucket;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the AreaStyle wrapper alive until the call returns.
			GC.KeepAlive (style);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for bind, a method with no arguments and no result.
		/// </summary>
		static Delegate cb_bind;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute of Bind; its Action type takes only the JNIEnv
		/// and this pointers.
		/// </summary>
		static Delegate GetBindHandler ()
		{
			if (cb_bind == null)
				cb_bind = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Bind);
			return cb_bind;
		}

		/// <summary>
		/// Java-side entry for bind; nothing is returned, so no local reference is created.
		/// </summary>
		static void n_Bind (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Bind ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for bind, cached after the first call.
		/// </summary>
		static IntPtr id_bind;
		/// <summary>
		/// Java bind() with signature ()V; no arguments, so no JValue array is needed.
		/// </summary>
		[Register ("bind", "()V", "GetBindHandler")]
		public virtual void Bind ()
		{
			if (id_bind == IntPtr.Zero)
				id_bind = JNIEnv.GetMethodID (class_ref, "bind", "()V");
			// Subclass instances call the Java implementation nonvirtually on ThresholdClass;
			// exact instances use the cached virtual ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_bind);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bind", "()V"));
		}

		/// <summary>
		/// Callback delegate cache for clear.
		/// </summary>
		static Delegate cb_clear;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute of Clear, building the wrapped Action once.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java-side entry for clear; it wraps this without ownership and calls the virtual Clear.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for clear, looked up on first use.
		/// </summary>
		static IntPtr id_clear;
		/// <summary>
		/// Java clear() with signature ()V, separate from clearBuckets below.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			// Dispatch choice between virtual and nonvirtual call, as in Bind.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clear);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
		}

		/// <summary>
		/// Callback delegate cache for clearBuckets.
		/// </summary>
		static Delegate cb_clearBuckets;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute of ClearBuckets.
		/// </summary>
		static Delegate GetClearBucketsHandler ()
		{
			if (cb_clearBuckets == null)
				cb_clearBuckets = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearBuckets);
			return cb_clearBuckets;
		}

		/// <summary>
		/// Java-side entry for clearBuckets, forwarding to the virtual ClearBuckets so a C#
		/// override runs.
		/// </summary>
		static void n_ClearBuckets (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearBuckets ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for clearBuckets, cached after the first call.
		/// </summary>
		static IntPtr id_clearBuckets;
		/// <summary>
		/// Java clearBuckets() with signature ()V.
		/// </summary>
		[Register ("clearBuckets", "()V", "GetClearBucketsHandler")]
		public virtual void ClearBuckets ()
		{
			if (id_clearBuckets == IntPtr.Zero)
				id_clearBuckets = JNIEnv.GetMethodID (class_ref, "clearBuckets", "()V");
			// Same virtual-versus-nonvirtual choice as the other void methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearBuckets);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearBuckets", "()V"));
		}

		/// <summary>
		/// A C# const is copied into calling assemblies at compile time, so callers keep the value
		/// 2 until they are rebuilt; 2 matches the size in bytes of a Java short.
		/// </summary>
		[global::Android.Runtime.Register ("SHORT_BYTES")]
		public const int ShortBytes = 2;

		/// <summary>
		/// Callback delegate cache for compile, which takes and returns a boolean.
		/// </summary>
		static Delegate cb_compile_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute of Compile; its Func type carries the bool
		/// argument and the bool result directly, with no handle conversion.
		/// </summary>
		static Delegate GetCompile_ZHandler ()
		{
			if (cb_compile_Z == null)
				cb_compile_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_Compile_Z);
			return cb_compile_Z;
		}

		/// <summary>
		/// Java-side entry for compile; the boolean result returns to Java as a plain value, so no
		/// reference handling is needed.
		/// </summary>
		static bool n_Compile_Z (IntPtr jnienv, IntPtr native__this, bool addFill)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Compile (addFill);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for compile, resolved once.
		/// </summary>
		static IntPtr id_compile_Z;
		/// <summary>
		/// Java compile(boolean) returning boolean, signature (Z)Z.
		/// </summary>
		[Register ("compile", "(Z)Z", "GetCompile_ZHandler")]
		public virtual unsafe bool Compile (bool addFill)
		{
			if (id_compile_Z == IntPtr.Zero)
				id_compile_Z = JNIEnv.GetMethodID (class_ref, "compile", "(Z)Z");
			// A single JValue slot holds addFill.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (addFill);
			// Exact type returns the virtual call's boolean; a subclass takes the nonvirtual path
			// on ThresholdClass.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_compile_Z, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compile", "(Z)Z"), __args);
		}

		/// <summary>
		/// Callback delegate cache for dispose.
		/// </summary>
		static Delegate cb_dispose;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute of Dispose.
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Java-side entry for dispose; it calls the protected Dispose on the wrapper rebuilt from
		/// the handle.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for dispose, cached on first use.
		/// </summary>
		static IntPtr id_dispose;
		/// <summary>
		/// Overrides a parameterless Dispose from the base type and maps it to Java dispose() with
		/// signature ()V.
		/// </summary>
		[Register ("dispose", "()V", "GetDisposeHandler")]
		protected override void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			// Same dispatch choice as the other void methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

		/// <summary>
		/// Callback delegate cache for get.
		/// </summary>
		static Delegate cb_get;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute of Get; the Func type returns the result handle.
		/// </summary>
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Java-side entry for get, returning the RenderBucket as a new local reference.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for get, cached after first lookup.
		/// </summary>
		static IntPtr id_get;
		/// <summary>
		/// Java get() returning RenderBucket; there are no arguments, so the call passes no JValue
		/// array.
		/// </summary>
		[Register ("get", "()Lorg/jalmerel/renderer/bucket/RenderBucket;", "GetGetHandler")]
		public virtual global::Org.Jalmerel.Renderer.Bucket.RenderBucket Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lorg/jalmerel/renderer/bucket/RenderBucket;");
			// TransferLocalRef on both branches gives the returned local reference to the wrapper
			// that GetObject produces.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBucket> (JNIEnv.CallObjectMethod  (Handle, id_get), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBucket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "()Lorg/jalmerel/renderer/bucket/RenderBucket;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate cache for getCircleBucket.
		/// </summary>
		static Delegate cb_getCircleBucket_I;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute of GetCircleBucket.
		/// </summary>
		static Delegate GetGetCircleBucket_IHandler ()
		{
			if (cb_getCircleBucket_I == null)
				cb_getCircleBucket_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetCircleBucket_I);
			return cb_getCircleBucket_I;
		}

		/// <summary>
		/// Java-side entry for getCircleBucket; level arrives as a plain int and is passed through
		/// unchanged.
		/// </summary>
		static IntPtr n_GetCircleBucket_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCircleBucket (level));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCircleBucket, resolved once.
		/// </summary>
		static IntPtr id_getCircleBucket_I;
		/// <summary>
		/// Java getCircleBucket(int) returning CircleBucket; unlike AddCircleBucket it takes no
		/// style.
		/// </summary>
		[Register ("getCircleBucket", "(I)Lorg/jalmerel/renderer/bucket/CircleBucket;", "GetGetCircleBucket_IHandler")]
		public virtual unsafe global::Org.Jalmerel.Renderer.Bucket.CircleBucket GetCircleBucket (int level)
		{
			if (id_getCircleBucket_I == IntPtr.Zero)
				id_getCircleBucket_I = JNIEnv.GetMethodID (class_ref, "getCircleBucket", "(I)Lorg/jalmerel/renderer/bucket/CircleBucket;");
			// One JValue slot for level; there is no object argument, so no GC.KeepAlive is needed
			// afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (level);
			// Virtual call for exact instances, nonvirtual on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.CircleBucket> (JNIEnv.CallObjectMethod  (Handle, id_getCircleBucket_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.CircleBucket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCircleBucket", "(I)Lorg/jalmerel/renderer/bucket/CircleBucket;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate cache for getHairLineBucket.
		/// </summary>
		static Delegate cb_getHairLineBucket_I;
		#pragma warning disable 0169
		static Delegate GetGetHairLineBucket_IHandler ()
		{
			if (cb_getHairLineBucket_I == null)
				cb_getHairLineBucket_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetHairLineBucket_I);
			return cb_getHairLineBucket_I;
		}

		/// <summary>
		/// Java-side entry for getHairLineBucket, returning the result as a new local reference.
		/// </summary>
		static IntPtr n_GetHairLineBucket_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetHairLineBucket (level));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getHairLineBucket, resolved once.
		/// </summary>
		static IntPtr id_getHairLineBucket_I;
		/// <summary>
		/// Java getHairLineBucket(int) returning HairLineBucket.
		/// </summary>
		[Register ("getHairLineBucket", "(I)Lorg/jalmerel/renderer/bucket/HairLineBucket;", "GetGetHairLineBucket_IHandler")]
		public virtual unsafe global::Org.Jalmerel.Renderer.Bucket.HairLineBucket GetHairLineBucket (int level)
		{
			if (id_getHairLineBucket_I == IntPtr.Zero)
				id_getHairLineBucket_I = JNIEnv.GetMethodID (class_ref, "getHairLineBucket", "(I)Lorg/jalmerel/renderer/bucket/HairLineBucket;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (level);
			// Same dispatch choice and ownership transfer of the result as GetCircleBucket.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.HairLineBucket> (JNIEnv.CallObjectMethod  (Handle, id_getHairLineBucket_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.HairLineBucket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHairLineBucket", "(I)Lorg/jalmerel/renderer/bucket/HairLineBucket;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate cache for getLineBucket.
		/// </summary>
		static Delegate cb_getLineBucket_I;
		#pragma warning disable 0169
		static Delegate GetGetLineBucket_IHandler ()
		{
			if (cb_getLineBucket_I == null)
				cb_getLineBucket_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetLineBucket_I);
			return cb_getLineBucket_I;
		}

		/// <summary>
		/// Java-side entry for getLineBucket, forwarding level to the virtual C# method.
		/// </summary>
		static IntPtr n_GetLineBucket_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLineBucket (level));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLineBucket, cached after first use.
		/// </summary>
		static IntPtr id_getLineBucket_I;
		/// <summary>
		/// Java getLineBucket(int) returning LineBucket.
		/// </summary>
		[Register ("getLineBucket", "(I)Lorg/jalmerel/renderer/bucket/LineBucket;", "GetGetLineBucket_IHandler")]
		public virtual unsafe global::Org.Jalmerel.Renderer.Bucket.LineBucket GetLineBucket (int level)
		{
			if (id_getLineBucket_I == IntPtr.Zero)
				id_getLineBucket_I = JNIEnv.GetMethodID (class_ref, "getLineBucket", "(I)Lorg/jalmerel/renderer/bucket/LineBucket;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (level);
			// Exact type uses the cached ID; a subclass looks up the ID on ThresholdClass for its
			// nonvirtual call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.LineBucket> (JNIEnv.CallObjectMethod  (Handle, id_getLineBucket_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.LineBucket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineBucket", "(I)Lorg/jalmerel/renderer/bucket/LineBucket;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate cache for getLineTexBucket; this type has no matching add method.
		/// </summary>
		static Delegate cb_getLineTexBucket_I;
		#pragma warning disable 0169
		static Delegate GetGetLineTexBucket_IHandler ()
		{
			if (cb_getLineTexBucket_I == null)
				cb_getLineTexBucket_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetLineTexBucket_I);
			return cb_getLineTexBucket_I;
		}

		/// <summary>
		/// Java-side entry for getLineTexBucket.
		/// </summary>
		static IntPtr n_GetLineTexBucket_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLineTexBucket (level));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLineTexBucket, resolved once.
		/// </summary>
		static IntPtr id_getLineTexBucket_I;
		/// <summary>
		/// Java getLineTexBucket(int) returning LineTexBucket.
		/// </summary>
		[Register ("getLineTexBucket", "(I)Lorg/jalmerel/renderer/bucket/LineTexBucket;", "GetGetLineTexBucket_IHandler")]
		public virtual unsafe global::Org.Jalmerel.Renderer.Bucket.LineTexBucket GetLineTexBucket (int level)
		{
			if (id_getLineTexBucket_I == IntPtr.Zero)
				id_getLineTexBucket_I = JNIEnv.GetMethodID (class_ref, "getLineTexBucket", "(I)Lorg/jalmerel/renderer/bucket/LineTexBucket;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (level);
			// Same virtual-versus-nonvirtual dispatch as the other get methods.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.LineTexBucket> (JNIEnv.CallObjectMethod  (Handle, id_getLineTexBucket_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.LineTexBucket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineTexBucket", "(I)Lorg/jalmerel/renderer/bucket/LineTexBucket;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate cache for getMeshBucket.
		/// </summary>
		static Delegate cb_getMeshBucket_I;
		#pragma warning disable 0169
		static Delegate GetGetMeshBucket_IHandler ()
		{
			if (cb_getMeshBucket_I == null)
				cb_getMeshBucket_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetMeshBucket_I);
			return cb_getMeshBucket_I;
		}

		/// <summary>
		/// Java-side entry for getMeshBucket, returning the MeshBucket as a new local reference.
		/// </summary>
		static IntPtr n_GetMeshBucket_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMeshBucket (level));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getMeshBucket, cached on first call.
		/// </summary>
		static IntPtr id_getMeshBucket_I;
		/// <summary>
		/// Java getMeshBucket(int) returning MeshBucket.
		/// </summary>
		[Register ("getMeshBucket", "(I)Lorg/jalmerel/renderer/bucket/MeshBucket;", "GetGetMeshBucket_IHandler")]
		public virtual unsafe global::Org.Jalmerel.Renderer.Bucket.MeshBucket GetMeshBucket (int level)
		{
			if (id_getMeshBucket_I == IntPtr.Zero)
				id_getMeshBucket_I = JNIEnv.GetMethodID (class_ref, "getMeshBucket", "(I)Lorg/jalmerel/renderer/bucket/MeshBucket;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (level);
			// Dispatch choice as for the other get methods; the result's local reference goes to
			// the returned wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.MeshBucket> (JNIEnv.CallObjectMethod  (Handle, id_getMeshBucket_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.MeshBucket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMeshBucket", "(I)Lorg/jalmerel/renderer/bucket/MeshBucket;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate cache for getPolygonBucket.
		/// </summary>
		static Delegate cb_getPolygonBucket_I;
		#pragma warning disable 0169
		static Delegate GetGetPolygonBucket_IHandler ()
		{
			if (cb_getPolygonBucket_I == null)
				cb_getPolygonBucket_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPolygonBucket_I);
			return cb_getPolygonBucket_I;
		}

		/// <summary>
		/// Java-side entry for getPolygonBucket.
		/// </summary>
		static IntPtr n_GetPolygonBucket_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPolygonBucket (level));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPolygonBucket, resolved once.
		/// </summary>
		static IntPtr id_getPolygonBucket_I;
		/// <summary>
		/// Java getPolygonBucket(int) returning PolygonBucket.
		/// </summary>
		[Register ("getPolygonBucket", "(I)Lorg/jalmerel/renderer/bucket/PolygonBucket;", "GetGetPolygonBucket_IHandler")]
		public virtual unsafe global::Org.Jalmerel.Renderer.Bucket.PolygonBucket GetPolygonBucket (int level)
		{
			if (id_getPolygonBucket_I == IntPtr.Zero)
				id_getPolygonBucket_I = JNIEnv.GetMethodID (class_ref, "getPolygonBucket", "(I)Lorg/jalmerel/renderer/bucket/PolygonBucket;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (level);
			// Virtual call for exact instances, nonvirtual call on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.PolygonBucket> (JNIEnv.CallObjectMethod  (Handle, id_getPolygonBucket_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.PolygonBucket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPolygonBucket", "(I)Lorg/jalmerel/renderer/bucket/PolygonBucket;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static method ID for initRenderer, cached after the first call.
		/// </summary>
		static IntPtr id_initRenderer;
		/// <summary>
		/// Registered with an empty handler name and declared static, so there is no callback and
		/// no override to dispatch to.
		/// </summary>
		[Register ("initRenderer", "()V", "")]
		public static void InitRenderer ()
		{
			// Uses GetStaticMethodID because initRenderer is static on the Java side; an instance
			// lookup would not find it.
			if (id_initRenderer == IntPtr.Zero)
				id_initRenderer = JNIEnv.GetStaticMethodID (class_ref, "initRenderer", "()V");
			// Called on class_ref with no object, so it works without any RenderBuckets instance.
			JNIEnv.CallStaticVoidMethod (class_ref, id_initRenderer);
		}

		/// <summary>
		/// Callback delegate cache for prepare.
		/// </summary>
		static Delegate cb_prepare;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute of Prepare.
		/// </summary>
		static Delegate GetPrepareHandler ()
		{
			if (cb_prepare == null)
				cb_prepare = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Prepare);
			return cb_prepare;
		}

		/// <summary>
		/// Java-side entry for prepare, calling the virtual Prepare so a C# override runs.
		/// </summary>
		static void n_Prepare (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Prepare ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for prepare, cached on first use.
		/// </summary>
		static IntPtr id_prepare;
		/// <summary>
		/// Java prepare() with signature ()V.
		/// </summary>
		[Register ("prepare", "()V", "GetPrepareHandler")]
		public virtual void Prepare ()
		{
			if (id_prepare == IntPtr.Zero)
				id_prepare = JNIEnv.GetMethodID (class_ref, "prepare", "()V");
			// Same dispatch choice as the other void methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_prepare);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepare", "()V"));
		}

		/// <summary>
		/// Callback delegate cache for set, which takes a single RenderBucket.
		/// </summary>
		static Delegate cb_set_Lorg_jalmerel_renderer_bucket_RenderBucket_;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute of Set; the Action type takes JNIEnv, this and
		/// the bucket handle.
		/// </summary>
		static Delegate GetSet_Lorg_jalmerel_renderer_bucket_RenderBucket_Handler ()
		{
			if (cb_set_Lorg_jalmerel_renderer_bucket_RenderBucket_ == null)
				cb_set_Lorg_jalmerel_renderer_bucket_RenderBucket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_Lorg_jalmerel_renderer_bucket_RenderBucket_);
			return cb_set_Lorg_jalmerel_renderer_bucket_RenderBucket_;
		}

		/// <summary>
		/// Java-side entry for set; the bucket handle belongs to the caller, so it is wrapped
		/// without ownership.
		/// </summary>
		static void n_Set_Lorg_jalmerel_renderer_bucket_RenderBucket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buckets)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameter is a single RenderBucket even though it is named buckets.
			global::Org.Jalmerel.Renderer.Bucket.RenderBucket buckets = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBucket> (native_buckets, JniHandleOwnership.DoNotTransfer);
			__this.Set (buckets);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for set, resolved once.
		/// </summary>
		static IntPtr id_set_Lorg_jalmerel_renderer_bucket_RenderBucket_;
		/// <summary>
		/// Java set(RenderBucket) with no result.
		/// </summary>
		[Register ("set", "(Lorg/jalmerel/renderer/bucket/RenderBucket;)V", "GetSet_Lorg_jalmerel_renderer_bucket_RenderBucket_Handler")]
		public virtual unsafe void Set (global::Org.Jalmerel.Renderer.Bucket.RenderBucket buckets)
		{
			if (id_set_Lorg_jalmerel_renderer_bucket_RenderBucket_ == IntPtr.Zero)
				id_set_Lorg_jalmerel_renderer_bucket_RenderBucket_ = JNIEnv.GetMethodID (class_ref, "set", "(Lorg/jalmerel/renderer/bucket/RenderBucket;)V");
			// One JValue slot for the bucket handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (buckets);
			// Exact type calls virtually; a subclass calls the Java implementation nonvirtually on
			// ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_set_Lorg_jalmerel_renderer_bucket_RenderBucket_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lorg/jalmerel/renderer/bucket/RenderBucket;)V"), __args);
			// Keeps the RenderBucket wrapper alive until Java has used its handle.
			GC.KeepAlive (buckets);
		}

		/// <summary>
		/// Callback delegate cache for setFrom, which takes another RenderBuckets.
		/// </summary>
		static Delegate cb_setFrom_Lorg_jalmerel_renderer_bucket_RenderBuckets_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute of SetFrom.
		/// </summary>
		static Delegate GetSetFrom_Lorg_jalmerel_renderer_bucket_RenderBuckets_Handler ()
		{
			if (cb_setFrom_Lorg_jalmerel_renderer_bucket_RenderBuckets_ == null)
				cb_setFrom_Lorg_jalmerel_renderer_bucket_RenderBuckets_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFrom_Lorg_jalmerel_renderer_bucket_RenderBuckets_);
			return cb_setFrom_Lorg_jalmerel_renderer_bucket_RenderBuckets_;
		}

		/// <summary>
		/// Java-side entry for setFrom, wrapping both this and the source object without taking
		/// ownership.
		/// </summary>
		static void n_SetFrom_Lorg_jalmerel_renderer_bucket_RenderBuckets_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buckets)
		{
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The source arrives as a RenderBuckets, the same type as this, not as a single
			// RenderBucket as in Set.
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets buckets = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (native_buckets, JniHandleOwnership.DoNotTransfer);
			__this.SetFrom (buckets);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for setFrom, cached after first lookup.
		/// </summary>
		static IntPtr id_setFrom_Lorg_jalmerel_renderer_bucket_RenderBuckets_;
		/// <summary>
		/// Java setFrom(RenderBuckets) with no result.
		/// </summary>
		[Register ("setFrom", "(Lorg/jalmerel/renderer/bucket/RenderBuckets;)V", "GetSetFrom_Lorg_jalmerel_renderer_bucket_RenderBuckets_Handler")]
		public virtual unsafe void SetFrom (global::Org.Jalmerel.Renderer.Bucket.RenderBuckets buckets)
		{
			if (id_setFrom_Lorg_jalmerel_renderer_bucket_RenderBuckets_ == IntPtr.Zero)
				id_setFrom_Lorg_jalmerel_renderer_bucket_RenderBuckets_ = JNIEnv.GetMethodID (class_ref, "setFrom", "(Lorg/jalmerel/renderer/bucket/RenderBuckets;)V");
			// One JValue slot holds the handle of the source RenderBuckets.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (buckets);
			// Same virtual-versus-nonvirtual choice as every other instance method here.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setFrom_Lorg_jalmerel_renderer_bucket_RenderBuckets_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFrom", "(Lorg/jalmerel/renderer/bucket/RenderBuckets;)V"), __args);
			// Keeps the source wrapper alive until the Java call returns, since only its handle
			// was passed.
			GC.KeepAlive (buckets);
		}
	}
}
