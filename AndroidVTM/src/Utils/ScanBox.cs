/*
 * Binds the Java class ScanBox so managed code can create it, call scan, read and write its mZoom
 * field, and subclass it. Calls go both ways. Managed Scan and SetVisible call into Java, while
 * the static n_ methods, named through the handler names in the Register attributes, let Java
 * reach a managed override. Method and field IDs are resolved lazily into static fields and then
 * reused. ScanBoxInvoker supplies a concrete SetVisible that forwards to Java, so a Java ScanBox
 * can be wrapped without a managed subclass.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Org.Jalmerel.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='ScanBox']"
	[global::Android.Runtime.Register ("org/jalmerel/utils/ScanBox", DoNotGenerateAcw=true)]
	public abstract class ScanBox : global::Java.Lang.Object {

		static IntPtr mZoom_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='ScanBox']/field[@name='mZoom']"
		[Register ("mZoom")]
		protected int MZoom {
			// Both accessors read or write the Java int field through JNI, so each access reaches
			// the live Java object rather than a managed copy. Whichever accessor runs first
			// resolves the shared field ID.
			get {
				if (mZoom_jfieldId == IntPtr.Zero)
					mZoom_jfieldId = JNIEnv.GetFieldID (class_ref, "mZoom", "I");
				return JNIEnv.GetIntField (Handle, mZoom_jfieldId);
			}
			set {
				if (mZoom_jfieldId == IntPtr.Zero)
					mZoom_jfieldId = JNIEnv.GetFieldID (class_ref, "mZoom", "I");
				JNIEnv.SetField (Handle, mZoom_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns that cached
				// handle afterwards.
				return JNIEnv.FindClass ("org/jalmerel/utils/ScanBox", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScanBox); }
		}

		protected ScanBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='ScanBox']/constructor[@name='ScanBox' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ScanBox () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, so a second Java instance must
			// not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own registered Java type so that
				// Java-side virtual calls reach its overrides. Otherwise ScanBox's own no-argument
				// <init> is used.
				if (GetType () != typeof (ScanBox)) {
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
		static Delegate cb_scan_DDDIarrayF;
#pragma warning disable 0169
		static Delegate GetScan_DDDIarrayFHandler ()
		{
			// The delegate is built once and reused, wrapping n_Scan_DDDIarrayF so that Java calls
			// to scan reach the managed override.
			if (cb_scan_DDDIarrayF == null)
				cb_scan_DDDIarrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double, int, IntPtr>) n_Scan_DDDIarrayF);
			return cb_scan_DDDIarrayF;
		}

		static void n_Scan_DDDIarrayF (IntPtr jnienv, IntPtr native__this, double x, double y, double scale, int zoom, IntPtr native_box)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Utils.ScanBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java float array is copied into a managed array and handed to the override. The
			// contents are then copied back so the Java caller sees any changes. A null box skips
			// the copy-back.
			var box = (float[]?) JNIEnv.GetArray (native_box, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Scan (x, y, scale, zoom, box);
			if (box != null)
				JNIEnv.CopyArray (box, native_box);
		}
#pragma warning restore 0169

		static IntPtr id_scan_DDDIarrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='ScanBox']/method[@name='scan' and count(parameter)=5 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='int'] and parameter[5][@type='float[]']]"
		[Register ("scan", "(DDDI[F)V", "GetScan_DDDIarrayFHandler")]
		public virtual unsafe void Scan (double x, double y, double scale, int zoom, float[]? box)
		{
			if (id_scan_DDDIarrayF == IntPtr.Zero)
				id_scan_DDDIarrayF = JNIEnv.GetMethodID (class_ref, "scan", "(DDDI[F)V");
			IntPtr native_box = JNIEnv.NewArray (box);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (scale);
				__args [3] = new JValue (zoom);
				__args [4] = new JValue (native_box);
				// When the runtime type is exactly this binding type, a virtual call is correct.
				// If a managed subclass calls base.Scan, a virtual call would dispatch back to
				// that subclass override and recurse, so the call is made non-virtually against
				// ThresholdClass instead.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_scan_DDDIarrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scan", "(DDDI[F)V"), __args);
			} finally {
				// The Java array may have been written by scan, so its contents are copied back
				// into box before the local reference is freed. With a null box both steps are
				// skipped.
				if (box != null) {
					JNIEnv.CopyArray (native_box, box);
					JNIEnv.DeleteLocalRef (native_box);
				}
			}
		}

		static Delegate cb_setVisible_III;
#pragma warning disable 0169
		static Delegate GetSetVisible_IIIHandler ()
		{
			if (cb_setVisible_III == null)
				cb_setVisible_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_SetVisible_III);
			return cb_setVisible_III;
		}

		static void n_SetVisible_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			// Finds the managed object for the Java this without taking ownership of the
			// reference, then dispatches to the managed SetVisible override.
			var __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Utils.ScanBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisible (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='ScanBox']/method[@name='setVisible' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setVisible", "(III)V", "GetSetVisible_IIIHandler")]
		protected abstract void SetVisible (int p0, int p1, int p2);
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='ScanBox.Edge']"
		[global::Android.Runtime.Register ("org/jalmerel/utils/ScanBox$Edge", DoNotGenerateAcw=true)]
		public class Edge : global::Java.Lang.Object {

			/// <summary>
			/// Declared new so that Edge caches its own class handle instead of sharing ScanBox's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/utils/ScanBox$Edge", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Edge); }
			}

			protected Edge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='ScanBox']"
	[global::Android.Runtime.Register ("org/jalmerel/utils/ScanBox", DoNotGenerateAcw=true)]
	internal class ScanBoxInvoker : ScanBox {
		static IntPtr id_setVisible_III;

		public ScanBoxInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScanBoxInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='ScanBox']/method[@name='setVisible' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setVisible", "(III)V", "GetSetVisible_IIIHandler")]
		protected override unsafe void SetVisible (int p0, int p1, int p2)
		{
			if (id_setVisible_III == IntPtr.Zero)
				id_setVisible_III = JNIEnv.GetMethodID (class_ref, "setVisible", "(III)V");
			// Arguments are stored in stack-allocated JValues in the order of the (III)V
			// signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_setVisible_III, __args);
		}
	}
}
