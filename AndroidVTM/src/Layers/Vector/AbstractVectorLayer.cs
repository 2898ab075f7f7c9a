/*
 * Exposes a Java abstract map layer to .NET through JNI: each property reads or writes a field of
 * the underlying Java object, and each method either calls into Java or is called from Java.
 * Field, method and class handles are looked up by name and signature on first use and kept in
 * static fields, so later calls skip the lookup. Calls from Java arrive at static n_ methods,
 * which wrap the raw references and call the virtual .NET member. Calls from .NET compare the
 * runtime type with ThresholdType to choose a virtual or a nonvirtual Java call. The nested
 * Renderer, Task and Worker types follow the same pattern, and Renderer and Worker are built from
 * an enclosing layer instance.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Vector {
	/// <summary>
	/// Each instance wraps a Java object of the class named here. The class is abstract on both
	/// sides, so usable instances are subclasses that implement ProcessFeatures.
	/// </summary>
	[Register("org/jalmerel/layers/vector/AbstractVectorLayer", DoNotGenerateAcw = true)]
	[Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public abstract class AbstractVectorLayer: Org.Jalmerel.Layers.Layer, Org.Jalmerel.Map.Map.IUpdateListener, Org.Jalmerel.Event.IEventListener {
        // A C# const, so readers get the value directly and never read it from the Java object
        // through JNI.
        [Register("UNSCALE_COORD")]
        protected const double UnscaleCoord = 4;

        // Cached JNI field IDs. Zero means the field has not been looked up yet; each accessor
        // fills its ID on first use and reuses it afterwards.
        static IntPtr log_jfieldId;
        static IntPtr mClipper_jfieldId;
        static IntPtr mGeom_jfieldId;
        static IntPtr mUpdate_jfieldId;
        static IntPtr mUpdateDelay_jfieldId;
        static IntPtr mWorker_jfieldId;
        // Filled through class_ref by FindClass on first use, then reused as the class handle for
        // every lookup in this type.
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Lorg_jalmerel_map_Map_;
        // Callback delegates are created once by their Get…Handler methods and kept in these
        // statics, which keeps them reachable while Java may still call them.
        static Delegate cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_;
        static IntPtr id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_;
        static Delegate cb_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_;
        static Delegate cb_update;
        static IntPtr id_update;

        [Register("log")]
        public static Org.Slf4j.ILogger Log {
            get {
                if (log_jfieldId == IntPtr.Zero)
                    log_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "log", "Lorg/slf4j/Logger;");
                // The static Java field is read on every access, so a changed logger on the Java
                // side is seen on the next call.
                IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, log_jfieldId);
                // TransferLocalRef hands the local reference from the field read to the returned
                // wrapper, so no separate DeleteLocalRef is needed here.
                return Java.Lang.Object.GetObject<Org.Slf4j.ILogger>(handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("mClipper")]
        protected Org.Jalmerel.Utils.Geom.TileClipper MClipper {
            get {
                if (mClipper_jfieldId == IntPtr.Zero)
                    mClipper_jfieldId = JNIEnv.GetFieldID(class_ref, "mClipper", "Lorg/jalmerel/utils/geom/TileClipper;");
                IntPtr handle = JNIEnv.GetObjectField(Handle, mClipper_jfieldId);
                return Java.Lang.Object.GetObject<Org.Jalmerel.Utils.Geom.TileClipper>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mClipper_jfieldId == IntPtr.Zero)
                    mClipper_jfieldId = JNIEnv.GetFieldID(class_ref, "mClipper", "Lorg/jalmerel/utils/geom/TileClipper;");
                // The value becomes a temporary local JNI reference for the duration of the write;
                // a null value gives a zero handle.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    JNIEnv.SetField(Handle, mClipper_jfieldId, native_value);
                } finally {
                    // Released in finally so the local reference is freed whether SetField
                    // succeeds or throws; long runs of writes would otherwise fill the local
                    // reference table.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Register("mGeom")]
        protected Org.Jalmerel.Core.GeometryBuffer MGeom {
            get {
                if (mGeom_jfieldId == IntPtr.Zero)
                    mGeom_jfieldId = JNIEnv.GetFieldID(class_ref, "mGeom", "Lorg/jalmerel/core/GeometryBuffer;");
                IntPtr handle = JNIEnv.GetObjectField(Handle, mGeom_jfieldId);
                // Each get returns a wrapper for the Java object currently stored in the field;
                // writing through the setter replaces the Java field itself.
                return Java.Lang.Object.GetObject<Org.Jalmerel.Core.GeometryBuffer>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mGeom_jfieldId == IntPtr.Zero)
                    mGeom_jfieldId = JNIEnv.GetFieldID(class_ref, "mGeom", "Lorg/jalmerel/core/GeometryBuffer;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    JNIEnv.SetField(Handle, mGeom_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Register("mUpdate")]
        protected bool MUpdate {
            get {
                if (mUpdate_jfieldId == IntPtr.Zero)
                    mUpdate_jfieldId = JNIEnv.GetFieldID(class_ref, "mUpdate", "Z");
                // Primitive fields come back by value, so unlike the object fields there is no
                // reference to take over or release.
                return JNIEnv.GetBooleanField(Handle, mUpdate_jfieldId);
            }
            set {
                if (mUpdate_jfieldId == IntPtr.Zero)
                    mUpdate_jfieldId = JNIEnv.GetFieldID(class_ref, "mUpdate", "Z");
                JNIEnv.SetField(Handle, mUpdate_jfieldId, value);
            }
        }

        [Register("mUpdateDelay")]
        protected long MUpdateDelay {
            get {
                if (mUpdateDelay_jfieldId == IntPtr.Zero)
                    mUpdateDelay_jfieldId = JNIEnv.GetFieldID(class_ref, "mUpdateDelay", "J");
                return JNIEnv.GetLongField(Handle, mUpdateDelay_jfieldId);
            }
            set {
                if (mUpdateDelay_jfieldId == IntPtr.Zero)
                    mUpdateDelay_jfieldId = JNIEnv.GetFieldID(class_ref, "mUpdateDelay", "J");
                JNIEnv.SetField(Handle, mUpdateDelay_jfieldId, value);
            }
        }

        [Register("mWorker")]
        protected Worker MWorker {
            get {
                if (mWorker_jfieldId == IntPtr.Zero)
                    mWorker_jfieldId = JNIEnv.GetFieldID(class_ref, "mWorker", "Lorg/jalmerel/layers/vector/AbstractVectorLayer$Worker;");
                IntPtr handle = JNIEnv.GetObjectField(Handle, mWorker_jfieldId);
                return Java.Lang.Object.GetObject<Worker>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mWorker_jfieldId == IntPtr.Zero)
                    mWorker_jfieldId = JNIEnv.GetFieldID(class_ref, "mWorker", "Lorg/jalmerel/layers/vector/AbstractVectorLayer$Worker;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    JNIEnv.SetField(Handle, mWorker_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // FindClass receives java_class_handle by ref, so the first call resolves the class and
        // later calls return the cached handle.
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass("org/jalmerel/layers/vector/AbstractVectorLayer", ref java_class_handle); }
        }

        // The Java class whose own implementation runs when a managed subclass calls a base method
        // nonvirtually.
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof(AbstractVectorLayer); }
        }

        // Used to wrap an existing Java object; transfer says whether the wrapper takes over the
        // given reference.
        protected AbstractVectorLayer(IntPtr javaReference, JniHandleOwnership transfer): base(javaReference, transfer) {
        }

        [Register(".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
        public unsafe AbstractVectorLayer(Org.Jalmerel.Map.Map map): base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // A non-zero handle means this instance is already bound to a Java object, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // Stack memory that lives only for this constructor call; the JValue holds the raw JNI
            // handle of map.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(map);
            // A managed subclass has its own Java type, so that type is instantiated from the
            // runtime type with the same signature instead of using the cached constructor ID of
            // this class.
            if (GetType() != typeof(AbstractVectorLayer)) {
                // StartCreateInstance allocates the Java object and FinishCreateInstance runs its
                // constructor; the handle is set in between, so the wrapper is already bound when
                // the Java constructor body runs.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lorg/jalmerel/map/Map;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lorg/jalmerel/map/Map;)V", args);
                return;
            }

            // Only reached when the runtime type is this class; the constructor ID is looked up
            // once and reused.
            if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_jalmerel_map_Map_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, args);
        }

        // Named in the Register attribute of OnMapEvent; the runtime calls it to get the delegate
        // that Java's onMapEvent is bound to.
        static Delegate GetOnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_Handler() {
            if (cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ == null)
                cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_));
            return cb_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_;
        }

        // Entry point for Java calls. DoNotTransfer is used because these references belong to the
        // Java caller, so the wrappers must not release them.
        static void n_OnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_(IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_pos) {
            AbstractVectorLayer __this = Java.Lang.Object.GetObject<AbstractVectorLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Org.Jalmerel.Event.Event e = Java.Lang.Object.GetObject<Org.Jalmerel.Event.Event>(native_e, JniHandleOwnership.DoNotTransfer);
            Org.Jalmerel.Core.MapPosition pos = Java.Lang.Object.GetObject<Org.Jalmerel.Core.MapPosition>(native_pos, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so a managed subclass override of OnMapEvent receives the event.
            __this.OnMapEvent(e, pos);
        }

        [Register("onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V", "GetOnMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_Handler")]
        public virtual unsafe void OnMapEvent(Org.Jalmerel.Event.Event e, Org.Jalmerel.Core.MapPosition pos) {
            if (id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ == IntPtr.Zero)
                id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_ = JNIEnv.GetMethodID(class_ref, "onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V");

            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(e);
            args[1] = new JValue(pos);
            // For a managed subclass the Java method is called nonvirtually on ThresholdClass so
            // the Java implementation runs; a virtual call would reach the subclass override again
            // through n_OnMapEvent, and a base call from that override would loop.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onMapEvent_Lorg_jalmerel_event_Event_Lorg_jalmerel_core_MapPosition_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V"), args);
        }

        // Named in the Register attribute of ProcessFeatures; it binds the Java processFeatures
        // method to n_ProcessFeatures.
        static Delegate GetProcessFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_Handler() {
            if (cb_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_ == null)
                cb_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_ProcessFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_));
            return cb_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_;
        }

        // Wraps the task and box references without taking ownership and passes them to the
        // subclass implementation.
        static void n_ProcessFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1) {
            AbstractVectorLayer __this = Java.Lang.Object.GetObject<AbstractVectorLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Task p0 = Java.Lang.Object.GetObject<Task>(native_p0, JniHandleOwnership.DoNotTransfer);
            Org.Jalmerel.Core.Box p1 = Java.Lang.Object.GetObject<Org.Jalmerel.Core.Box>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ProcessFeatures(p0, p1);
        }

        [Register("processFeatures", "(Lorg/jalmerel/layers/vector/AbstractVectorLayer$Task;Lorg/jalmerel/core/Box;)V", "GetProcessFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_Handler")]
        protected abstract void ProcessFeatures(Task p0, Org.Jalmerel.Core.Box p1);

        static Delegate GetUpdateHandler() {
            if (cb_update == null)
                cb_update = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Update));
            return cb_update;
        }

        // Entry point for Java calls to update; forwards to the virtual Update so managed
        // overrides run.
        static void n_Update(IntPtr jnienv, IntPtr native__this) {
            AbstractVectorLayer __this = Java.Lang.Object.GetObject<AbstractVectorLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Update();
        }

        [Register("update", "()V", "GetUpdateHandler")]
        public virtual void Update() {
            if (id_update == IntPtr.Zero)
                id_update = JNIEnv.GetMethodID(class_ref, "update", "()V");

            // Same dispatch rule as OnMapEvent: virtual when the runtime type is this class,
            // nonvirtual on ThresholdClass for a subclass, with the method ID looked up on each
            // such call.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_update);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "update", "()V"));
        }

        // Wraps the Java inner class AbstractVectorLayer$Renderer, a BucketRenderer whose
        // constructor takes the enclosing layer.
        [Register("org/jalmerel/layers/vector/AbstractVectorLayer$Renderer", DoNotGenerateAcw = true)]
        public class Renderer: Org.Jalmerel.Renderer.BucketRenderer {
            /// <summary>
            /// Declared new to hide the outer class's cache, so Renderer keeps its own class handle
            /// instead of reusing the layer's.
            /// </summary>
            internal static new IntPtr java_class_handle;
            static IntPtr id_ctor_Lorg_jalmerel_layers_vector_AbstractVectorLayer_;

            internal static new IntPtr class_ref {
                get { return JNIEnv.FindClass("org/jalmerel/layers/vector/AbstractVectorLayer$Renderer", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof(Renderer); }
            }

            protected Renderer(IntPtr javaReference, JniHandleOwnership transfer): base(javaReference, transfer) {
            }

            [Register(".ctor", "(Lorg/jalmerel/layers/vector/AbstractVectorLayer;)V", "")]
            public unsafe Renderer(AbstractVectorLayer __self): base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                // Same rule as the layer constructor: an already bound instance is not given a
                // second Java object.
                if (Handle != IntPtr.Zero)
                    return;

                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(__self);
                if (GetType() != typeof(Renderer)) {
                    // The subclass signature names the declaring type of the runtime type as its
                    // parameter. For a subclass nested in a layer subclass whose JNI name is a/B,
                    // the signature is "(La/B;)V".
                    string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";)V";
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, signature, args);
                    return;
                }

                if (id_ctor_Lorg_jalmerel_layers_vector_AbstractVectorLayer_ == IntPtr.Zero)
                    id_ctor_Lorg_jalmerel_layers_vector_AbstractVectorLayer_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/jalmerel/layers/vector/AbstractVectorLayer;)V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_jalmerel_layers_vector_AbstractVectorLayer_, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_jalmerel_layers_vector_AbstractVectorLayer_, args);
                // Keeps the managed layer reachable until the Java constructor has returned, since
                // args holds only its raw handle.
                GC.KeepAlive(__self);
            }
        }

        // Wraps the Java class AbstractVectorLayer$Task, passed as the first argument of
        // ProcessFeatures.
        [Register("org/jalmerel/layers/vector/AbstractVectorLayer$Task", DoNotGenerateAcw = true)]
        protected internal class Task: Java.Lang.Object {
            static IntPtr buckets_jfieldId;
            static IntPtr position_jfieldId;
            internal static IntPtr java_class_handle;
            static IntPtr id_ctor;

            [Register("buckets")]
            public Org.Jalmerel.Renderer.Bucket.RenderBuckets Buckets {
                get {
                    if (buckets_jfieldId == IntPtr.Zero)
                        buckets_jfieldId = JNIEnv.GetFieldID(class_ref, "buckets", "Lorg/jalmerel/renderer/bucket/RenderBuckets;");
                    IntPtr handle = JNIEnv.GetObjectField(Handle, buckets_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Jalmerel.Renderer.Bucket.RenderBuckets>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (buckets_jfieldId == IntPtr.Zero)
                        buckets_jfieldId = JNIEnv.GetFieldID(class_ref, "buckets", "Lorg/jalmerel/renderer/bucket/RenderBuckets;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    try {
                        JNIEnv.SetField(Handle, buckets_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            [Register("position")]
            public Org.Jalmerel.Core.MapPosition Position {
                get {
                    if (position_jfieldId == IntPtr.Zero)
                        position_jfieldId = JNIEnv.GetFieldID(class_ref, "position", "Lorg/jalmerel/core/MapPosition;");
                    IntPtr handle = JNIEnv.GetObjectField(Handle, position_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Jalmerel.Core.MapPosition>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (position_jfieldId == IntPtr.Zero)
                        position_jfieldId = JNIEnv.GetFieldID(class_ref, "position", "Lorg/jalmerel/core/MapPosition;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    try {
                        JNIEnv.SetField(Handle, position_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            internal static IntPtr class_ref {
                get { return JNIEnv.FindClass("org/jalmerel/layers/vector/AbstractVectorLayer$Task", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof(Task); }
            }

            protected Task(IntPtr javaReference, JniHandleOwnership transfer): base(javaReference, transfer) {
            }

            [Register(".ctor", "()V", "")]
            protected Task(): base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                if (Handle != IntPtr.Zero)
                    return;

                // A managed subclass is instantiated through its own Java type by runtime type, as
                // in the layer constructor.
                if (GetType() != typeof(Task)) {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
            }
        }

        // Wraps the Java class AbstractVectorLayer$Worker, a SimpleWorker built from a layer and a
        // map; MWorker reads and writes the layer's field holding it.
        [Register("org/jalmerel/layers/vector/AbstractVectorLayer$Worker", DoNotGenerateAcw = true)]
        protected internal class Worker: Org.Jalmerel.Utils.Async.SimpleWorker {
            /// <summary>
            /// Hides the inherited cache so Worker resolves and keeps its own Java class handle.
            /// </summary>
            internal static new IntPtr java_class_handle;
            static IntPtr id_ctor_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Lorg_jalmerel_map_Map_;
            static Delegate cb_cleanup_Ljava_lang_Object_;
            static IntPtr id_cleanup_Ljava_lang_Object_;
            static Delegate cb_doWork_Ljava_lang_Object_;
            static IntPtr id_doWork_Ljava_lang_Object_;

            internal static new IntPtr class_ref {
                get { return JNIEnv.FindClass("org/jalmerel/layers/vector/AbstractVectorLayer$Worker", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof(Worker); }
            }

            protected Worker(IntPtr javaReference, JniHandleOwnership transfer): base(javaReference, transfer) {
            }

            [Register(".ctor", "(Lorg/jalmerel/layers/vector/AbstractVectorLayer;Lorg/jalmerel/map/Map;)V", "")]
            public unsafe Worker(AbstractVectorLayer __self, Org.Jalmerel.Map.Map map): base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                if (Handle != IntPtr.Zero)
                    return;

                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(__self);
                args[1] = new JValue(map);
                if (GetType() != typeof(Worker)) {
                    // As in Renderer, the first parameter type comes from the declaring type of
                    // the runtime type, while the map parameter is fixed, giving
                    // "(La/B;Lorg/jalmerel/map/Map;)V" for a subclass nested in a type with JNI
                    // name a/B.
                    string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Lorg/jalmerel/map/Map;)V";
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, signature, args);
                    return;
                }

                if (id_ctor_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
                    id_ctor_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/jalmerel/layers/vector/AbstractVectorLayer;Lorg/jalmerel/map/Map;)V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Lorg_jalmerel_map_Map_, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Lorg_jalmerel_map_Map_, args);
                // Both arguments stay reachable until the Java constructor returns, because args
                // carries only their raw handles.
                GC.KeepAlive(__self);
                GC.KeepAlive(map);
            }

            /// <summary>
            /// Named in the Register attribute of Cleanup; binds Java's cleanup to n_Cleanup.
            /// </summary>
            static Delegate GetCleanup_Ljava_lang_Object_Handler() {
                if (cb_cleanup_Ljava_lang_Object_ == null)
                    cb_cleanup_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Cleanup_Ljava_lang_Object_));
                return cb_cleanup_Ljava_lang_Object_;
            }

            /// <summary>
            /// Java passes a plain java.lang.Object, so the argument is wrapped as Java.Lang.Object
            /// and any narrowing is up to the override.
            /// </summary>
            static void n_Cleanup_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_t) {
                Worker __this = Java.Lang.Object.GetObject<Worker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object t = Java.Lang.Object.GetObject<Java.Lang.Object>(native_t, JniHandleOwnership.DoNotTransfer);
                __this.Cleanup(t);
            }

            [Register("cleanup", "(Ljava/lang/Object;)V", "GetCleanup_Ljava_lang_Object_Handler")]
            public override unsafe void Cleanup(Java.Lang.Object t) {
                if (id_cleanup_Ljava_lang_Object_ == IntPtr.Zero)
                    id_cleanup_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "cleanup", "(Ljava/lang/Object;)V");

                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(t);
                // The virtual path returns at once, so the KeepAlive below runs only after the
                // nonvirtual call.
                if (GetType() == ThresholdType) {
                    JNIEnv.CallVoidMethod(Handle, id_cleanup_Ljava_lang_Object_, args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "cleanup", "(Ljava/lang/Object;)V"), args);
                // Keeps t reachable until the nonvirtual Java call has returned.
                GC.KeepAlive(t);
            }

            static Delegate GetDoWork_Ljava_lang_Object_Handler() {
                if (cb_doWork_Ljava_lang_Object_ == null)
                    cb_doWork_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_DoWork_Ljava_lang_Object_));
                return cb_doWork_Ljava_lang_Object_;
            }

            /// <summary>
            /// Passes the boolean result of the managed DoWork back to Java as the return value of
            /// doWork.
            /// </summary>
            static bool n_DoWork_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_t) {
                Worker __this = Java.Lang.Object.GetObject<Worker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object t = Java.Lang.Object.GetObject<Java.Lang.Object>(native_t, JniHandleOwnership.DoNotTransfer);
                return __this.DoWork(t);
            }

            [Register("doWork", "(Ljava/lang/Object;)Z", "GetDoWork_Ljava_lang_Object_Handler")]
            public override unsafe bool DoWork(Java.Lang.Object t) {
                if (id_doWork_Ljava_lang_Object_ == IntPtr.Zero)
                    id_doWork_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "doWork", "(Ljava/lang/Object;)Z");

                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(t);
                bool result;
                // The "Z" return signature makes the call use the boolean JNI variants; the
                // virtual or nonvirtual choice follows the same ThresholdType rule as the other
                // methods.
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallBooleanMethod(Handle, id_doWork_Ljava_lang_Object_, args);
                else
                    result = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doWork", "(Ljava/lang/Object;)Z"), args);
                // Runs on both paths, so t stays reachable until whichever Java call was made has
                // returned.
                GC.KeepAlive(t);
                return result;
            }
        }
    }
}
