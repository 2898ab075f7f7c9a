/*
 * Lets managed code call and extend the Java label tile loader hook. Complete and Process forward
 * their arguments over JNI to the Java complete and process methods. The n_ methods are the entry
 * points Java calls back into when a managed subclass overrides them. Each forwarding method
 * caches its method ID on first use, packs its arguments into a stack-allocated JValue array, and
 * picks a virtual or nonvirtual call by comparing the runtime type with ThresholdType. Afterwards,
 * GC.KeepAlive holds the object arguments until the Java call has returned.
 */
using Android.Runtime;
using System;

namespace Org.Jalmerel.Layers.Tile.Vector.Labeling
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='LabelTileLoaderHook']"
	[global::Android.Runtime.Register("org/jalmerel/layers/tile/vector/labeling/LabelTileLoaderHook", DoNotGenerateAcw=true)]
	public partial class LabelTileLoaderHook : global::Java.Lang.Object, global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLayer.ITileLoaderThemeHook
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class once and stores it in java_class_handle. Every
				// constructor and method ID below is looked up against this handle.
				return JNIEnv.FindClass ("org/jalmerel/layers/tile/vector/labeling/LabelTileLoaderHook", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LabelTileLoaderHook); }
		}

		protected LabelTileLoaderHook (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='LabelTileLoaderHook']/constructor[@name='LabelTileLoaderHook' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public LabelTileLoaderHook () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This wrapper is already bound to a Java object, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own type, so that Java calls to
				// complete or process reach its overrides through the n_ callbacks. Only the exact
				// type uses the cached LabelTileLoaderHook constructor ID.
				if (GetType () != typeof (LabelTileLoaderHook)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{ }), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{ });
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[]{ }), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		static Delegate cb_complete_Lorg_jalmerel_layers_tile_MapTile_Z;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the Register attribute on Complete names. It is built once and
		/// kept in the static field, so later lookups reuse it.
		/// </summary>
		static Delegate GetComplete_Lorg_jalmerel_layers_tile_MapTile_ZHandler ()
		{
			if (cb_complete_Lorg_jalmerel_layers_tile_MapTile_Z == null)
				cb_complete_Lorg_jalmerel_layers_tile_MapTile_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Complete_Lorg_jalmerel_layers_tile_MapTile_Z);
			return cb_complete_Lorg_jalmerel_layers_tile_MapTile_Z;
		}

		/// <summary>
		/// Java calls this when complete runs on an instance with a managed peer. Both references
		/// belong to the JNI call, hence DoNotTransfer: the wrappers must not release them.
		/// </summary>
		static void n_Complete_Lorg_jalmerel_layers_tile_MapTile_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tile, bool success)
		{
			LabelTileLoaderHook __this = global::Java.Lang.Object.GetObject<LabelTileLoaderHook> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.MapTile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_tile, JniHandleOwnership.DoNotTransfer);
			__this.Complete (tile, success);
		}
#pragma warning restore 0169

		static IntPtr id_complete_Lorg_jalmerel_layers_tile_MapTile_Z;
		[global::Android.Runtime.Register ("complete", "(Lorg/jalmerel/layers/tile/MapTile;Z)V", "GetComplete_Lorg_jalmerel_layers_tile_MapTile_ZHandler")]
		public virtual unsafe void Complete (global::Org.Jalmerel.Layers.Tile.MapTile tile, bool success)
		{
			if (id_complete_Lorg_jalmerel_layers_tile_MapTile_Z == IntPtr.Zero)
				id_complete_Lorg_jalmerel_layers_tile_MapTile_Z = JNIEnv.GetMethodID (class_ref, "complete", "(Lorg/jalmerel/layers/tile/MapTile;Z)V");
			// There are two slots, filled in the order of the (MapTile, boolean) signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (tile);
			__args [1] = new JValue (success);
			// Example: for a subclass MyHook, GetType() is MyHook rather than ThresholdType, so
			// the nonvirtual call runs the Java LabelTileLoaderHook.complete itself. A virtual
			// call would dispatch to the override, come back through n_Complete, and loop if the
			// override calls base.Complete.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_complete_Lorg_jalmerel_layers_tile_MapTile_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "complete", "(Lorg/jalmerel/layers/tile/MapTile;Z)V"), __args);
			// Keeps the tile wrapper, and with it its Java reference, reachable until the call
			// returns. success is a plain value and needs no such guard.
			GC.KeepAlive (tile);
		}

		static Delegate cb_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy delegate caching as Complete. The Func type ends in bool because the
		/// Java process method returns a boolean.
		/// </summary>
		static Delegate GetProcess_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_IHandler ()
		{
			if (cb_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I == null)
				cb_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_Process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I);
			return cb_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I;
		}

		/// <summary>
		/// Java entry point for process. The four object arguments are wrapped without taking over
		/// their references, level arrives as a plain int, and the managed result goes back to Java
		/// as its boolean.
		/// </summary>
		static bool n_Process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I (IntPtr jnienv, IntPtr native__this, IntPtr native_tile, IntPtr native_buckets, IntPtr native_element, IntPtr native_style, int level)
		{
			LabelTileLoaderHook __this = global::Java.Lang.Object.GetObject<LabelTileLoaderHook> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.MapTile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_tile, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.Bucket.RenderBuckets buckets = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (native_buckets, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapElement element = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapElement> (native_element, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Theme.Styles.RenderStyle style = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Process (tile, buckets, element, style, level);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I;
		[global::Android.Runtime.Register ("process", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/renderer/bucket/RenderBuckets;Lorg/jalmerel/core/MapElement;Lorg/jalmerel/theme/styles/RenderStyle;I)Z", "GetProcess_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_IHandler")]
		public virtual unsafe bool Process (global::Org.Jalmerel.Layers.Tile.MapTile tile, global::Org.Jalmerel.Renderer.Bucket.RenderBuckets buckets, global::Org.Jalmerel.Core.MapElement element, global::Org.Jalmerel.Theme.Styles.RenderStyle style, int level)
		{
			if (id_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I == IntPtr.Zero)
				id_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I = JNIEnv.GetMethodID (class_ref, "process", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/renderer/bucket/RenderBuckets;Lorg/jalmerel/core/MapElement;Lorg/jalmerel/theme/styles/RenderStyle;I)Z");
			// There are five slots, in the order of the Java signature: tile, buckets, element,
			// style, then level.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (tile);
			__args [1] = new JValue (buckets);
			__args [2] = new JValue (element);
			__args [3] = new JValue (style);
			__args [4] = new JValue (level);
			bool __ret;
			// Same dispatch rule as Complete. The nonvirtual branch looks its method ID up on each
			// call.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_process_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_bucket_RenderBuckets_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_RenderStyle_I, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "process", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/renderer/bucket/RenderBuckets;Lorg/jalmerel/core/MapElement;Lorg/jalmerel/theme/styles/RenderStyle;I)Z"), __args);
			// Each object argument stays reachable until the Java call is done; the int level
			// needs no guard.
			GC.KeepAlive (tile);
			GC.KeepAlive (buckets);
			GC.KeepAlive (element);
			GC.KeepAlive (style);
			return __ret;
		}

	}
}
