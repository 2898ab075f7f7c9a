// Binding of the Java type org.jalmerel.layers.tile.TileLoader (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Tile {

	[global::Android.Runtime.Register ("org/jalmerel/layers/tile/TileLoader", DoNotGenerateAcw=true)]
	public partial class TileLoader : global::Java.Lang.Object {

		static IntPtr id_cancel;
		[Register ("cancel", "()V", "")]
		public virtual unsafe void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			// An exact TileLoader calls cancel virtually. A managed subclass calls the Java
			// TileLoader implementation nonvirtually, so a base call from its override does not
			// loop back into itself.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancel);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
		}

		static IntPtr id_dispose;
		/// <summary>
		/// This "new" method hides Java.Lang.Object.Dispose. It invokes the Java dispose method
		/// only and leaves the wrapper's reference held. A call made through IDisposable still
		/// reaches the base Dispose, not this one.
		/// </summary>
		[Register ("dispose", "()V", "")]
		public new virtual unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			// Same dispatch split as Cancel.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

		static IntPtr id_loadTile_Lorg_jalmerel_layers_tile_MapTile_;
		[Register ("loadTile", "(Lorg/jalmerel/layers/tile/MapTile;)Z", "")]
		protected virtual unsafe bool LoadTile (global::Org.Jalmerel.Layers.Tile.MapTile tile)
		{
			if (id_loadTile_Lorg_jalmerel_layers_tile_MapTile_ == IntPtr.Zero)
				id_loadTile_Lorg_jalmerel_layers_tile_MapTile_ = JNIEnv.GetMethodID (class_ref, "loadTile", "(Lorg/jalmerel/layers/tile/MapTile;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tile);
				// loadTile is protected and virtual. Subclasses overriding it reach the Java base
				// through the nonvirtual branch.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_loadTile_Lorg_jalmerel_layers_tile_MapTile_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadTile", "(Lorg/jalmerel/layers/tile/MapTile;)Z"), __args);
			} finally {
				// The tile must outlive the call, because the argument array carries only its raw
				// handle.
				GC.KeepAlive (tile);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/layers/tile/TileLoader", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TileLoader); }
		}

		protected TileLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
