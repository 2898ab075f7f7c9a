// Binding of the Java type org.jalmerel.layers.Layer (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers {

	[global::Android.Runtime.Register ("org/jalmerel/layers/Layer", DoNotGenerateAcw=true)]
	public partial class Layer : global::Java.Lang.Object {

		/// <summary>
		/// The map wrapper is passed by handle and kept alive until the Java constructor has
		/// returned.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_;
		[Register (".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
		public unsafe Layer (global::Org.Jalmerel.Map.Map map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/jalmerel/map/Map;)V";
			// A nonzero handle means Java created this layer and is attaching the wrapper, so no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (map);
				// A managed subclass is created through its own Java class, so Java calls can
				// reach its overrides.
				if (((object) this).GetType () != typeof (Layer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args);
			} finally {
				GC.KeepAlive (map);
			}
		}

		static IntPtr id_isEnabled;
		static IntPtr id_setEnabled_Z;
		/// <summary>
		/// Enabled is not virtual in C#, so both accessors always make virtual Java calls, even on
		/// a subclass.
		/// </summary>
		public unsafe bool Enabled {
			[Register ("isEnabled", "()Z", "")]
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isEnabled);
			}
			[Register ("setEnabled", "(Z)V", "")]
			set {
				if (id_setEnabled_Z == IntPtr.Zero)
					id_setEnabled_Z = JNIEnv.GetMethodID (class_ref, "setEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The bool is passed as a single JValue, matching the "(Z)V" signature.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setEnabled_Z, __args);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/layers/Layer", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Layer); }
		}

		protected Layer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
