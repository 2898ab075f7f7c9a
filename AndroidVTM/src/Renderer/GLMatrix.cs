/*
 * Wraps the Java class org/jalmerel/renderer/GLMatrix so that managed code can call its methods
 * through JNI, and so that Java calls can reach managed subclasses that override them. Each
 * instance method caches a JNI method ID, packs its arguments into a stack-allocated JValue block,
 * and calls either virtually or non-virtually depending on whether the object is exactly GLMatrix.
 * Each overridable method is paired with a lazily built delegate and a static n_ callback; that
 * callback finds the managed wrapper and calls the virtual method. Float arrays are copied into
 * fresh Java arrays before a call and copied back afterwards, so changes made on either side reach
 * the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jalmerel.Renderer {
	/// <summary>
	/// Binds this managed type to the existing Java class of that name. DoNotGenerateAcw=true means
	/// no separate Java wrapper class is created for this type.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/renderer/GLMatrix", DoNotGenerateAcw=true)]
	public class GLMatrix : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class reference. It stays zero until class_ref first runs FindClass,
		/// which fills it through the ref argument. The `new` modifier hides the base class field
		/// of the same name, so GLMatrix keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup below starts from this class reference, so the first call to any
		/// member triggers the FindClass lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/GLMatrix", ref java_class_handle);
			}
		}
		/// <summary>
		/// Names the Java class whose implementations the non-virtual calls target when the runtime
		/// type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		/// <summary>
		/// Every instance call compares GetType() to this value. Only an object whose runtime type
		/// is exactly GLMatrix takes the plain virtual-call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GLMatrix); }
		}
		/// <summary>
		/// Wraps an existing Java object reference instead of creating a new one. The transfer
		/// argument tells the base class whether this wrapper takes ownership of that reference or
		/// leaves it with the caller.
		/// </summary>
		protected GLMatrix (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor. It is zero until the first
		/// exact-GLMatrix construction looks it up.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public GLMatrix () : 
				base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so no
			// second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is built from the subclass's own type,
				// found through GetType(). Java-side virtual calls on it can then dispatch to the
				// subclass's overrides instead of to plain GLMatrix.
				if (GetType () != typeof (GLMatrix)) {
					// StartCreateInstance allocates the object, and TransferLocalRef lets
					// SetHandle take over the local reference it returns. The handle is set before
					// FinishCreateInstance runs the "()V" constructor, so the wrapper is already
					// bound while that constructor executes.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The exact-GLMatrix path uses the cached constructor ID on class_ref, looking it
				// up only on the first construction.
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
		/// Holds the callback delegate for addDepthOffset. It is created on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_addDepthOffset_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute below names this method as the source of the Java-to-managed
		/// callback. Repeated requests return the same delegate instance, built around
		/// n_AddDepthOffset_I.
		/// </summary>
		static Delegate GetAddDepthOffset_IHandler ()
		{
			if (cb_addDepthOffset_I == null)
				cb_addDepthOffset_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddDepthOffset_I);
			return cb_addDepthOffset_I;
		}

		/// <summary>
		/// Entry point when Java calls addDepthOffset. The Java this-reference is resolved to its
		/// managed wrapper with DoNotTransfer, so the callback does not take ownership of the
		/// caller's reference. The virtual call then reaches any managed override.
		/// </summary>
		static void n_AddDepthOffset_I (IntPtr jnienv, IntPtr native__this, int delta)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddDepthOffset (delta);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for addDepthOffset(int). Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_addDepthOffset_I;
		[global::Android.Runtime.Register ("addDepthOffset", "(I)V", "GetAddDepthOffset_IHandler")]
		public virtual unsafe void AddDepthOffset (int delta)
		{
			// The lookup happens once, against class_ref. Later calls reuse the stored ID.
			if (id_addDepthOffset_I == IntPtr.Zero)
				id_addDepthOffset_I = JNIEnv.GetMethodID (class_ref, "addDepthOffset", "(I)V");
			try {
				// A single JValue carries delta. Allocating it on the stack avoids a heap
				// allocation on every call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (delta);

				// When the type is exactly GLMatrix, a virtual call uses the cached ID. For a
				// subclass, the call is non-virtual on ThresholdClass, so it runs GLMatrix's own
				// Java code; a managed override that calls base.AddDepthOffset therefore does not
				// loop back into itself through Java dispatch. The ID used in that branch is
				// looked up again on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addDepthOffset_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addDepthOffset", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for copy, built on first request by the handler below.
		/// </summary>
		static Delegate cb_copy_Lorg_jalmerel_renderer_GLMatrix_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same delegate on every call after the first. It wraps
		/// n_Copy_Lorg_jalmerel_renderer_GLMatrix_, which Java invokes for copy.
		/// </summary>
		static Delegate GetCopy_Lorg_jalmerel_renderer_GLMatrix_Handler ()
		{
			if (cb_copy_Lorg_jalmerel_renderer_GLMatrix_ == null)
				cb_copy_Lorg_jalmerel_renderer_GLMatrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Copy_Lorg_jalmerel_renderer_GLMatrix_);
			return cb_copy_Lorg_jalmerel_renderer_GLMatrix_;
		}

		/// <summary>
		/// Both the receiver and the argument arrive as Java references, and each is resolved to
		/// its managed wrapper before the managed Copy runs. Neither reference is owned by this
		/// callback.
		/// </summary>
		static void n_Copy_Lorg_jalmerel_renderer_GLMatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mat)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLMatrix mat = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (native_mat, JniHandleOwnership.DoNotTransfer);
			__this.Copy (mat);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for copy, with the descriptor taking one GLMatrix argument.
		/// </summary>
		static IntPtr id_copy_Lorg_jalmerel_renderer_GLMatrix_;
		[global::Android.Runtime.Register ("copy", "(Lorg/jalmerel/renderer/GLMatrix;)V", "GetCopy_Lorg_jalmerel_renderer_GLMatrix_Handler")]
		public virtual unsafe void Copy (global::Org.Jalmerel.Renderer.GLMatrix mat)
		{
			if (id_copy_Lorg_jalmerel_renderer_GLMatrix_ == IntPtr.Zero)
				id_copy_Lorg_jalmerel_renderer_GLMatrix_ = JNIEnv.GetMethodID (class_ref, "copy", "(Lorg/jalmerel/renderer/GLMatrix;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Wrapping mat in a JValue passes the Java handle of its wrapper, not a copy of
				// its values.
				__args [0] = new JValue (mat);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_copy_Lorg_jalmerel_renderer_GLMatrix_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copy", "(Lorg/jalmerel/renderer/GLMatrix;)V"), __args);
			} finally {
				// Keeps mat reachable until the Java call has returned, so its Java object is not
				// released while Java is still using the handle.
				GC.KeepAlive (mat);
			}
		}

		/// <summary>
		/// Callback delegate for finalize, created on first request.
		/// </summary>
		static Delegate cb_finalize;
#pragma warning disable 0169
		static Delegate GetFinalizeHandler ()
		{
			if (cb_finalize == null)
				cb_finalize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Finalize);
			return cb_finalize;
		}

		/// <summary>
		/// Java-to-managed entry for finalize. It resolves the receiver and dispatches to the
		/// virtual managed Finalize.
		/// </summary>
		static void n_Finalize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finalize ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the no-argument Java finalize.
		/// </summary>
		static IntPtr id_finalize;
		[global::Android.Runtime.Register ("finalize", "()V", "GetFinalizeHandler")]
		public virtual unsafe void Finalize ()
		{
			if (id_finalize == IntPtr.Zero)
				id_finalize = JNIEnv.GetMethodID (class_ref, "finalize", "()V");
			try {

				// With no arguments, nothing is packed. The call still follows the same
				// virtual/non-virtual split on the runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_finalize);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finalize", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the static frustumM. The empty third Register argument means no callback
		/// exists, so a subclass cannot override this call from Java.
		/// </summary>
		static IntPtr id_frustumM_arrayFIFFFFFF;
		[global::Android.Runtime.Register ("frustumM", "([FIFFFFFF)V", "")]
		public static unsafe void FrustumM (float[] m, int offset, float left, float right, float bottom, float top, float near, float far)
		{
			if (id_frustumM_arrayFIFFFFFF == IntPtr.Zero)
				id_frustumM_arrayFIFFFFFF = JNIEnv.GetStaticMethodID (class_ref, "frustumM", "([FIFFFFFF)V");
			// Copies the whole managed array into a new Java array. The Java side reads and writes
			// this copy, not m itself.
			IntPtr native_m = JNIEnv.NewArray (m);
			try {
				// Eight JValues in the order of the Java descriptor ([FIFFFFFF): the array, the
				// int offset, then the six floats.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (native_m);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (left);
				__args [3] = new JValue (right);
				__args [4] = new JValue (bottom);
				__args [5] = new JValue (top);
				__args [6] = new JValue (near);
				__args [7] = new JValue (far);
				// A static method is called on class_ref directly, with no threshold check,
				// because there is no instance to dispatch on.
				JNIEnv.CallStaticVoidMethod (class_ref, id_frustumM_arrayFIFFFFFF, __args);
			} finally {
				// The copy-back covers the entire array, regardless of offset. For example, a
				// 32-float m with offset 16 has all 32 values copied in and all 32 copied back.
				// The local reference is then deleted. None of this runs when m is null.
				if (m != null) {
					JNIEnv.CopyArray (native_m, m);
					JNIEnv.DeleteLocalRef (native_m);
					GC.KeepAlive (m);
				}
			}
		}

		/// <summary>
		/// Callback delegate for get, built lazily by the handler below.
		/// </summary>
		static Delegate cb_get_arrayF;
#pragma warning disable 0169
		static Delegate GetGet_arrayFHandler ()
		{
			if (cb_get_arrayF == null)
				cb_get_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Get_arrayF);
			return cb_get_arrayF;
		}

		/// <summary>
		/// When Java calls get, the Java array is copied into a new managed float[]. The managed
		/// Get fills that copy, and CopyArray then pushes the contents back into the Java array so
		/// the Java caller sees the writes.
		/// </summary>
		static void n_Get_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_m)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] m = (float[]) JNIEnv.GetArray (native_m, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Get (m);
			if (m != null)
				JNIEnv.CopyArray (m, native_m);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for get(float[]).
		/// </summary>
		static IntPtr id_get_arrayF;
		[global::Android.Runtime.Register ("get", "([F)V", "GetGet_arrayFHandler")]
		public virtual unsafe void Get (float[] m)
		{
			if (id_get_arrayF == IntPtr.Zero)
				id_get_arrayF = JNIEnv.GetMethodID (class_ref, "get", "([F)V");
			// Whatever the Java get writes into native_m reaches the caller's m only through the
			// copy-back in the finally block.
			IntPtr native_m = JNIEnv.NewArray (m);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_m);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_get_arrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "([F)V"), __args);
			} finally {
				// Because the copy-back sits in finally, it runs even when the Java call throws.
				// The local reference is released in the same step.
				if (m != null) {
					JNIEnv.CopyArray (native_m, m);
					JNIEnv.DeleteLocalRef (native_m);
					GC.KeepAlive (m);
				}
			}
		}

		/// <summary>
		/// Cached ID for the static invertM. It has no callback, so it is not overridable from
		/// Java.
		/// </summary>
		static IntPtr id_invertM_arrayFIarrayFI;
		[global::Android.Runtime.Register ("invertM", "([FI[FI)Z", "")]
		public static unsafe bool InvertM (float[] mInv, int mInvOffset, float[] m, int mOffset)
		{
			if (id_invertM_arrayFIarrayFI == IntPtr.Zero)
				id_invertM_arrayFIarrayFI = JNIEnv.GetStaticMethodID (class_ref, "invertM", "([FI[FI)Z");
			// Two independent Java arrays are made. If the same managed array is passed as both
			// mInv and m, Java works on two separate copies, and m's copy-back runs last, so its
			// contents are what the caller ends up seeing.
			IntPtr native_mInv = JNIEnv.NewArray (mInv);
			IntPtr native_m = JNIEnv.NewArray (m);
			// Holds the boolean returned by the Java method, which is passed through unchanged as
			// the result.
			bool __rm;
			try {
				// Four JValues in descriptor order ([FI[FI): the output array and its offset, then
				// the input array and its offset.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_mInv);
				__args [1] = new JValue (mInvOffset);
				__args [2] = new JValue (native_m);
				__args [3] = new JValue (mOffset);
				__rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_invertM_arrayFIarrayFI, __args);
			} finally {
				// Each array is copied back and its local reference freed only when the matching
				// managed array is non-null. mInv is handled before m.
				if (mInv != null) {
					JNIEnv.CopyArray (native_mInv, mInv);
					JNIEnv.DeleteLocalRef (native_mInv);
				}
				if (m != null) {
					JNIEnv.CopyArray (native_m, m);
					JNIEnv.DeleteLocalRef (native_m);
				}
			}
			// These calls sit after the finally block, so both arrays stay reachable until every
			// copy-back has finished.
			GC.KeepAlive (mInv);
			GC.KeepAlive (m);
			return __rm;
		}

		/// <summary>
		/// Callback delegate for multiplyLhs, created on first request.
		/// </summary>
		static Delegate cb_multiplyLhs_Lorg_jalmerel_renderer_GLMatrix_;
#pragma warning disable 0169
		static Delegate GetMultiplyLhs_Lorg_jalmerel_renderer_GLMatrix_Handler ()
		{
			if (cb_multiplyLhs_Lorg_jalmerel_renderer_GLMatrix_ == null)
				cb_multiplyLhs_Lorg_jalmerel_renderer_GLMatrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MultiplyLhs_Lorg_jalmerel_renderer_GLMatrix_);
			return cb_multiplyLhs_Lorg_jalmerel_renderer_GLMatrix_;
		}

		/// <summary>
		/// Resolves the receiver and the lhs argument from their Java references, then calls the
		/// virtual managed MultiplyLhs.
		/// </summary>
		static void n_MultiplyLhs_Lorg_jalmerel_renderer_GLMatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lhs)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLMatrix lhs = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (native_lhs, JniHandleOwnership.DoNotTransfer);
			__this.MultiplyLhs (lhs);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for multiplyLhs, with one GLMatrix parameter.
		/// </summary>
		static IntPtr id_multiplyLhs_Lorg_jalmerel_renderer_GLMatrix_;
		[global::Android.Runtime.Register ("multiplyLhs", "(Lorg/jalmerel/renderer/GLMatrix;)V", "GetMultiplyLhs_Lorg_jalmerel_renderer_GLMatrix_Handler")]
		public virtual unsafe void MultiplyLhs (global::Org.Jalmerel.Renderer.GLMatrix lhs)
		{
			if (id_multiplyLhs_Lorg_jalmerel_renderer_GLMatrix_ == IntPtr.Zero)
				id_multiplyLhs_Lorg_jalmerel_renderer_GLMatrix_ = JNIEnv.GetMethodID (class_ref, "multiplyLhs", "(Lorg/jalmerel/renderer/GLMatrix;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes lhs as its Java handle. Its Java object is used in place, with no values
				// copied.
				__args [0] = new JValue (lhs);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_multiplyLhs_Lorg_jalmerel_renderer_GLMatrix_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "multiplyLhs", "(Lorg/jalmerel/renderer/GLMatrix;)V"), __args);
			} finally {
				// Keeps lhs alive until the Java call returns, so the handle in the JValue stays
				// valid.
				GC.KeepAlive (lhs);
			}
		}

		/// <summary>
		/// Callback delegate for multiplyMM, which takes two GLMatrix arguments.
		/// </summary>
		static Delegate cb_multiplyMM_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLMatrix_;
#pragma warning disable 0169
		static Delegate GetMultiplyMM_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLMatrix_Handler ()
		{
			if (cb_multiplyMM_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLMatrix_ == null)
				cb_multiplyMM_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLMatrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MultiplyMM_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLMatrix_);
			return cb_multiplyMM_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLMatrix_;
		}

		/// <summary>
		/// All three Java references — receiver, lhs and rhs — are resolved to managed wrappers
		/// without taking ownership before the managed MultiplyMM runs.
		/// </summary>
		static void n_MultiplyMM_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLMatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lhs, IntPtr native_rhs)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLMatrix lhs = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (native_lhs, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLMatrix rhs = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (native_rhs, JniHandleOwnership.DoNotTransfer);
			__this.MultiplyMM (lhs, rhs);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for multiplyMM, with the two-GLMatrix descriptor.
		/// </summary>
		static IntPtr id_multiplyMM_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLMatrix_;
		[global::Android.Runtime.Register ("multiplyMM", "(Lorg/jalmerel/renderer/GLMatrix;Lorg/jalmerel/renderer/GLMatrix;)V", "GetMultiplyMM_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLMatrix_Handler")]
		public virtual unsafe void MultiplyMM (global::Org.Jalmerel.Renderer.GLMatrix lhs, global::Org.Jalmerel.Renderer.GLMatrix rhs)
		{
			if (id_multiplyMM_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLMatrix_ == IntPtr.Zero)
				id_multiplyMM_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLMatrix_ = JNIEnv.GetMethodID (class_ref, "multiplyMM", "(Lorg/jalmerel/renderer/GLMatrix;Lorg/jalmerel/renderer/GLMatrix;)V");
			try {
				// Two JValues, lhs first and rhs second, matching the Java descriptor. Swapping
				// them swaps the operands the Java method receives.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (lhs);
				__args [1] = new JValue (rhs);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_multiplyMM_Lorg_jalmerel_renderer_GLMatrix_Lorg_jalmerel_renderer_GLMatrix_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "multiplyMM", "(Lorg/jalmerel/renderer/GLMatrix;Lorg/jalmerel/renderer/GLMatrix;)V"), __args);
			} finally {
				// Both arguments are kept reachable until the call has returned.
				GC.KeepAlive (lhs);
				GC.KeepAlive (rhs);
			}
		}

		/// <summary>
		/// Callback delegate for multiplyRhs, created on first request.
		/// </summary>
		static Delegate cb_multiplyRhs_Lorg_jalmerel_renderer_GLMatrix_;
#pragma warning disable 0169
		static Delegate GetMultiplyRhs_Lorg_jalmerel_renderer_GLMatrix_Handler ()
		{
			if (cb_multiplyRhs_Lorg_jalmerel_renderer_GLMatrix_ == null)
				cb_multiplyRhs_Lorg_jalmerel_renderer_GLMatrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MultiplyRhs_Lorg_jalmerel_renderer_GLMatrix_);
			return cb_multiplyRhs_Lorg_jalmerel_renderer_GLMatrix_;
		}

		/// <summary>
		/// Resolves the receiver and rhs, then dispatches to the virtual managed MultiplyRhs.
		/// </summary>
		static void n_MultiplyRhs_Lorg_jalmerel_renderer_GLMatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rhs)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLMatrix rhs = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (native_rhs, JniHandleOwnership.DoNotTransfer);
			__this.MultiplyRhs (rhs);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for multiplyRhs, with one GLMatrix parameter.
		/// </summary>
		static IntPtr id_multiplyRhs_Lorg_jalmerel_renderer_GLMatrix_;
		[global::Android.Runtime.Register ("multiplyRhs", "(Lorg/jalmerel/renderer/GLMatrix;)V", "GetMultiplyRhs_Lorg_jalmerel_renderer_GLMatrix_Handler")]
		public virtual unsafe void MultiplyRhs (global::Org.Jalmerel.Renderer.GLMatrix rhs)
		{
			if (id_multiplyRhs_Lorg_jalmerel_renderer_GLMatrix_ == IntPtr.Zero)
				id_multiplyRhs_Lorg_jalmerel_renderer_GLMatrix_ = JNIEnv.GetMethodID (class_ref, "multiplyRhs", "(Lorg/jalmerel/renderer/GLMatrix;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// rhs travels as its Java handle in a single JValue.
				__args [0] = new JValue (rhs);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_multiplyRhs_Lorg_jalmerel_renderer_GLMatrix_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "multiplyRhs", "(Lorg/jalmerel/renderer/GLMatrix;)V"), __args);
			} finally {
				// Keeps rhs alive for the duration of the Java call.
				GC.KeepAlive (rhs);
			}
		}

		/// <summary>
		/// Callback delegate for prj(float[]), built on first request.
		/// </summary>
		static Delegate cb_prj_arrayF;
#pragma warning disable 0169
		static Delegate GetPrj_arrayFHandler ()
		{
			if (cb_prj_arrayF == null)
				cb_prj_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Prj_arrayF);
			return cb_prj_arrayF;
		}

		/// <summary>
		/// Copies the Java array into a managed array, runs the managed Prj on it, and then writes
		/// the managed contents back so the Java caller sees any changes.
		/// </summary>
		static void n_Prj_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_vec3)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] vec3 = (float[]) JNIEnv.GetArray (native_vec3, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Prj (vec3);
			if (vec3 != null)
				JNIEnv.CopyArray (vec3, native_vec3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for prj(float[]).
		/// </summary>
		static IntPtr id_prj_arrayF;
		[global::Android.Runtime.Register ("prj", "([F)V", "GetPrj_arrayFHandler")]
		public virtual unsafe void Prj (float[] vec3)
		{
			if (id_prj_arrayF == IntPtr.Zero)
				id_prj_arrayF = JNIEnv.GetMethodID (class_ref, "prj", "([F)V");
			// The caller's vec3 is duplicated into a new Java array. Changes made by Java return
			// to vec3 only through the copy-back below.
			IntPtr native_vec3 = JNIEnv.NewArray (vec3);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_vec3);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_prj_arrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prj", "([F)V"), __args);
			} finally {
				// Copies the whole Java array back into vec3 and frees the local reference. This
				// is skipped when vec3 is null.
				if (vec3 != null) {
					JNIEnv.CopyArray (native_vec3, vec3);
					JNIEnv.DeleteLocalRef (native_vec3);
					GC.KeepAlive (vec3);
				}
			}
		}

		/// <summary>
		/// Cached method ID for the five-argument prj2D overload. The separate three-argument
		/// overload keeps its own field.
		/// </summary>
		static IntPtr id_prj2D_arrayFIarrayFII;
		static Delegate cb_prj2D_arrayFIarrayFII;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for the five-argument prj2D callback, creating it on the
		/// first request.
		/// </summary>
		static Delegate GetPrj2D_arrayFIarrayFIIHandler ()
		{
			if (cb_prj2D_arrayFIarrayFII == null)
				cb_prj2D_arrayFIarrayFII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int>) n_Prj2D_arrayFIarrayFII);
			return cb_prj2D_arrayFIarrayFII;
		}

		/// <summary>
		/// Both Java arrays are copied into managed arrays, the managed Prj2D runs, and then each
		/// non-null array is copied back to its Java original. Any change to either array therefore
		/// reaches the Java caller.
		/// </summary>
		static void n_Prj2D_arrayFIarrayFII (IntPtr jnienv, IntPtr native__this, IntPtr native_src, int src_offset, IntPtr native_dst, int dst_offset, int length)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] src = (float[]) JNIEnv.GetArray (native_src, JniHandleOwnership.DoNotTransfer, typeof (float));
			float[] dst = (float[]) JNIEnv.GetArray (native_dst, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Prj2D (src, src_offset, dst, dst_offset, length);
			if (src != null)
				JNIEnv.CopyArray (src, native_src);
			if (dst != null)
				JNIEnv.CopyArray (dst, native_dst);
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload is distinguished from the three-argument prj2D by its descriptor
		/// ([FI[FII)V. Each overload has its own ID and its own callback.
		/// </summary>
		[global::Android.Runtime.Register ("prj2D", "([FI[FII)V", "GetPrj2D_arrayFIarrayFIIHandler")]
		public virtual unsafe void Prj2D (float[] src, int src_offset, float[] dst, int dst_offset, int length)
		{
			if (id_prj2D_arrayFIarrayFII == IntPtr.Zero)
				id_prj2D_arrayFIarrayFII = JNIEnv.GetMethodID (class_ref, "prj2D", "([FI[FII)V");
			// src and dst become separate Java arrays even when they are the same managed array.
			// Because dst is copied back after src, dst's Java copy then determines the final
			// contents.
			IntPtr native_src = JNIEnv.NewArray (src);
			IntPtr native_dst = JNIEnv.NewArray (dst);
			try {
				// Five JValues in descriptor order: source array, source offset, destination
				// array, destination offset and length. All three ints are passed to Java
				// unchanged.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_src);
				__args [1] = new JValue (src_offset);
				__args [2] = new JValue (native_dst);
				__args [3] = new JValue (dst_offset);
				__args [4] = new JValue (length);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_prj2D_arrayFIarrayFII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prj2D", "([FI[FII)V"), __args);
			} finally {
				// The whole source array is copied back and its local reference freed when src is
				// non-null, even though its role is the input.
				if (src != null) {
					JNIEnv.CopyArray (native_src, src);
					JNIEnv.DeleteLocalRef (native_src);
				}
				// The destination copy-back runs second and also covers the full array, not just
				// the range that offset and length describe.
				if (dst != null) {
					JNIEnv.CopyArray (native_dst, dst);
					JNIEnv.DeleteLocalRef (native_dst);
					GC.KeepAlive (src);
					GC.KeepAlive (dst);
				}
			}
		}

		/// <summary>
		/// Callback delegate for the three-argument prj2D overload.
		/// </summary>
		static Delegate cb_prj2D_arrayFII;
#pragma warning disable 0169
		static Delegate GetPrj2D_arrayFIIHandler ()
		{
			if (cb_prj2D_arrayFII == null)
				cb_prj2D_arrayFII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Prj2D_arrayFII);
			return cb_prj2D_arrayFII;
		}

		/// <summary>
		/// Copies the Java array into managed memory, calls the managed three-argument Prj2D, and
		/// then copies the result back into the Java array.
		/// </summary>
		static void n_Prj2D_arrayFII (IntPtr jnienv, IntPtr native__this, IntPtr native_vec2, int offset, int length)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] vec2 = (float[]) JNIEnv.GetArray (native_vec2, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Prj2D (vec2, offset, length);
			if (vec2 != null)
				JNIEnv.CopyArray (vec2, native_vec2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for prj2D with descriptor ([FII)V.
		/// </summary>
		static IntPtr id_prj2D_arrayFII;
		[global::Android.Runtime.Register ("prj2D", "([FII)V", "GetPrj2D_arrayFIIHandler")]
		public virtual unsafe void Prj2D (float[] vec2, int offset, int length)
		{
			if (id_prj2D_arrayFII == IntPtr.Zero)
				id_prj2D_arrayFII = JNIEnv.GetMethodID (class_ref, "prj2D", "([FII)V");
			// The entire vec2 is copied to a new Java array; offset and length do not limit what
			// is copied. For example, a 100-float vec2 with offset 10 and length 4 still sends all
			// 100 floats.
			IntPtr native_vec2 = JNIEnv.NewArray (vec2);
			try {
				// Three JValues: the array, then offset, then length, in descriptor order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_vec2);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (length);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_prj2D_arrayFII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prj2D", "([FII)V"), __args);
			} finally {
				// Copies all of vec2 back and releases the local reference, unless vec2 is null.
				if (vec2 != null) {
					JNIEnv.CopyArray (native_vec2, vec2);
					JNIEnv.DeleteLocalRef (native_vec2);
					GC.KeepAlive (vec2);
				}
			}
		}

		/// <summary>
		/// Callback delegate for prj3D, built on first request.
		/// </summary>
		static Delegate cb_prj3D_arrayFII;
#pragma warning disable 0169
		static Delegate GetPrj3D_arrayFIIHandler ()
		{
			if (cb_prj3D_arrayFII == null)
				cb_prj3D_arrayFII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Prj3D_arrayFII);
			return cb_prj3D_arrayFII;
		}

		/// <summary>
		/// Round-trips the Java array through a managed copy around the managed Prj3D call, so the
		/// Java caller receives any changes.
		/// </summary>
		static void n_Prj3D_arrayFII (IntPtr jnienv, IntPtr native__this, IntPtr native_vec3, int offset, int length)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] vec3 = (float[]) JNIEnv.GetArray (native_vec3, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Prj3D (vec3, offset, length);
			if (vec3 != null)
				JNIEnv.CopyArray (vec3, native_vec3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for prj3D with descriptor ([FII)V.
		/// </summary>
		static IntPtr id_prj3D_arrayFII;
		[global::Android.Runtime.Register ("prj3D", "([FII)V", "GetPrj3D_arrayFIIHandler")]
		public virtual unsafe void Prj3D (float[] vec3, int offset, int length)
		{
			if (id_prj3D_arrayFII == IntPtr.Zero)
				id_prj3D_arrayFII = JNIEnv.GetMethodID (class_ref, "prj3D", "([FII)V");
			// The whole vec3 is copied to Java regardless of offset and length. The copy-back
			// below likewise returns the whole array.
			IntPtr native_vec3 = JNIEnv.NewArray (vec3);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_vec3);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (length);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_prj3D_arrayFII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prj3D", "([FII)V"), __args);
			} finally {
				// Copies back and frees the local reference only for a non-null vec3.
				if (vec3 != null) {
					JNIEnv.CopyArray (native_vec3, vec3);
					JNIEnv.DeleteLocalRef (native_vec3);
					GC.KeepAlive (vec3);
				}
			}
		}

		/// <summary>
		/// Callback delegate for set(float[]), created on first request.
		/// </summary>
		static Delegate cb_set_arrayF;
#pragma warning disable 0169
		static Delegate GetSet_arrayFHandler ()
		{
			if (cb_set_arrayF == null)
				cb_set_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_arrayF);
			return cb_set_arrayF;
		}

		/// <summary>
		/// The Java array is copied into a managed array for the managed Set and then written back,
		/// so the Java caller's array ends up holding the managed array's contents after the call.
		/// </summary>
		static void n_Set_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_m)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] m = (float[]) JNIEnv.GetArray (native_m, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Set (m);
			if (m != null)
				JNIEnv.CopyArray (m, native_m);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for set(float[]).
		/// </summary>
		static IntPtr id_set_arrayF;
		[global::Android.Runtime.Register ("set", "([F)V", "GetSet_arrayFHandler")]
		public virtual unsafe void Set (float[] m)
		{
			if (id_set_arrayF == IntPtr.Zero)
				id_set_arrayF = JNIEnv.GetMethodID (class_ref, "set", "([F)V");
			// m is copied into a new Java array before the call. Later changes to m do not affect
			// the Java copy, and the Java call only ever sees this copy.
			IntPtr native_m = JNIEnv.NewArray (m);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_m);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_set_arrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "([F)V"), __args);
			} finally {
				// Even on this input path, the Java array is copied back over m after the call,
				// and then its local reference is freed.
				if (m != null) {
					JNIEnv.CopyArray (native_m, m);
					JNIEnv.DeleteLocalRef (native_m);
					GC.KeepAlive (m);
				}
			}
		}

		/// <summary>
		/// Callback delegate for setAsUniform, created on first request.
		/// </summary>
		static Delegate cb_setAsUniform_I;
#pragma warning disable 0169
		static Delegate GetSetAsUniform_IHandler ()
		{
			if (cb_setAsUniform_I == null)
				cb_setAsUniform_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAsUniform_I);
			return cb_setAsUniform_I;
		}

		/// <summary>
		/// Resolves the receiver and passes the int location straight to the virtual managed
		/// SetAsUniform.
		/// </summary>
		static void n_SetAsUniform_I (IntPtr jnienv, IntPtr native__this, int location)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAsUniform (location);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setAsUniform(int).
		/// </summary>
		static IntPtr id_setAsUniform_I;
		[global::Android.Runtime.Register ("setAsUniform", "(I)V", "GetSetAsUniform_IHandler")]
		public virtual unsafe void SetAsUniform (int location)
		{
			if (id_setAsUniform_I == IntPtr.Zero)
				id_setAsUniform_I = JNIEnv.GetMethodID (class_ref, "setAsUniform", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// location is sent to Java as a plain int, without validation here.
				__args [0] = new JValue (location);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAsUniform_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAsUniform", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for setIdentity, created on first request.
		/// </summary>
		static Delegate cb_setIdentity;
#pragma warning disable 0169
		static Delegate GetSetIdentityHandler ()
		{
			if (cb_setIdentity == null)
				cb_setIdentity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetIdentity);
			return cb_setIdentity;
		}

		/// <summary>
		/// Java-to-managed entry for setIdentity. No arguments besides the receiver are involved.
		/// </summary>
		static void n_SetIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIdentity ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the no-argument setIdentity.
		/// </summary>
		static IntPtr id_setIdentity;
		[global::Android.Runtime.Register ("setIdentity", "()V", "GetSetIdentityHandler")]
		public virtual unsafe void SetIdentity ()
		{
			if (id_setIdentity == IntPtr.Zero)
				id_setIdentity = JNIEnv.GetMethodID (class_ref, "setIdentity", "()V");
			try {

				// No arguments are packed, so the call takes only the handle and the method ID in
				// each dispatch branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIdentity);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIdentity", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for setRotation, which takes four float parameters.
		/// </summary>
		static Delegate cb_setRotation_FFFF;
#pragma warning disable 0169
		static Delegate GetSetRotation_FFFFHandler ()
		{
			if (cb_setRotation_FFFF == null)
				cb_setRotation_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_SetRotation_FFFF);
			return cb_setRotation_FFFF;
		}

		/// <summary>
		/// Forwards the four floats unchanged, in the order a, x, y, z, to the virtual managed
		/// SetRotation.
		/// </summary>
		static void n_SetRotation_FFFF (IntPtr jnienv, IntPtr native__this, float a, float x, float y, float z)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRotation (a, x, y, z);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setRotation with descriptor (FFFF)V.
		/// </summary>
		static IntPtr id_setRotation_FFFF;
		[global::Android.Runtime.Register ("setRotation", "(FFFF)V", "GetSetRotation_FFFFHandler")]
		public virtual unsafe void SetRotation (float a, float x, float y, float z)
		{
			if (id_setRotation_FFFF == IntPtr.Zero)
				id_setRotation_FFFF = JNIEnv.GetMethodID (class_ref, "setRotation", "(FFFF)V");
			try {
				// Four float JValues in the order a, x, y, z. Their positions must match the Java
				// parameter order, since JNI matches arguments by position, not by name.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (a);
				__args [1] = new JValue (x);
				__args [2] = new JValue (y);
				__args [3] = new JValue (z);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRotation_FFFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRotation", "(FFFF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for setScale, which takes three float parameters.
		/// </summary>
		static Delegate cb_setScale_FFF;
#pragma warning disable 0169
		static Delegate GetSetScale_FFFHandler ()
		{
			if (cb_setScale_FFF == null)
				cb_setScale_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_SetScale_FFF);
			return cb_setScale_FFF;
		}

		/// <summary>
		/// Forwards x, y and z to the virtual managed SetScale.
		/// </summary>
		static void n_SetScale_FFF (IntPtr jnienv, IntPtr native__this, float x, float y, float z)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScale (x, y, z);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setScale with descriptor (FFF)V.
		/// </summary>
		static IntPtr id_setScale_FFF;
		[global::Android.Runtime.Register ("setScale", "(FFF)V", "GetSetScale_FFFHandler")]
		public virtual unsafe void SetScale (float x, float y, float z)
		{
			if (id_setScale_FFF == IntPtr.Zero)
				id_setScale_FFF = JNIEnv.GetMethodID (class_ref, "setScale", "(FFF)V");
			try {
				// Three float JValues in the order x, y, z.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (z);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setScale_FFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScale", "(FFF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for setTransScale, created on first request.
		/// </summary>
		static Delegate cb_setTransScale_FFF;
#pragma warning disable 0169
		static Delegate GetSetTransScale_FFFHandler ()
		{
			if (cb_setTransScale_FFF == null)
				cb_setTransScale_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_SetTransScale_FFF);
			return cb_setTransScale_FFF;
		}

		/// <summary>
		/// Passes tx, ty and scale in that order to the virtual managed SetTransScale.
		/// </summary>
		static void n_SetTransScale_FFF (IntPtr jnienv, IntPtr native__this, float tx, float ty, float scale)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTransScale (tx, ty, scale);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setTransScale with descriptor (FFF)V.
		/// </summary>
		static IntPtr id_setTransScale_FFF;
		[global::Android.Runtime.Register ("setTransScale", "(FFF)V", "GetSetTransScale_FFFHandler")]
		public virtual unsafe void SetTransScale (float tx, float ty, float scale)
		{
			if (id_setTransScale_FFF == IntPtr.Zero)
				id_setTransScale_FFF = JNIEnv.GetMethodID (class_ref, "setTransScale", "(FFF)V");
			try {
				// tx, ty and scale fill the three JValues in the order the Java descriptor
				// expects.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (tx);
				__args [1] = new JValue (ty);
				__args [2] = new JValue (scale);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTransScale_FFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransScale", "(FFF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for setTranslation, built on first request.
		/// </summary>
		static Delegate cb_setTranslation_FFF;
#pragma warning disable 0169
		static Delegate GetSetTranslation_FFFHandler ()
		{
			if (cb_setTranslation_FFF == null)
				cb_setTranslation_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_SetTranslation_FFF);
			return cb_setTranslation_FFF;
		}

		/// <summary>
		/// Forwards x, y and z to the virtual managed SetTranslation.
		/// </summary>
		static void n_SetTranslation_FFF (IntPtr jnienv, IntPtr native__this, float x, float y, float z)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTranslation (x, y, z);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setTranslation with descriptor (FFF)V.
		/// </summary>
		static IntPtr id_setTranslation_FFF;
		[global::Android.Runtime.Register ("setTranslation", "(FFF)V", "GetSetTranslation_FFFHandler")]
		public virtual unsafe void SetTranslation (float x, float y, float z)
		{
			if (id_setTranslation_FFF == IntPtr.Zero)
				id_setTranslation_FFF = JNIEnv.GetMethodID (class_ref, "setTranslation", "(FFF)V");
			try {
				// Three float JValues in the order x, y, z.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (z);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTranslation_FFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTranslation", "(FFF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for setValue, which takes an int and a float.
		/// </summary>
		static Delegate cb_setValue_IF;
#pragma warning disable 0169
		static Delegate GetSetValue_IFHandler ()
		{
			if (cb_setValue_IF == null)
				cb_setValue_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_SetValue_IF);
			return cb_setValue_IF;
		}

		/// <summary>
		/// Forwards pos and value unchanged to the virtual managed SetValue.
		/// </summary>
		static void n_SetValue_IF (IntPtr jnienv, IntPtr native__this, int pos, float value)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (pos, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setValue with descriptor (IF)V.
		/// </summary>
		static IntPtr id_setValue_IF;
		[global::Android.Runtime.Register ("setValue", "(IF)V", "GetSetValue_IFHandler")]
		public virtual unsafe void SetValue (int pos, float value)
		{
			if (id_setValue_IF == IntPtr.Zero)
				id_setValue_IF = JNIEnv.GetMethodID (class_ref, "setValue", "(IF)V");
			try {
				// pos is packed as an int JValue and value as a float JValue. The JValue
				// constructor overload chosen for each determines which field Java reads, so the
				// types must match the (IF) descriptor.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (pos);
				__args [1] = new JValue (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setValue_IF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValue", "(IF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for transposeM, created on first request.
		/// </summary>
		static Delegate cb_transposeM_Lorg_jalmerel_renderer_GLMatrix_;
#pragma warning disable 0169
		static Delegate GetTransposeM_Lorg_jalmerel_renderer_GLMatrix_Handler ()
		{
			if (cb_transposeM_Lorg_jalmerel_renderer_GLMatrix_ == null)
				cb_transposeM_Lorg_jalmerel_renderer_GLMatrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TransposeM_Lorg_jalmerel_renderer_GLMatrix_);
			return cb_transposeM_Lorg_jalmerel_renderer_GLMatrix_;
		}

		/// <summary>
		/// Resolves the receiver and mat from their Java references, then calls the virtual managed
		/// TransposeM.
		/// </summary>
		static void n_TransposeM_Lorg_jalmerel_renderer_GLMatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mat)
		{
			global::Org.Jalmerel.Renderer.GLMatrix __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLMatrix mat = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (native_mat, JniHandleOwnership.DoNotTransfer);
			__this.TransposeM (mat);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for transposeM, with one GLMatrix parameter.
		/// </summary>
		static IntPtr id_transposeM_Lorg_jalmerel_renderer_GLMatrix_;
		[global::Android.Runtime.Register ("transposeM", "(Lorg/jalmerel/renderer/GLMatrix;)V", "GetTransposeM_Lorg_jalmerel_renderer_GLMatrix_Handler")]
		public virtual unsafe void TransposeM (global::Org.Jalmerel.Renderer.GLMatrix mat)
		{
			if (id_transposeM_Lorg_jalmerel_renderer_GLMatrix_ == IntPtr.Zero)
				id_transposeM_Lorg_jalmerel_renderer_GLMatrix_ = JNIEnv.GetMethodID (class_ref, "transposeM", "(Lorg/jalmerel/renderer/GLMatrix;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes mat as its Java handle in a single JValue.
				__args [0] = new JValue (mat);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_transposeM_Lorg_jalmerel_renderer_GLMatrix_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transposeM", "(Lorg/jalmerel/renderer/GLMatrix;)V"), __args);
			} finally {
				// Keeps mat reachable until the Java call has returned.
				GC.KeepAlive (mat);
			}
		}

	}
}
