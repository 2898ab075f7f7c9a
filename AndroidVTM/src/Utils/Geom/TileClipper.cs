/*
 * Binds a Java class built from four floats, xmin, ymin, xmax and ymax, with two overridable
 * methods. Clip takes a geometry buffer and returns a boolean; setRect sends a new set of four
 * floats to the same Java object. Each method pairs a C# wrapper with an n_ callback. The wrapper
 * calls Java virtually for this exact type and nonvirtually for subclasses, and the callback lets
 * Java reach a C# override.
 */
using System;
using Java.Interop;

using Android.Runtime;

namespace Org.Jalmerel.Utils.Geom {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='TileClipper']"
	[Register ("org/jalmerel/utils/geom/TileClipper", DoNotGenerateAcw=true)]
	public partial class TileClipper : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/utils/geom/TileClipper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TileClipper); }
		}

		protected TileClipper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='TileClipper']/constructor[@name='TileClipper' and count(parameter)=4]"
		[Register (".ctor", "(FFFF)V", "")]
		public unsafe TileClipper (float xmin, float ymin, float xmax, float ymax) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The argument block is built before the type check because both construction paths
			// pass the same four floats to the Java constructor, whose signature is (FFFF)V.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (xmin);
			__args [1] = new JValue (ymin);
			__args [2] = new JValue (xmax);
			__args [3] = new JValue (ymax);
			// A subclass is created as an instance of its own Java type, so Java calls to clip or
			// setRect can reach its overrides. The exact type uses the cached (FFFF)V constructor
			// ID.
			if (GetType () != typeof (TileClipper)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(FFFF)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(FFFF)V", __args);
				return;
			}

			if (id_ctor_FFFF == IntPtr.Zero)
				id_ctor_FFFF = JNIEnv.GetMethodID (class_ref, "<init>", "(FFFF)V");
			// The handle is bound after allocation and before the constructor runs, so a callback
			// made during Java construction already finds this wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_FFFF, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_FFFF, __args);
		}

		static IntPtr id_ctor_FFFF;
		/// <summary>
		/// Built once by the handler below and reused; the Register connector on Clip names that
		/// handler.
		/// </summary>
		static Delegate cb_clip_Lorg_jalmerel_core_GeometryBuffer_;
#pragma warning disable 0169
		static Delegate GetClip_Lorg_jalmerel_core_GeometryBuffer_Handler ()
		{
			if (cb_clip_Lorg_jalmerel_core_GeometryBuffer_ == null)
				cb_clip_Lorg_jalmerel_core_GeometryBuffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Clip_Lorg_jalmerel_core_GeometryBuffer_);
			return cb_clip_Lorg_jalmerel_core_GeometryBuffer_;
		}

		/// <summary>
		/// Runs when Java calls clip on a subclass's Java peer. Both this and geom are wrapped
		/// without taking their references, and the override's bool goes straight back as the JNI
		/// result.
		/// </summary>
		static bool n_Clip_Lorg_jalmerel_core_GeometryBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geom)
		{
			global::Org.Jalmerel.Utils.Geom.TileClipper __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.TileClipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeometryBuffer geom = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeometryBuffer> (native_geom, JniHandleOwnership.DoNotTransfer);
			return __this.Clip (geom);
		}
#pragma warning restore 0169

		static IntPtr id_clip_Lorg_jalmerel_core_GeometryBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='TileClipper']/method[@name='clip' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.GeometryBuffer']]"
		[Register ("clip", "(Lorg/jalmerel/core/GeometryBuffer;)Z", "GetClip_Lorg_jalmerel_core_GeometryBuffer_Handler")]
		public virtual unsafe bool Clip (global::Org.Jalmerel.Core.GeometryBuffer geom)
		{
			if (id_clip_Lorg_jalmerel_core_GeometryBuffer_ == IntPtr.Zero)
				id_clip_Lorg_jalmerel_core_GeometryBuffer_ = JNIEnv.GetMethodID (class_ref, "clip", "(Lorg/jalmerel/core/GeometryBuffer;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (geom);
				// A subclass calls the Java clip nonvirtually on ThresholdClass, so
				// base.Clip(geom) inside an override runs Java's code instead of recursing into
				// the override.
				bool __ret = GetType () == ThresholdType ?
					JNIEnv.CallBooleanMethod (Handle, id_clip_Lorg_jalmerel_core_GeometryBuffer_, __args) :
					JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clip", "(Lorg/jalmerel/core/GeometryBuffer;)Z"), __args);
				return __ret;
			} finally {
				// Holds geom until the call ends so its Java reference stays valid.
				GC.KeepAlive (geom);
			}
		}

		static Delegate cb_setRect_FFFF;
#pragma warning disable 0169
		static Delegate GetSetRect_FFFFHandler ()
		{
			if (cb_setRect_FFFF == null)
				cb_setRect_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_SetRect_FFFF);
			return cb_setRect_FFFF;
		}

		/// <summary>
		/// Java-side entry for setRect on a subclass peer. The four floats arrive by value and are
		/// handed to the override unchanged.
		/// </summary>
		static void n_SetRect_FFFF (IntPtr jnienv, IntPtr native__this, float xmin, float ymin, float xmax, float ymax)
		{
			global::Org.Jalmerel.Utils.Geom.TileClipper __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.TileClipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRect (xmin, ymin, xmax, ymax);
		}
#pragma warning restore 0169

		static IntPtr id_setRect_FFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='TileClipper']/method[@name='setRect' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("setRect", "(FFFF)V", "GetSetRect_FFFFHandler")]
		public virtual unsafe void SetRect (float xmin, float ymin, float xmax, float ymax)
		{
			if (id_setRect_FFFF == IntPtr.Zero)
				id_setRect_FFFF = JNIEnv.GetMethodID (class_ref, "setRect", "(FFFF)V");
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (xmin);
				__args [1] = new JValue (ymin);
				__args [2] = new JValue (xmax);
				__args [3] = new JValue (ymax);
				// Same threshold rule as Clip; the bounds go to Java in xmin, ymin, xmax, ymax
				// order, matching the (FFFF)V signature.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRect_FFFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRect", "(FFFF)V"), __args);
			} finally {
			}
		}

	}
}
