// Binding of the Java type org.jalmerel.layers.tile.vector.VectorTileLayer (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Tile.Vector {

	[global::Android.Runtime.Register ("org/jalmerel/layers/tile/vector/VectorTileLayer", DoNotGenerateAcw=true)]
	public partial class VectorTileLayer : global::Org.Jalmerel.Layers.Tile.TileLayer {

		/// <summary>
		/// Cached createLoader ID, used only for exact VectorTileLayer instances. Subclasses take
		/// the nonvirtual path below, which looks the ID up each time.
		/// </summary>
		static IntPtr id_createLoader;
		[Register ("createLoader", "()Lorg/jalmerel/layers/tile/TileLoader;", "")]
		protected override unsafe global::Org.Jalmerel.Layers.Tile.TileLoader CreateLoader ()
		{
			if (id_createLoader == IntPtr.Zero)
				id_createLoader = JNIEnv.GetMethodID (class_ref, "createLoader", "()Lorg/jalmerel/layers/tile/TileLoader;");
			// The nonvirtual call for managed subclasses keeps a base call from an override from
			// dispatching back into that override.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileLoader> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createLoader), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileLoader> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createLoader", "()Lorg/jalmerel/layers/tile/TileLoader;")), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setTileSource_Lorg_jalmerel_tiling_TileSource_;
		/// <summary>
		/// This method is not virtual here. The Java call is always virtual, so a Java-side
		/// override of setTileSource still runs. The boolean is Java's result, passed through
		/// unchanged.
		/// </summary>
		[Register ("setTileSource", "(Lorg/jalmerel/tiling/TileSource;)Z", "")]
		public unsafe bool SetTileSource (global::Org.Jalmerel.Tiling.TileSource tileSource)
		{
			if (id_setTileSource_Lorg_jalmerel_tiling_TileSource_ == IntPtr.Zero)
				id_setTileSource_Lorg_jalmerel_tiling_TileSource_ = JNIEnv.GetMethodID (class_ref, "setTileSource", "(Lorg/jalmerel/tiling/TileSource;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tileSource);
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_setTileSource_Lorg_jalmerel_tiling_TileSource_, __args);
			} finally {
				// tileSource stays reachable until Java returns, since only its handle was placed
				// in the argument array.
				GC.KeepAlive (tileSource);
			}
		}

		static IntPtr id_setRenderTheme_Lorg_jalmerel_theme_IRenderTheme_;
		/// <summary>
		/// The theme is passed as the Java interface type IRenderTheme. It is kept alive for the
		/// same reason as the tile source.
		/// </summary>
		[Register ("setRenderTheme", "(Lorg/jalmerel/theme/IRenderTheme;)V", "")]
		public unsafe void SetRenderTheme (global::Org.Jalmerel.Theme.IRenderTheme theme)
		{
			if (id_setRenderTheme_Lorg_jalmerel_theme_IRenderTheme_ == IntPtr.Zero)
				id_setRenderTheme_Lorg_jalmerel_theme_IRenderTheme_ = JNIEnv.GetMethodID (class_ref, "setRenderTheme", "(Lorg/jalmerel/theme/IRenderTheme;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (theme);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setRenderTheme_Lorg_jalmerel_theme_IRenderTheme_, __args);
			} finally {
				GC.KeepAlive (theme);
			}
		}

		static IntPtr id_setAutoCloseSource_Z;
		[Register ("setAutoCloseSource", "(Z)V", "")]
		public unsafe void SetAutoCloseSource (bool autoClose)
		{
			if (id_setAutoCloseSource_Z == IntPtr.Zero)
				id_setAutoCloseSource_Z = JNIEnv.GetMethodID (class_ref, "setAutoCloseSource", "(Z)V");
			// Only a boolean is passed, so there is no object to keep alive and no try/finally is
			// needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (autoClose);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAutoCloseSource_Z, __args);
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Global class reference, resolved on first use and shared by every member of this class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/layers/tile/vector/VectorTileLayer", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VectorTileLayer); }
		}

		/// <summary>
		/// The only constructor bound here. Java-created layers are wrapped through it.
		/// </summary>
		protected VectorTileLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("org/jalmerel/layers/tile/vector/VectorTileLayer$TileLoaderThemeHook", DoNotGenerateAcw=true)]
		public partial interface ITileLoaderThemeHook : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		}
	}
}
