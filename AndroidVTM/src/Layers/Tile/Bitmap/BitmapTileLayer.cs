// Binding of the Java type org.jalmerel.layers.tile.bitmap.BitmapTileLayer (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Tile.Bitmap {

	[global::Android.Runtime.Register ("org/jalmerel/layers/tile/bitmap/BitmapTileLayer", DoNotGenerateAcw=true)]
	public partial class BitmapTileLayer : global::Org.Jalmerel.Layers.Tile.TileLayer {

		/// <summary>
		/// Cached ID of createLoader. It is used only when this object is exactly a
		/// BitmapTileLayer.
		/// </summary>
		static IntPtr id_createLoader;
		[Register ("createLoader", "()Lorg/jalmerel/layers/tile/TileLoader;", "")]
		protected override unsafe global::Org.Jalmerel.Layers.Tile.TileLoader CreateLoader ()
		{
			if (id_createLoader == IntPtr.Zero)
				id_createLoader = JNIEnv.GetMethodID (class_ref, "createLoader", "()Lorg/jalmerel/layers/tile/TileLoader;");
			// For a managed subclass, a virtual call would dispatch back into its own override and
			// recurse. So the Java BitmapTileLayer implementation is called nonvirtually, and that
			// path looks up the method ID on every call.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileLoader> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createLoader), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileLoader> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createLoader", "()Lorg/jalmerel/layers/tile/TileLoader;")), JniHandleOwnership.TransferLocalRef);
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/layers/tile/bitmap/BitmapTileLayer", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BitmapTileLayer); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java BitmapTileLayer; it is the only way in,
		/// since no public constructor is bound.
		/// </summary>
		protected BitmapTileLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("org/jalmerel/layers/tile/bitmap/BitmapTileLayer$FadeStep", DoNotGenerateAcw=true)]
		public partial class FadeStep : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("org/jalmerel/layers/tile/bitmap/BitmapTileLayer$FadeStep", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FadeStep); }
			}

			/// <summary>
			/// FadeStep has no public constructor here either, so instances come only from Java
			/// through this one.
			/// </summary>
			protected FadeStep (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
