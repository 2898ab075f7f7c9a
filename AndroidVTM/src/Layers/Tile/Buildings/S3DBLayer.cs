/*
 * Exposes the Java class org/jalmerel/layers/tile/buildings/S3DBLayer, a BuildingLayer subclass,
 * to managed code through JNI. Two constructors create the Java object from a map and a vector
 * tile layer; the second also passes a minimum and a maximum zoom as ints. The Colored and
 * Transparent properties and ProcessElement forward to the matching Java methods. Each of these
 * has a static n_ callback, reached through a delegate built once, that Java uses to run managed
 * overrides. Every JNI method ID is resolved on first use and cached in a static field, with zero
 * meaning not yet looked up.
 */
using Android.Runtime;
using System;

namespace Org.Jalmerel.Layers.Tile.Buildings {
    [global::Android.Runtime.RegisterAttribute("org/jalmerel/layers/tile/buildings/S3DBLayer", DoNotGenerateAcw=true)]
    public class S3DBLayer : global::Org.Jalmerel.Layers.Tile.Buildings.BuildingLayer {
        /// <summary>
        /// Holds the Java class reference that FindClass fills in on first access. The 'new'
        /// modifier hides BuildingLayer's field, so this wrapper resolves the S3DBLayer class and
        /// not its base.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/jalmerel/layers/tile/buildings/S3DBLayer", ref java_class_handle);
            }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType name this class for the dispatch checks below. Calls on
        /// an object of exactly this type go virtual; calls on a managed subclass go nonvirtual to
        /// this class's Java code.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return typeof (S3DBLayer); }
        }
        /// <summary>
        /// The runtime uses this to wrap an existing Java object. The transfer flag decides whether
        /// this wrapper takes over the JNI reference.
        /// </summary>
        protected S3DBLayer(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Caches the constructor ID for the two-argument form across instances after the first
        /// direct construction.
        /// </summary>
        static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_;
        
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.buildings']/class[@name='S3DBLayer']/constructor[@name='S3DBLayer' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.layers.tile.vector.VectorTileLayer']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V", "")]
        public unsafe S3DBLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLayer tileLayer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when Java created the object and is activating its managed
            // peer. Creating another Java instance here would split the two.
            if (Handle != IntPtr.Zero)
                return;
            
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (map);
            __args [1] = new JValue (tileLayer);
            // A managed subclass must instantiate its own Java peer class, so creation goes by
            // runtime type and descriptor instead of the cached ID below.
            if (GetType () != typeof (S3DBLayer)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V", __args);
                return;
            }

            // The ID is looked up only once. Later constructions of this exact type reuse it.
            if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_ == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V");
            // StartCreateInstance allocates the Java object and FinishCreateInstance runs its
            // constructor. The handle is set between the two steps, so callbacks made during the
            // Java constructor can find this managed object.
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_, __args);
            GC.KeepAlive (map);
            GC.KeepAlive (tileLayer);
        }

        /// <summary>
        /// Caches a separate ID for the four-argument constructor, whose descriptor ends in II for
        /// the two int zoom values.
        /// </summary>
        static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_II;
        
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.buildings']/class[@name='S3DBLayer']/constructor[@name='S3DBLayer' and count(parameter)=4 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.layers.tile.vector.VectorTileLayer'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;II)V", "")]
        public unsafe S3DBLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLayer tileLayer, int zoomMin, int zoomMax) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (map);
            __args [1] = new JValue (tileLayer);
            // The zoom ints travel by value inside the JValue. Only map and tileLayer need
            // KeepAlive after the call.
            __args [2] = new JValue (zoomMin);
            __args [3] = new JValue (zoomMax);
            if (GetType () != typeof (S3DBLayer)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;II)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;II)V", __args);
                return;
            }

            if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_II == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/tile/vector/VectorTileLayer;II)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_II, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_II, __args);
            GC.KeepAlive (map);
            GC.KeepAlive (tileLayer);
        }

        static Delegate cb_isColored;
#pragma warning disable 0169
        /// <summary>
        /// Creates the isColored delegate once and reuses it. The Register attribute on the Colored
        /// getter names this method, so the runtime can bind Java's isColored to managed code.
        /// </summary>
        static Delegate GetIsColoredHandler ()
        {
            if (cb_isColored == null)
                cb_isColored = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsColored);
            return cb_isColored;
        }

        /// <summary>
        /// Java calls this when isColored runs on a managed subclass. It finds the managed wrapper
        /// for the receiver without owning the reference, then reads Colored, which a subclass may
        /// override.
        /// </summary>
        static bool n_IsColored (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Layers.Tile.Buildings.S3DBLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Buildings.S3DBLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Colored;
        }
#pragma warning restore 0169

        static Delegate cb_setColored_Z;
#pragma warning disable 0169
        static Delegate GetSetColored_ZHandler ()
        {
            if (cb_setColored_Z == null)
                cb_setColored_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetColored_Z);
            return cb_setColored_Z;
        }

        /// <summary>
        /// Java calls this for setColored on a managed subclass. It routes the boolean to the
        /// managed Colored setter.
        /// </summary>
        static void n_SetColored_Z (IntPtr jnienv, IntPtr native__this, bool colored)
        {
            global::Org.Jalmerel.Layers.Tile.Buildings.S3DBLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Buildings.S3DBLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Colored = colored;
        }
#pragma warning restore 0169

        static IntPtr id_isColored;
        static IntPtr id_setColored_Z;
        /// <summary>
        /// Maps to the Java isColored/setColored pair. Each accessor caches its own method ID.
        /// </summary>
        public virtual unsafe bool Colored {
            [global::Android.Runtime.Register ("isColored", "()Z", "GetIsColoredHandler")]
            get {
                if (id_isColored == IntPtr.Zero)
                    id_isColored = JNIEnv.GetMethodID (class_ref, "isColored", "()Z");
                // For a plain S3DBLayer, the cached isColored ID is called virtually. For a
                // managed subclass, the call is nonvirtual on this class's Java method, and that
                // ID is resolved again on each read.
                if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isColored);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isColored", "()Z"));
            }
            [global::Android.Runtime.Register ("setColored", "(Z)V", "GetSetColored_ZHandler")]
            set {
                if (id_setColored_Z == IntPtr.Zero)
                    id_setColored_Z = JNIEnv.GetMethodID (class_ref, "setColored", "(Z)V");
                // The value is passed as the single JValue that the (Z)V descriptor expects.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // The same exact-type check applies to the setter. It keeps a managed subclass
                // override from being re-entered through Java's virtual dispatch.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setColored_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColored", "(Z)V"), __args);
            }
        }

        static Delegate cb_isTransparent;
#pragma warning disable 0169
        /// <summary>
        /// Creates the isTransparent delegate once. The Transparent getter's Register attribute
        /// names this method for the runtime.
        /// </summary>
        static Delegate GetIsTransparentHandler ()
        {
            if (cb_isTransparent == null)
                cb_isTransparent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTransparent);
            return cb_isTransparent;
        }

        /// <summary>
        /// Java calls this for isTransparent on a managed subclass. It returns the managed
        /// Transparent property.
        /// </summary>
        static bool n_IsTransparent (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jalmerel.Layers.Tile.Buildings.S3DBLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Buildings.S3DBLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Transparent;
        }
#pragma warning restore 0169

        static Delegate cb_setTransparent_Z;
#pragma warning disable 0169
        static Delegate GetSetTransparent_ZHandler ()
        {
            if (cb_setTransparent_Z == null)
                cb_setTransparent_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTransparent_Z);
            return cb_setTransparent_Z;
        }

        /// <summary>
        /// Java calls this for setTransparent on a managed subclass. It routes the boolean to the
        /// managed setter.
        /// </summary>
        static void n_SetTransparent_Z (IntPtr jnienv, IntPtr native__this, bool transparent)
        {
            global::Org.Jalmerel.Layers.Tile.Buildings.S3DBLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Buildings.S3DBLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Transparent = transparent;
        }
#pragma warning restore 0169

        static IntPtr id_isTransparent;
        static IntPtr id_setTransparent_Z;
        /// <summary>
        /// Maps to the Java isTransparent/setTransparent pair and follows the same caching and
        /// dispatch rules as Colored.
        /// </summary>
        public virtual unsafe bool Transparent {
            [global::Android.Runtime.Register ("isTransparent", "()Z", "GetIsTransparentHandler")]
            get {
                if (id_isTransparent == IntPtr.Zero)
                    id_isTransparent = JNIEnv.GetMethodID (class_ref, "isTransparent", "()Z");
                if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isTransparent);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTransparent", "()Z"));
            }
            [global::Android.Runtime.Register ("setTransparent", "(Z)V", "GetSetTransparent_ZHandler")]
            set {
                if (id_setTransparent_Z == IntPtr.Zero)
                    id_setTransparent_Z = JNIEnv.GetMethodID (class_ref, "setTransparent", "(Z)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // An exact type calls setTransparent virtually through the cached ID. A subclass
                // resolves the ID on ThresholdClass and calls it nonvirtually.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setTransparent_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransparent", "(Z)V"), __args);
            }
        }

        static Delegate cb_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the processElement delegate once, typed for the receiver plus three object
        /// handles.
        /// </summary>
        static Delegate GetProcessElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_Handler ()
        {
            if (cb_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_ == null)
                cb_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_);
            return cb_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_;
        }

        /// <summary>
        /// Converts all three argument handles into managed wrappers without taking their
        /// references, then calls ProcessElement. This way a managed override receives typed
        /// objects.
        /// </summary>
        static void n_ProcessElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_extrusion, IntPtr native_tile)
        {
            global::Org.Jalmerel.Layers.Tile.Buildings.S3DBLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Buildings.S3DBLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.MapElement element = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapElement> (native_element, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Theme.Styles.ExtrusionStyle extrusion = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle> (native_extrusion, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Layers.Tile.MapTile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_tile, JniHandleOwnership.DoNotTransfer);
            __this.ProcessElement (element, extrusion, tile);
        }
#pragma warning restore 0169

        static IntPtr id_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_;
        [global::Android.Runtime.Register ("processElement", "(Lorg/jalmerel/core/MapElement;Lorg/jalmerel/theme/styles/ExtrusionStyle;Lorg/jalmerel/layers/tile/MapTile;)V", "GetProcessElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_Handler")]
        public virtual unsafe void ProcessElement (global::Org.Jalmerel.Core.MapElement element, global::Org.Jalmerel.Theme.Styles.ExtrusionStyle extrusion, global::Org.Jalmerel.Layers.Tile.MapTile tile)
        {
            if (id_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_ == IntPtr.Zero)
                id_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_ = JNIEnv.GetMethodID (class_ref, "processElement", "(Lorg/jalmerel/core/MapElement;Lorg/jalmerel/theme/styles/ExtrusionStyle;Lorg/jalmerel/layers/tile/MapTile;)V");
            // The argument order must match the descriptor: element, extrusion style, then tile.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (element);
            __args [1] = new JValue (extrusion);
            __args [2] = new JValue (tile);
            // A virtual call for the exact type avoids recursion; a subclass gets a nonvirtual
            // call to this class's Java processElement.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_processElement_Lorg_jalmerel_core_MapElement_Lorg_jalmerel_theme_styles_ExtrusionStyle_Lorg_jalmerel_layers_tile_MapTile_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processElement", "(Lorg/jalmerel/core/MapElement;Lorg/jalmerel/theme/styles/ExtrusionStyle;Lorg/jalmerel/layers/tile/MapTile;)V"), __args);
            // Keeps the three wrappers reachable until Java has finished with the handles passed
            // in __args.
            GC.KeepAlive (element);
            GC.KeepAlive (extrusion);
            GC.KeepAlive (tile);
        }

    }
}
