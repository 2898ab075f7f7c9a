/*
 * Exposes a Java renderer class to C# through JNI. Each property reads or writes a Java field on
 * the wrapped object, and each method forwards to the Java method of the same name. Class, field
 * and method IDs are looked up on first use and kept in static fields, so all instances share them
 * after that. Calls run both ways: the Register attributes name a handler whose delegate lets Java
 * invoke an n_ method, which wraps the raw handles and calls the managed virtual; the managed
 * virtual in turn calls back into Java. Render and Update override the base renderer, while
 * Compile and the SetMatrix overloads are protected virtuals open to subclasses.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer
{
	[global::Android.Runtime.Register ("org/jalmerel/renderer/BucketRenderer", DoNotGenerateAcw=true)]
	public partial class BucketRenderer : global::Org.Jalmerel.Renderer.LayerRenderer
	{
		/// <summary>
		/// Zero until Buckets is first touched, then holds the JNI field ID. It is static because a
		/// field ID belongs to the Java class, not to one object.
		/// </summary>
		static IntPtr buckets_jfieldId;
		[Register ("buckets")]
		public unsafe global::Org.Jalmerel.Renderer.Bucket.RenderBuckets Buckets {
			// Resolves the field ID if needed, reads the object field and wraps it.
			// TransferLocalRef hands the local reference returned by GetObjectField to the
			// wrapper, so it is released rather than left in the local table. A Java null field
			// comes back as a null C# value.
			get {
				if (buckets_jfieldId == IntPtr.Zero)
					buckets_jfieldId = JNIEnv.GetFieldID (class_ref, "buckets", "Lorg/jalmerel/renderer/bucket/RenderBuckets;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (JNIEnv.GetObjectField (Handle, buckets_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (buckets_jfieldId == IntPtr.Zero)
					buckets_jfieldId = JNIEnv.GetFieldID (class_ref, "buckets", "Lorg/jalmerel/renderer/bucket/RenderBuckets;");
				// ToLocalJniHandle makes a temporary local reference for the value. The finally
				// deletes it even if SetField throws; the Java field holds its own reference, and
				// leftover local refs would fill the thread's limited local table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, buckets_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the class-level logger, looked up with GetStaticFieldID against class_ref
		/// because the field is static and no instance Handle is involved.
		/// </summary>
		static IntPtr log_jfieldId;
		[Register ("log")]
		public static unsafe global::Org.Slf4j.ILogger Log {
			// Only a getter is exposed, so C# can fetch the logger Java holds but cannot replace
			// it.
			get {
				if (log_jfieldId == IntPtr.Zero)
					log_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "log", "Lorg/slf4j/Logger;");
				return global::Java.Lang.Object.GetObject<global::Org.Slf4j.ILogger> (JNIEnv.GetStaticObjectField (class_ref, log_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr mFlipOnDateLine_jfieldId;
		[Register ("mFlipOnDateLine")]
		protected unsafe bool MFlipOnDateLine {
			// The field signature "Z" is the JNI code for boolean. The primitive GetBooleanField
			// and SetField overloads are used, and no reference needs wrapping or freeing.
			get {
				if (mFlipOnDateLine_jfieldId == IntPtr.Zero)
					mFlipOnDateLine_jfieldId = JNIEnv.GetFieldID (class_ref, "mFlipOnDateLine", "Z");
				return JNIEnv.GetBooleanField (Handle, mFlipOnDateLine_jfieldId);
			}
			set {
				if (mFlipOnDateLine_jfieldId == IntPtr.Zero)
					mFlipOnDateLine_jfieldId = JNIEnv.GetFieldID (class_ref, "mFlipOnDateLine", "Z");
				JNIEnv.SetField (Handle, mFlipOnDateLine_jfieldId, value);
			}
		}

		static IntPtr mInititialzed_jfieldId;
		[Register ("mInititialzed")]
		protected unsafe bool MInititialzed {
			// Same primitive boolean pattern with its own cached ID. The name string must match
			// the Java field character for character, or GetFieldID fails.
			get {
				if (mInititialzed_jfieldId == IntPtr.Zero)
					mInititialzed_jfieldId = JNIEnv.GetFieldID (class_ref, "mInititialzed", "Z");
				return JNIEnv.GetBooleanField (Handle, mInititialzed_jfieldId);
			}
			set {
				if (mInititialzed_jfieldId == IntPtr.Zero)
					mInititialzed_jfieldId = JNIEnv.GetFieldID (class_ref, "mInititialzed", "Z");
				JNIEnv.SetField (Handle, mInititialzed_jfieldId, value);
			}
		}

		static IntPtr mMapPosition_jfieldId;
		[Register ("mMapPosition")]
		protected unsafe global::Org.Jalmerel.Core.MapPosition MMapPosition {
			// Object-typed like Buckets: the getter takes ownership of the returned local
			// reference, and the setter frees its temporary handle in finally.
			get {
				if (mMapPosition_jfieldId == IntPtr.Zero)
					mMapPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "mMapPosition", "Lorg/jalmerel/core/MapPosition;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (JNIEnv.GetObjectField (Handle, mMapPosition_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mMapPosition_jfieldId == IntPtr.Zero)
					mMapPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "mMapPosition", "Lorg/jalmerel/core/MapPosition;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mMapPosition_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the Java class reference. FindClass receives it by ref so the first lookup is
		/// stored and reused on later calls.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides the base class_ref, so every ID lookup here resolves against
		/// BucketRenderer's Java class and not LayerRenderer's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/BucketRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the line between this wrapper and managed
		/// subclasses. Each forwarding method compares GetType() with ThresholdType to choose
		/// virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BucketRenderer); }
		}

		/// <summary>
		/// Wraps an existing Java object handle. transfer says whether this wrapper takes over that
		/// reference, which is the case when GetObject surfaces a Java instance to C#.
		/// </summary>
		protected BucketRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// ID of the no-argument Java constructor, cached and used only on the direct
		/// BucketRenderer path below.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='BucketRenderer']/constructor[@name='BucketRenderer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BucketRenderer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, which leaves Handle empty. A non-zero Handle here
			// therefore means a peer is already attached, and a second Java instance must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own matching type, so that Java
				// calls can reach its overrides. Creation therefore goes by the C# type and
				// signature instead of by BucketRenderer's constructor ID.
				if (GetType () != typeof (BucketRenderer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into two steps. The new handle is attached to this wrapper
					// first, and FinishCreateInstance then runs the Java constructor on it.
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
		/// Delegate for Java-to-C# calls of compile. It is created once on demand and kept in a
		/// static field so it stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_compile;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Compile, and returns the same delegate on every call.
		/// </summary>
		static Delegate GetCompileHandler ()
		{
			if (cb_compile == null)
				cb_compile = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Compile);
			return cb_compile;
		}

		/// <summary>
		/// Runs when Java calls compile. DoNotTransfer is used because the incoming reference
		/// belongs to the JNI call frame; the virtual Compile then runs any managed override.
		/// </summary>
		static void n_Compile (IntPtr jnienv, IntPtr native__this)
		{
			BucketRenderer __this = global::Java.Lang.Object.GetObject<BucketRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Compile ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID used only on the virtual path. The nonvirtual path looks its ID up on
		/// ThresholdClass on every call.
		/// </summary>
		static IntPtr id_compile;
		[Register ("compile", "()V", "GetCompileHandler")]
		protected virtual unsafe void Compile ()
		{
			if (id_compile == IntPtr.Zero)
				id_compile = JNIEnv.GetMethodID (class_ref, "compile", "()V");
			// For an exact BucketRenderer, a normal virtual Java call is fine. For a managed
			// subclass it would dispatch to the subclass's Java override, which re-enters the
			// managed override through n_Compile, so base.Compile() would loop. The nonvirtual
			// call runs BucketRenderer's own Java body instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_compile);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compile", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls of render, built once in the same way as cb_compile.
		/// </summary>
		static Delegate cb_render_Lorg_jalmerel_renderer_GLViewport_;
#pragma warning disable 0169
		static Delegate GetRender_Lorg_jalmerel_renderer_GLViewport_Handler ()
		{
			if (cb_render_Lorg_jalmerel_renderer_GLViewport_ == null)
				cb_render_Lorg_jalmerel_renderer_GLViewport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Render_Lorg_jalmerel_renderer_GLViewport_);
			return cb_render_Lorg_jalmerel_renderer_GLViewport_;
		}

		/// <summary>
		/// The renderer and the viewport both arrive as borrowed references, so each is wrapped
		/// with DoNotTransfer. A null viewport handle gives a null v.
		/// </summary>
		static void n_Render_Lorg_jalmerel_renderer_GLViewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			BucketRenderer __this = global::Java.Lang.Object.GetObject<BucketRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Render (v);
		}
#pragma warning restore 0169

		static IntPtr id_render_Lorg_jalmerel_renderer_GLViewport_;
		[Register ("render", "(Lorg/jalmerel/renderer/GLViewport;)V", "GetRender_Lorg_jalmerel_renderer_GLViewport_Handler")]
		public override unsafe void Render (global::Org.Jalmerel.Renderer.GLViewport v)
		{
			if (id_render_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
				id_render_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (class_ref, "render", "(Lorg/jalmerel/renderer/GLViewport;)V");
			// The argument is packed into a stack-allocated JValue array that lives until this
			// method returns, which covers the synchronous JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (v);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_render_Lorg_jalmerel_renderer_GLViewport_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "render", "(Lorg/jalmerel/renderer/GLViewport;)V"), __args);
			// Keeps the viewport wrapper from being collected before the Java call ends, because
			// only its raw handle sits in __args and the GC cannot see that use.
			GC.KeepAlive (v);
		}

		/// <summary>
		/// The four SetMatrix overloads each map to a distinct Java signature, so each has its own
		/// delegate, handler, n_ method and cached ID. A wrong signature string would bind to
		/// another Java overload or fail the lookup.
		/// </summary>
		static Delegate cb_setMatrix_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLViewport_ZF;
#pragma warning disable 0169
		static Delegate GetSetMatrix_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLViewport_ZFHandler ()
		{
			if (cb_setMatrix_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLViewport_ZF == null)
				cb_setMatrix_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLViewport_ZF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, float>) n_SetMatrix_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLViewport_ZF);
			return cb_setMatrix_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLViewport_ZF;
		}

		/// <summary>
		/// JNI passes project and coordScale as plain bool and float, so only the two object
		/// arguments need wrapping.
		/// </summary>
		static void n_SetMatrix_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLViewport_ZF (IntPtr jnienv, IntPtr native__this, IntPtr native_mvp, IntPtr native_v, bool project, float coordScale)
		{
			BucketRenderer __this = global::Java.Lang.Object.GetObject<BucketRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLMatrix mvp = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (native_mvp, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.SetMatrix (mvp, v, project, coordScale);
		}
#pragma warning restore 0169

		static IntPtr id_setMatrix_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLViewport_ZF;
		[Register ("setMatrix", "(Lorg/jalmerel/renderer/GLMatrix;Lorg/jalmerel/renderer/GLViewport;ZF)V", "GetSetMatrix_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLViewport_ZFHandler")]
		protected virtual unsafe void SetMatrix (global::Org.Jalmerel.Renderer.GLMatrix mvp, global::Org.Jalmerel.Renderer.GLViewport v, bool project, float coordScale)
		{
			if (id_setMatrix_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLViewport_ZF == IntPtr.Zero)
				id_setMatrix_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLViewport_ZF = JNIEnv.GetMethodID (class_ref, "setMatrix", "(Lorg/jalmerel/renderer/GLMatrix;Lorg/jalmerel/renderer/GLViewport;ZF)V");
			// Slot order must follow the Java signature (GLMatrix, GLViewport, boolean, float),
			// for example mvp in slot 0 and coordScale in slot 3.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (mvp);
			__args [1] = new JValue (v);
			__args [2] = new JValue (project);
			__args [3] = new JValue (coordScale);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMatrix_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLViewport_ZF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMatrix", "(Lorg/jalmerel/renderer/GLMatrix;Lorg/jalmerel/renderer/GLViewport;ZF)V"), __args);
			// Both object arguments are kept alive past the call; the primitive ones need no such
			// care.
			GC.KeepAlive (mvp);
			GC.KeepAlive (v);
		}

		static Delegate cb_setMatrix_Lorg_jalmerel_renderer_GLViewport_;
#pragma warning disable 0169
		static Delegate GetSetMatrix_Lorg_jalmerel_renderer_GLViewport_Handler ()
		{
			if (cb_setMatrix_Lorg_jalmerel_renderer_GLViewport_ == null)
				cb_setMatrix_Lorg_jalmerel_renderer_GLViewport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMatrix_Lorg_jalmerel_renderer_GLViewport_);
			return cb_setMatrix_Lorg_jalmerel_renderer_GLViewport_;
		}

		/// <summary>
		/// Entry point for the one-argument overload. Like the others it resolves handles and calls
		/// the matching managed SetMatrix.
		/// </summary>
		static void n_SetMatrix_Lorg_jalmerel_renderer_GLViewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			BucketRenderer __this = global::Java.Lang.Object.GetObject<BucketRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.SetMatrix (v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the "(Lorg/jalmerel/renderer/GLViewport;)V" overload only; the other
		/// overloads never share it.
		/// </summary>
		static IntPtr id_setMatrix_Lorg_jalmerel_renderer_GLViewport_;
		[Register ("setMatrix", "(Lorg/jalmerel/renderer/GLViewport;)V", "GetSetMatrix_Lorg_jalmerel_renderer_GLViewport_Handler")]
		protected virtual unsafe void SetMatrix (global::Org.Jalmerel.Renderer.GLViewport v)
		{
			if (id_setMatrix_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
				id_setMatrix_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (class_ref, "setMatrix", "(Lorg/jalmerel/renderer/GLViewport;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (v);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMatrix_Lorg_jalmerel_renderer_GLViewport_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMatrix", "(Lorg/jalmerel/renderer/GLViewport;)V"), __args);
			GC.KeepAlive (v);
		}

		static Delegate cb_setMatrix_Lorg_jalmerel_renderer_GLViewport_Z;
#pragma warning disable 0169
		static Delegate GetSetMatrix_Lorg_jalmerel_renderer_GLViewport_ZHandler ()
		{
			if (cb_setMatrix_Lorg_jalmerel_renderer_GLViewport_Z == null)
				cb_setMatrix_Lorg_jalmerel_renderer_GLViewport_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetMatrix_Lorg_jalmerel_renderer_GLViewport_Z);
			return cb_setMatrix_Lorg_jalmerel_renderer_GLViewport_Z;
		}

		static void n_SetMatrix_Lorg_jalmerel_renderer_GLViewport_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_v, bool project)
		{
			BucketRenderer __this = global::Java.Lang.Object.GetObject<BucketRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.SetMatrix (v, project);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the viewport-plus-boolean overload; "Z" in the signature takes the project
		/// flag.
		/// </summary>
		static IntPtr id_setMatrix_Lorg_jalmerel_renderer_GLViewport_Z;
		[Register ("setMatrix", "(Lorg/jalmerel/renderer/GLViewport;Z)V", "GetSetMatrix_Lorg_jalmerel_renderer_GLViewport_ZHandler")]
		protected virtual unsafe void SetMatrix (global::Org.Jalmerel.Renderer.GLViewport v, bool project)
		{
			if (id_setMatrix_Lorg_jalmerel_renderer_GLViewport_Z == IntPtr.Zero)
				id_setMatrix_Lorg_jalmerel_renderer_GLViewport_Z = JNIEnv.GetMethodID (class_ref, "setMatrix", "(Lorg/jalmerel/renderer/GLViewport;Z)V");
			// Two slots: the viewport first and the boolean second, matching the Java parameter
			// order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (v);
			__args [1] = new JValue (project);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMatrix_Lorg_jalmerel_renderer_GLViewport_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMatrix", "(Lorg/jalmerel/renderer/GLViewport;Z)V"), __args);
			GC.KeepAlive (v);
		}

		static Delegate cb_setMatrix_Lorg_jalmerel_renderer_GLViewport_ZF;
#pragma warning disable 0169
		static Delegate GetSetMatrix_Lorg_jalmerel_renderer_GLViewport_ZFHandler ()
		{
			if (cb_setMatrix_Lorg_jalmerel_renderer_GLViewport_ZF == null)
				cb_setMatrix_Lorg_jalmerel_renderer_GLViewport_ZF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, float>) n_SetMatrix_Lorg_jalmerel_renderer_GLViewport_ZF);
			return cb_setMatrix_Lorg_jalmerel_renderer_GLViewport_ZF;
		}

		static void n_SetMatrix_Lorg_jalmerel_renderer_GLViewport_ZF (IntPtr jnienv, IntPtr native__this, IntPtr native_v, bool project, float coordScale)
		{
			BucketRenderer __this = global::Java.Lang.Object.GetObject<BucketRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.SetMatrix (v, project, coordScale);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the viewport, boolean and float overload, the same argument list as the
		/// four-argument form minus the matrix.
		/// </summary>
		static IntPtr id_setMatrix_Lorg_jalmerel_renderer_GLViewport_ZF;
		[Register ("setMatrix", "(Lorg/jalmerel/renderer/GLViewport;ZF)V", "GetSetMatrix_Lorg_jalmerel_renderer_GLViewport_ZFHandler")]
		protected virtual unsafe void SetMatrix (global::Org.Jalmerel.Renderer.GLViewport v, bool project, float coordScale)
		{
			if (id_setMatrix_Lorg_jalmerel_renderer_GLViewport_ZF == IntPtr.Zero)
				id_setMatrix_Lorg_jalmerel_renderer_GLViewport_ZF = JNIEnv.GetMethodID (class_ref, "setMatrix", "(Lorg/jalmerel/renderer/GLViewport;ZF)V");
			// Three slots in signature order: v, then project, then coordScale.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (v);
			__args [1] = new JValue (project);
			__args [2] = new JValue (coordScale);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMatrix_Lorg_jalmerel_renderer_GLViewport_ZF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMatrix", "(Lorg/jalmerel/renderer/GLViewport;ZF)V"), __args);
			GC.KeepAlive (v);
		}

		/// <summary>
		/// Update follows the same two-way pattern as Render. n_Update wraps the handles and calls
		/// the override, and Update forwards to Java with virtual or nonvirtual dispatch.
		/// </summary>
		static Delegate cb_update_Lorg_jalmerel_renderer_GLViewport_;
#pragma warning disable 0169
		static Delegate GetUpdate_Lorg_jalmerel_renderer_GLViewport_Handler ()
		{
			if (cb_update_Lorg_jalmerel_renderer_GLViewport_ == null)
				cb_update_Lorg_jalmerel_renderer_GLViewport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lorg_jalmerel_renderer_GLViewport_);
			return cb_update_Lorg_jalmerel_renderer_GLViewport_;
		}

		static void n_Update_Lorg_jalmerel_renderer_GLViewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			BucketRenderer __this = global::Java.Lang.Object.GetObject<BucketRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Update (v);
		}
#pragma warning restore 0169

		static IntPtr id_update_Lorg_jalmerel_renderer_GLViewport_;
		[Register ("update", "(Lorg/jalmerel/renderer/GLViewport;)V", "GetUpdate_Lorg_jalmerel_renderer_GLViewport_Handler")]
		public override unsafe void Update (global::Org.Jalmerel.Renderer.GLViewport v)
		{
			if (id_update_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
				id_update_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (class_ref, "update", "(Lorg/jalmerel/renderer/GLViewport;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (v);
			// Same dispatch choice as Render: the nonvirtual call keeps a managed override's base
			// call from re-entering itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_update_Lorg_jalmerel_renderer_GLViewport_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lorg/jalmerel/renderer/GLViewport;)V"), __args);
			GC.KeepAlive (v);
		}

	}
}
