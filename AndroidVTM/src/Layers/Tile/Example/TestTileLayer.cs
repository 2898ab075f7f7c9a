/*
 * Exposes a Java tile layer class and its nested loader class to C# through JNI, so managed code
 * can construct them and call createLoader, cancel, dispose and loadTile on the Java objects. Each
 * managed method looks up its JNI method ID on first use, caches it in a static field, then calls
 * the Java method on the wrapped handle. The n_* methods work the other way: when Java calls one
 * of these methods, the registered delegate finds the managed peer with GetObject and runs its C#
 * method, which may be a subclass override. Constructors either keep a handle the base constructor
 * already bound or create a new Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Jalmerel.Layers.Tile;
using Org.Jalmerel.Map;

namespace Org.Jalmerel.Layers.Tile.Example
{
    [Register("org/jalmerel/layers/tile/example/TestTileLayer", DoNotGenerateAcw = true)]
    public class TestTileLayer : TileLayer
    {
        /// <summary>
        /// Cached JNI class reference, zero until class_ref first runs FindClass, which stores the
        /// result here for reuse.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/jalmerel/layers/tile/example/TestTileLayer", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the dispatch checks below which Java class and
        /// which managed type this wrapper maps to.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(TestTileLayer); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
        /// reference it is given.
        /// </summary>
        protected TestTileLayer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Lorg_jalmerel_map_Map_;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.example']/class[@name='TestTileLayer']/constructor[@name='TestTileLayer' and count(parameter)=1 and parameter[1][@type='org.jalmerel.map.Map']]"
        [Register(".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
        public unsafe TestTileLayer(Org.Jalmerel.Map.Map map) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the base constructor already bound a Java object, so no
            // second instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // One JValue slot for the single constructor argument; the stack memory lasts only for
            // this call.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(map);
            // A managed subclass must create an instance of its own Java counterpart, found from
            // GetType() and the signature, not an instance of this base Java class.
            if (GetType() != typeof(TestTileLayer))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(Lorg/jalmerel/map/Map;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lorg/jalmerel/map/Map;)V", __args);
                return;
            }

            // The constructor ID is fetched once and then reused from the static field.
            if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
            // TransferLocalRef makes the wrapper own the local reference returned by
            // StartCreateInstance.
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args);
            // Keeps map reachable until the JNI calls that read its handle from __args have
            // finished.
            GC.KeepAlive(map);
        }

#pragma warning disable 0169

        /// <summary>
        /// Delegate handed to JNI registration for createLoader; built once by
        /// GetCreateLoaderHandler and then reused.
        /// </summary>
        static Delegate cb_createLoader;
#pragma warning restore 0169

        /// <summary>
        /// Java-to-C# entry: resolves the managed peer without taking the reference, calls
        /// CreateLoader, and returns the loader as a new local JNI handle.
        /// </summary>
        static IntPtr n_CreateLoader(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<TestTileLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreateLoader());
        }

        /// <summary>
        /// Named in the Register attribute on CreateLoader, so the runtime calls it to get the
        /// callback delegate.
        /// </summary>
        static Delegate GetCreateLoaderHandler()
        {
            if (cb_createLoader == null)
                cb_createLoader = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_CreateLoader);
            return cb_createLoader;
        }

        static IntPtr id_createLoader;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.example']/class[@name='TestTileLayer']/method[@name='createLoader' and count(parameter)=0]"
        [Register("createLoader", "()Lorg/jalmerel/layers/tile/example/TestTileLayer$TestTileLoader;", "GetCreateLoaderHandler")]
        protected override TileLoader CreateLoader()
        {
            if (id_createLoader == IntPtr.Zero)
                id_createLoader = JNIEnv.GetMethodID(class_ref, "createLoader", "()Lorg/jalmerel/layers/tile/example/TestTileLayer$TestTileLoader;");
            // For an exact TestTileLayer a virtual call lets Java pick the implementation; for a
            // managed subclass a nonvirtual call on ThresholdClass runs the Java base method, so
            // the call does not loop back into the subclass override through n_CreateLoader.
            if (GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<TileLoader>(JNIEnv.CallObjectMethod(Handle, id_createLoader), JniHandleOwnership.TransferLocalRef)!;
            else
                return Java.Lang.Object.GetObject<TileLoader>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createLoader", "()Lorg/jalmerel/layers/tile/example/TestTileLayer$TestTileLoader;")), JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Nested loader; the Java name uses $ to mark the inner class of TestTileLayer.
        /// </summary>
        [Register("org/jalmerel/layers/tile/example/TestTileLayer$TestTileLoader", DoNotGenerateAcw = true)]
        protected internal class TestTileLoader : TileLoader
        {
            /// <summary>
            /// new hides the inherited TileLoader members so this type resolves and caches its own
            /// Java class.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("org/jalmerel/layers/tile/example/TestTileLayer$TestTileLoader", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(TestTileLayer.TestTileLoader); }
            }

            protected TestTileLoader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            static IntPtr id_ctor_Lorg_jalmerel_layers_tile_TileLayer_;

            // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.example']/class[@name='TestTileLayer.TestTileLoader']/constructor[@name='TestTileLayer.TestTileLoader' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.tile.TileLayer']]"
            [Register(".ctor", "(Lorg/jalmerel/layers/tile/TileLayer;)V", "")]
            public unsafe TestTileLoader(Org.Jalmerel.Layers.Tile.TileLayer? tileLayer) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same rule as the outer constructor: a handle already bound by the base
                // constructor is kept as it is.
                if (Handle != IntPtr.Zero)
                    return;

                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(tileLayer);
                // Subclasses create their own Java class by signature; only the exact type uses
                // the cached constructor ID.
                if (GetType() != typeof(TestTileLayer.TestTileLoader))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(Lorg/jalmerel/layers/tile/TileLayer;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Lorg/jalmerel/layers/tile/TileLayer;)V", __args);
                    return;
                }

                // Constructor ID cached on first use in the static field.
                if (id_ctor_Lorg_jalmerel_layers_tile_TileLayer_ == IntPtr.Zero)
                    id_ctor_Lorg_jalmerel_layers_tile_TileLayer_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/jalmerel/layers/tile/TileLayer;)V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_jalmerel_layers_tile_TileLayer_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_jalmerel_layers_tile_TileLayer_, __args);
                // Keeps tileLayer alive until the JNI constructor calls that read its handle have
                // returned.
                GC.KeepAlive(tileLayer);
            }

#pragma warning disable 0169

            static Delegate cb_cancel;
#pragma warning restore 0169

            /// <summary>
            /// Called from Java's cancel; runs Cancel on the managed peer found for native__this.
            /// </summary>
            static void n_Cancel(IntPtr jnienv, IntPtr native__this)
            {
                Java.Lang.Object.GetObject<TestTileLayer.TestTileLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cancel();
            }

            /// <summary>
            /// Returns the cached cancel delegate, creating it on first request.
            /// </summary>
            static Delegate GetCancelHandler()
            {
                if (cb_cancel == null)
                    cb_cancel = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Cancel);
                return cb_cancel;
            }

            static IntPtr id_cancel;

            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.example']/class[@name='TestTileLayer.TestTileLoader']/method[@name='cancel' and count(parameter)=0]"
            [Register("cancel", "()V", "GetCancelHandler")]
            public override void Cancel()
            {
                if (id_cancel == IntPtr.Zero)
                    id_cancel = JNIEnv.GetMethodID(class_ref, "cancel", "()V");
                // Exact type calls Java cancel virtually; subclasses call the base Java cancel
                // nonvirtually so it does not re-enter their override.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_cancel);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "cancel", "()V"));
            }

#pragma warning disable 0169

            static Delegate cb_dispose;
#pragma warning restore 0169

            /// <summary>
            /// Called from Java's dispose; runs the managed Dispose below, which calls into Java
            /// dispose in turn.
            /// </summary>
            static void n_Dispose(IntPtr jnienv, IntPtr native__this)
            {
                Java.Lang.Object.GetObject<TestTileLayer.TestTileLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Dispose();
            }

            /// <summary>
            /// Builds the dispose delegate once and returns the cached copy afterwards.
            /// </summary>
            static Delegate GetDisposeHandler()
            {
                if (cb_dispose == null)
                    cb_dispose = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Dispose);
                return cb_dispose;
            }

            static IntPtr id_dispose;

            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.example']/class[@name='TestTileLayer.TestTileLoader']/method[@name='dispose' and count(parameter)=0]"
            [Register("dispose", "()V", "GetDisposeHandler")]
            public override void Dispose()
            {
                if (id_dispose == IntPtr.Zero)
                    id_dispose = JNIEnv.GetMethodID(class_ref, "dispose", "()V");
                // Same dispatch split as Cancel, with the nonvirtual branch looking up its method
                // ID each time.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_dispose);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "dispose", "()V"));
            }

#pragma warning disable 0169

            static Delegate cb_loadTile_Lorg_jalmerel_layers_tile_MapTile_;
#pragma warning restore 0169

            /// <summary>
            /// Both references are borrowed (DoNotTransfer); the tile is wrapped as a managed
            /// MapTile and the bool result goes back to Java as its boolean.
            /// </summary>
            static bool n_LoadTile_Lorg_jalmerel_layers_tile_MapTile_(IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
            {
                var __this = Java.Lang.Object.GetObject<TestTileLayer.TestTileLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var tile = Java.Lang.Object.GetObject<Org.Jalmerel.Layers.Tile.MapTile>(native_tile, JniHandleOwnership.DoNotTransfer);
                return __this.LoadTile(tile);
            }

            /// <summary>
            /// Supplies the loadTile callback delegate, created once and cached.
            /// </summary>
            static Delegate GetLoadTile_Lorg_jalmerel_layers_tile_MapTile_Handler()
            {
                if (cb_loadTile_Lorg_jalmerel_layers_tile_MapTile_ == null)
                    cb_loadTile_Lorg_jalmerel_layers_tile_MapTile_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_LoadTile_Lorg_jalmerel_layers_tile_MapTile_);
                return cb_loadTile_Lorg_jalmerel_layers_tile_MapTile_;
            }

            static IntPtr id_loadTile_Lorg_jalmerel_layers_tile_MapTile_;

            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.example']/class[@name='TestTileLayer.TestTileLoader']/method[@name='loadTile' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.tile.MapTile']]"
            [Register("loadTile", "(Lorg/jalmerel/layers/tile/MapTile;)Z", "GetLoadTile_Lorg_jalmerel_layers_tile_MapTile_Handler")]
            protected override unsafe bool LoadTile(Org.Jalmerel.Layers.Tile.MapTile? tile)
            {
                // Method ID for loadTile(MapTile) cached after first lookup.
                if (id_loadTile_Lorg_jalmerel_layers_tile_MapTile_ == IntPtr.Zero)
                    id_loadTile_Lorg_jalmerel_layers_tile_MapTile_ = JNIEnv.GetMethodID(class_ref, "loadTile", "(Lorg/jalmerel/layers/tile/MapTile;)Z");
                // A single argument slot holds the tile handle for the JNI call.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(tile);
                bool __ret;
                // Exact type dispatches virtually; subclasses reach the Java base loadTile
                // nonvirtually so it does not re-enter their override.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod(Handle, id_loadTile_Lorg_jalmerel_layers_tile_MapTile_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "loadTile", "(Lorg/jalmerel/layers/tile/MapTile;)Z"), __args);
                // Holds tile reachable until the Java call that uses its handle has returned.
                GC.KeepAlive(tile);
                return __ret;
            }
        }
    }
}
