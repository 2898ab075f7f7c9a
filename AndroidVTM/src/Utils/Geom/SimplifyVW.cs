/*
 * Binds a Java class that offers a static area helper over a float array and three overridable
 * methods. Pop and push hand back Inlist objects, and simplify takes a geometry buffer and a
 * minimum area. Each call resolves its Java method ID once and reuses it. The overridable methods
 * come with n_ callbacks so that, for a C# subclass, Java calls reach the C# override. The
 * wrappers call Java virtually for this exact type and nonvirtually for subclasses. Area copies
 * its array into Java and back around the call.
 */
using System;
using Java.Interop;

using Android.Runtime;

namespace Org.Jalmerel.Utils.Geom {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='SimplifyVW']"
	[Register ("org/jalmerel/utils/geom/SimplifyVW", DoNotGenerateAcw=true)]
	public partial class SimplifyVW : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/utils/geom/SimplifyVW", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimplifyVW); }
		}

		protected SimplifyVW (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='SimplifyVW']/constructor[@name='SimplifyVW' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SimplifyVW () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass's Java instance is of its own registered type, so the n_ callbacks reach
			// its overrides. The handle is bound between allocation and the constructor call.
			if (GetType () != typeof (SimplifyVW)) {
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
		}

		static IntPtr id_ctor;
		static IntPtr id_area_arrayFIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='SimplifyVW']/method[@name='area' and count(parameter)=4 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("area", "([FIII)F", "")]
		public static unsafe float Area (float[] a, int p1, int p2, int p3)
		{
			// The signature ([FIII)F is a float array and three ints returning a float. Being
			// static, it needs no instance and no dispatch choice.
			if (id_area_arrayFIII == IntPtr.Zero)
				id_area_arrayFIII = JNIEnv.GetStaticMethodID (class_ref, "area", "([FIII)F");
			// Java gets a fresh copy of a; changes Java makes reach the caller only through the
			// copy-back in finally.
			IntPtr native_a = JNIEnv.NewArray (a);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_a);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				float __ret = JNIEnv.CallStaticFloatMethod (class_ref, id_area_arrayFIII, __args);
				return __ret;
			} finally {
				// The copy-back and release run only for a non-null array. Deleting the local
				// reference keeps such references from building up across repeated calls.
				if (a != null) {
					JNIEnv.CopyArray (native_a, a);
					JNIEnv.DeleteLocalRef (native_a);
				}
				GC.KeepAlive (a);
			}
		}

		static Delegate cb_pop;
#pragma warning disable 0169
		/// <summary>
		/// Builds the pop callback delegate once and returns the cached instance afterwards; the
		/// Register attribute on Pop names this method.
		/// </summary>
		static Delegate GetPopHandler ()
		{
			if (cb_pop == null)
				cb_pop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Pop);
			return cb_pop;
		}

		/// <summary>
		/// Java calls this when pop runs on the Java peer of a C# subclass. The managed result is
		/// turned back into a local JNI reference, which Java receives as the return value.
		/// </summary>
		static IntPtr n_Pop (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.Geom.SimplifyVW __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.SimplifyVW> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Pop ());
		}
#pragma warning restore 0169

		static IntPtr id_pop;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='SimplifyVW']/method[@name='pop' and count(parameter)=0]"
		[Register ("pop", "()Lorg/jalmerel/utils/pool/Inlist;", "GetPopHandler")]
		public virtual unsafe global::Org.Jalmerel.Utils.Pool.Inlist Pop ()
		{
			if (id_pop == IntPtr.Zero)
				id_pop = JNIEnv.GetMethodID (class_ref, "pop", "()Lorg/jalmerel/utils/pool/Inlist;");
			// For this exact type pop is called virtually. A subclass calls the Java
			// implementation nonvirtually, so base.Pop() from an override does not re-enter the
			// override. The wrapper that GetObject makes owns the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.Inlist> (JNIEnv.CallObjectMethod  (Handle, id_pop), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.Inlist> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pop", "()Lorg/jalmerel/utils/pool/Inlist;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_push_IF;
#pragma warning disable 0169
		static Delegate GetPush_IFHandler ()
		{
			if (cb_push_IF == null)
				cb_push_IF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float, IntPtr>) n_Push_IF);
			return cb_push_IF;
		}

		/// <summary>
		/// Passes on the int and float that Java sent, calls the managed Push and returns its
		/// Inlist as a local reference.
		/// </summary>
		static IntPtr n_Push_IF (IntPtr jnienv, IntPtr native__this, int id, float area)
		{
			global::Org.Jalmerel.Utils.Geom.SimplifyVW __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.SimplifyVW> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Push (id, area));
		}
#pragma warning restore 0169

		static IntPtr id_push_IF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='SimplifyVW']/method[@name='push' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("push", "(IF)Lorg/jalmerel/utils/pool/Inlist;", "GetPush_IFHandler")]
		public virtual unsafe global::Org.Jalmerel.Utils.Pool.Inlist Push (int id, float area)
		{
			if (id_push_IF == IntPtr.Zero)
				id_push_IF = JNIEnv.GetMethodID (class_ref, "push", "(IF)Lorg/jalmerel/utils/pool/Inlist;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (id);
				__args [1] = new JValue (area);
				// Dispatch follows the same threshold rule as Pop; the int and the float travel by
				// value as JValues.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.Inlist> (JNIEnv.CallObjectMethod  (Handle, id_push_IF, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.Inlist> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "push", "(IF)Lorg/jalmerel/utils/pool/Inlist;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This field is separate from SimplifyDP's field of the same name, since each class keeps
		/// its own static delegate.
		/// </summary>
		static Delegate cb_simplify_Lorg_jalmerel_core_GeometryBuffer_F;
#pragma warning disable 0169
		static Delegate GetSimplify_Lorg_jalmerel_core_GeometryBuffer_FHandler ()
		{
			if (cb_simplify_Lorg_jalmerel_core_GeometryBuffer_F == null)
				cb_simplify_Lorg_jalmerel_core_GeometryBuffer_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_Simplify_Lorg_jalmerel_core_GeometryBuffer_F);
			return cb_simplify_Lorg_jalmerel_core_GeometryBuffer_F;
		}

		/// <summary>
		/// The Java buffer is wrapped without taking ownership, so the override acts on the same
		/// Java object the Java caller holds.
		/// </summary>
		static void n_Simplify_Lorg_jalmerel_core_GeometryBuffer_F (IntPtr jnienv, IntPtr native__this, IntPtr native_geom, float minArea)
		{
			global::Org.Jalmerel.Utils.Geom.SimplifyVW __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.SimplifyVW> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeometryBuffer geom = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeometryBuffer> (native_geom, JniHandleOwnership.DoNotTransfer);
			__this.Simplify (geom, minArea);
		}
#pragma warning restore 0169

		static IntPtr id_simplify_Lorg_jalmerel_core_GeometryBuffer_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='SimplifyVW']/method[@name='simplify' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.GeometryBuffer'] and parameter[2][@type='float']]"
		[Register ("simplify", "(Lorg/jalmerel/core/GeometryBuffer;F)V", "GetSimplify_Lorg_jalmerel_core_GeometryBuffer_FHandler")]
		public virtual unsafe void Simplify (global::Org.Jalmerel.Core.GeometryBuffer geom, float minArea)
		{
			if (id_simplify_Lorg_jalmerel_core_GeometryBuffer_F == IntPtr.Zero)
				id_simplify_Lorg_jalmerel_core_GeometryBuffer_F = JNIEnv.GetMethodID (class_ref, "simplify", "(Lorg/jalmerel/core/GeometryBuffer;F)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (geom);
				__args [1] = new JValue (minArea);
				// Same threshold rule: virtual for SimplifyVW itself and nonvirtual on
				// ThresholdClass for subclasses, so an override that calls the base reaches Java's
				// simplify.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_simplify_Lorg_jalmerel_core_GeometryBuffer_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "simplify", "(Lorg/jalmerel/core/GeometryBuffer;F)V"), __args);
			} finally {
				GC.KeepAlive (geom);
			}
		}

	}
}
