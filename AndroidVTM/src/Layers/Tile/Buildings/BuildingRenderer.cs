/*
 * Wraps the Java class org/jalmerel/layers/tile/buildings/BuildingRenderer so managed code can
 * create it and call its update method through JNI. The constructor creates the Java object in one
 * of two ways: from a cached constructor ID, or, for a managed subclass, through that subclass's
 * own Java peer class. Update forwards the call to Java. The static n_ callback and its cached
 * delegate let Java call back into a managed override of Update. Method IDs are looked up on first
 * use and kept in static fields, where zero means not yet resolved.
 */
using Android.Runtime;
using System;

namespace Org.Jalmerel.Layers.Tile.Buildings {
    [global::Android.Runtime.RegisterAttribute("org/jalmerel/layers/tile/buildings/BuildingRenderer", DoNotGenerateAcw=true)]
    public class BuildingRenderer : global::Org.Jalmerel.Renderer.ExtrusionRenderer {
        /// <summary>
        /// Holds the Java class reference that FindClass fills in on first access. The 'new'
        /// modifier hides the base class's field of the same name, so this class resolves its own
        /// Java class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/jalmerel/layers/tile/buildings/BuildingRenderer", ref java_class_handle);
            }
        }
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return typeof (BuildingRenderer); }
        }
        /// <summary>
        /// The runtime uses this to wrap a Java object that already exists. The transfer flag says
        /// whether this wrapper takes over the JNI reference.
        /// </summary>
        protected BuildingRenderer(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        static IntPtr id_ctor_Lorg_jalmerel_layers_tile_TileRenderer_Lorg_jalmerel_layers_tile_ZoomLimiter_ZZ;
        
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.buildings']/class[@name='BuildingRenderer']/constructor[@name='BuildingRenderer' and count(parameter)=4 and parameter[1][@type='org.jalmerel.layers.tile.TileRenderer'] and parameter[2][@type='org.jalmerel.layers.tile.ZoomLimiter'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/jalmerel/layers/tile/TileRenderer;Lorg/jalmerel/layers/tile/ZoomLimiter;ZZ)V", "")]
        public unsafe BuildingRenderer (global::Org.Jalmerel.Layers.Tile.TileRenderer tileRenderer, global::Org.Jalmerel.Layers.Tile.ZoomLimiter zoomLimiter, bool mesh, bool translucent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when Java created the object first and is activating its
            // managed peer. In that case a second Java instance must not be made.
            if (Handle != IntPtr.Zero)
                return;
            
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (tileRenderer);
            __args [1] = new JValue (zoomLimiter);
            __args [2] = new JValue (mesh);
            __args [3] = new JValue (translucent);
            // A managed subclass needs its own Java peer class instantiated, so the object is
            // built from the runtime type and descriptor instead of this class's cached
            // constructor ID.
            if (GetType () != typeof (BuildingRenderer)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/layers/tile/TileRenderer;Lorg/jalmerel/layers/tile/ZoomLimiter;ZZ)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/layers/tile/TileRenderer;Lorg/jalmerel/layers/tile/ZoomLimiter;ZZ)V", __args);
                return;
            }

            if (id_ctor_Lorg_jalmerel_layers_tile_TileRenderer_Lorg_jalmerel_layers_tile_ZoomLimiter_ZZ == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_layers_tile_TileRenderer_Lorg_jalmerel_layers_tile_ZoomLimiter_ZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/layers/tile/TileRenderer;Lorg/jalmerel/layers/tile/ZoomLimiter;ZZ)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_layers_tile_TileRenderer_Lorg_jalmerel_layers_tile_ZoomLimiter_ZZ, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_layers_tile_TileRenderer_Lorg_jalmerel_layers_tile_ZoomLimiter_ZZ, __args);
            // Keeps both wrappers reachable until the JNI calls above have used their handles.
            GC.KeepAlive (tileRenderer);
            GC.KeepAlive (zoomLimiter);
        }

        static Delegate cb_update_Lorg_jalmerel_renderer_GLViewport_;
#pragma warning disable 0169
        static Delegate GetUpdate_Lorg_jalmerel_renderer_GLViewport_Handler ()
        {
            if (cb_update_Lorg_jalmerel_renderer_GLViewport_ == null)
                cb_update_Lorg_jalmerel_renderer_GLViewport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lorg_jalmerel_renderer_GLViewport_);
            return cb_update_Lorg_jalmerel_renderer_GLViewport_;
        }

        /// <summary>
        /// Java calls this when update runs on a managed subclass. It finds the managed wrappers
        /// for the receiver and the viewport without owning the caller's JNI references, then runs
        /// the managed Update.
        /// </summary>
        static void n_Update_Lorg_jalmerel_renderer_GLViewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            global::Org.Jalmerel.Layers.Tile.Buildings.BuildingRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Buildings.BuildingRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
            __this.Update (v);
        }
#pragma warning restore 0169

        static IntPtr id_update_Lorg_jalmerel_renderer_GLViewport_;
        [global::Android.Runtime.Register ("update", "(Lorg/jalmerel/renderer/GLViewport;)V", "GetUpdate_Lorg_jalmerel_renderer_GLViewport_Handler")]
        public override unsafe void Update (global::Org.Jalmerel.Renderer.GLViewport v)
        {
            if (id_update_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
                id_update_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (class_ref, "update", "(Lorg/jalmerel/renderer/GLViewport;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (v);
            // An object of exactly this type gets a normal virtual call. A managed subclass gets a
            // nonvirtual call to this class's Java update, because a virtual call would dispatch
            // back into the subclass override and recurse. The nonvirtual method ID is looked up
            // on every call.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_update_Lorg_jalmerel_renderer_GLViewport_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lorg/jalmerel/renderer/GLViewport;)V"), __args);
            GC.KeepAlive (v);
        }

    }
}
