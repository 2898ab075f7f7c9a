// Binding of the Java type org.jalmerel.android.MapView (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Android {

	[global::Android.Runtime.Register ("org/jalmerel/android/MapView", DoNotGenerateAcw=true)]
	public partial class MapView : global::Android.Opengl.GLSurfaceView {

		/// <summary>
		/// Follows the same construction rules as the other bindings: early return when Java
		/// activated the wrapper, and a subclass path that creates the subclass's Java peer.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MapView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// A nonzero handle means the Java view already exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				if (((object) this).GetType () != typeof (MapView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
				// Keeps the context wrapper reachable until the native constructor has read its
				// handle.
				GC.KeepAlive (context);
			}
		}

		static IntPtr id_map;
		[Register ("map", "()Lorg/jalmerel/map/Map;", "")]
		public unsafe global::Org.Jalmerel.Map.Map Map ()
		{
			if (id_map == IntPtr.Zero)
				id_map = JNIEnv.GetMethodID (class_ref, "map", "()Lorg/jalmerel/map/Map;");
			// Map is not virtual in C#, so it always makes a virtual Java call. The returned local
			// reference is handed to the wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Map> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_map), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_onDestroy;
		[Register ("onDestroy", "()V", "")]
		public unsafe void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			// Also a plain virtual Java call, with no subclass check, since OnDestroy cannot be
			// overridden from C#.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDestroy);
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/android/MapView", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapView); }
		}

		protected MapView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
