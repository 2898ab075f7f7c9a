/*
 * Exposes a Java map tile object to C# through JNI. Each field property reads or writes the Java
 * field directly, and each method member forwards to the Java method on the object held by Handle.
 * Class, field and method IDs are looked up on first use and cached in static fields. Static n_
 * callbacks, handed out by the Get...Handler methods named in the Register attributes, let Java
 * calls reach managed overrides: they resolve the managed peer of the Java object and call its
 * virtual member. Nested types cover the tile's state constants, its abstract data holder (with an
 * invoker for Java-only subclasses) and its tree node.
 */
using Android.Runtime;
using Java.Lang;
using System;

namespace Org.Jalmerel.Layers.Tile
{
    /// <summary>
    /// Register binds this class to the named Java class, and DoNotGenerateAcw means no Java-side
    /// class is produced for MapTile itself.
    /// </summary>
    [Register("org/jalmerel/layers/tile/MapTile", DoNotGenerateAcw = true)]
    public class MapTile : Org.Jalmerel.Core.Tile
    {
        /// <summary>
        /// Reads and writes the Java field named data on every access, with no managed copy, so a
        /// change made from Java shows up on the next read.
        /// </summary>
        [Register("data")]
        public MapTile.TileData Data
        {
            get
            {
                // IntPtr.Zero marks the field ID as not yet looked up, so the lookup happens once
                // and is then reused. The signature string must match the Java field's declared
                // type exactly, or GetFieldID fails.
                if (data_jfieldId == IntPtr.Zero)
                {
                    data_jfieldId = JNIEnv.GetFieldID(class_ref, "data", "Lorg/jalmerel/layers/tile/MapTile$TileData;");
                }
                // GetObjectField returns a fresh local reference, and TransferLocalRef hands it to
                // GetObject, which releases it once the managed peer is found or made. Without
                // this, repeated reads would pile up local references.
                return GetObject<MapTile.TileData>(JNIEnv.GetObjectField(Handle, data_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (data_jfieldId == IntPtr.Zero)
                {
                    data_jfieldId = JNIEnv.GetFieldID(class_ref, "data", "Lorg/jalmerel/layers/tile/MapTile$TileData;");
                }
                // A temporary local reference to value's Java object is made for the SetField
                // call. It is deleted in the finally block, so it is released even when SetField
                // throws.
                IntPtr intPtr = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, data_jfieldId, intPtr);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        /// <summary>
        /// Primitive fields need no reference handling because the value crosses JNI by value. "F"
        /// is the JNI signature for a Java float.
        /// </summary>
        [Register("distance")]
        public float Distance
        {
            get
            {
                if (distance_jfieldId == IntPtr.Zero)
                {
                    distance_jfieldId = JNIEnv.GetFieldID(class_ref, "distance", "F");
                }
                return JNIEnv.GetFloatField(Handle, distance_jfieldId);
            }
            set
            {
                if (distance_jfieldId == IntPtr.Zero)
                {
                    distance_jfieldId = JNIEnv.GetFieldID(class_ref, "distance", "F");
                }
                JNIEnv.SetField(Handle, distance_jfieldId, value);
            }
        }

        /// <summary>
        /// "J" is the JNI signature for a Java long, which matches the 64-bit C# long.
        /// </summary>
        [Register("fadeTime")]
        public long FadeTime
        {
            get
            {
                if (fadeTime_jfieldId == IntPtr.Zero)
                {
                    fadeTime_jfieldId = JNIEnv.GetFieldID(class_ref, "fadeTime", "J");
                }
                return JNIEnv.GetLongField(Handle, fadeTime_jfieldId);
            }
            set
            {
                if (fadeTime_jfieldId == IntPtr.Zero)
                {
                    fadeTime_jfieldId = JNIEnv.GetFieldID(class_ref, "fadeTime", "J");
                }
                JNIEnv.SetField(Handle, fadeTime_jfieldId, value);
            }
        }

        /// <summary>
        /// "Z" is the JNI signature for a Java boolean.
        /// </summary>
        [Register("isVisible")]
        public bool IsVisible
        {
            get
            {
                if (isVisible_jfieldId == IntPtr.Zero)
                {
                    isVisible_jfieldId = JNIEnv.GetFieldID(class_ref, "isVisible", "Z");
                }
                return JNIEnv.GetBooleanField(Handle, isVisible_jfieldId);
            }
            set
            {
                if (isVisible_jfieldId == IntPtr.Zero)
                {
                    isVisible_jfieldId = JNIEnv.GetFieldID(class_ref, "isVisible", "Z");
                }
                JNIEnv.SetField(Handle, isVisible_jfieldId, value);
            }
        }

        /// <summary>
        /// Follows the same pattern as Data: the getter takes ownership of the returned local
        /// reference, and the setter releases the temporary one it creates.
        /// </summary>
        [Register("node")]
        public MapTile.TileNode Node
        {
            get
            {
                if (node_jfieldId == IntPtr.Zero)
                {
                    node_jfieldId = JNIEnv.GetFieldID(class_ref, "node", "Lorg/jalmerel/layers/tile/MapTile$TileNode;");
                }
                return GetObject<MapTile.TileNode>(JNIEnv.GetObjectField(Handle, node_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (node_jfieldId == IntPtr.Zero)
                {
                    node_jfieldId = JNIEnv.GetFieldID(class_ref, "node", "Lorg/jalmerel/layers/tile/MapTile$TileNode;");
                }
                IntPtr intPtr = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, node_jfieldId, intPtr);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        /// <summary>
        /// "D" is the JNI signature for a Java double. X and Y are separate fields, so setting both
        /// takes two separate JNI writes.
        /// </summary>
        [Register("x")]
        public double X
        {
            get
            {
                if (x_jfieldId == IntPtr.Zero)
                {
                    x_jfieldId = JNIEnv.GetFieldID(class_ref, "x", "D");
                }
                return JNIEnv.GetDoubleField(Handle, x_jfieldId);
            }
            set
            {
                if (x_jfieldId == IntPtr.Zero)
                {
                    x_jfieldId = JNIEnv.GetFieldID(class_ref, "x", "D");
                }
                JNIEnv.SetField(Handle, x_jfieldId, value);
            }
        }

        [Register("y")]
        public double Y
        {
            get
            {
                if (y_jfieldId == IntPtr.Zero)
                {
                    y_jfieldId = JNIEnv.GetFieldID(class_ref, "y", "D");
                }
                return JNIEnv.GetDoubleField(Handle, y_jfieldId);
            }
            set
            {
                if (y_jfieldId == IntPtr.Zero)
                {
                    y_jfieldId = JNIEnv.GetFieldID(class_ref, "y", "D");
                }
                JNIEnv.SetField(Handle, y_jfieldId, value);
            }
        }

        /// <summary>
        /// FindClass stores the class in java_class_handle on the first call and returns the stored
        /// handle afterwards. The field, method and constructor ID lookups in this class start from
        /// this value.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/jalmerel/layers/tile/MapTile", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together decide how the method members below dispatch.
        /// When the runtime type equals ThresholdType the call is virtual; otherwise it is made
        /// non-virtually against ThresholdClass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return typeof(MapTile);
            }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one. transfer tells the base how to
        /// treat the reference it receives; the runtime uses this constructor when it needs a
        /// managed peer for a Java MapTile.
        /// </summary>
        protected MapTile(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java MapTile through its (III)V constructor, passing tileX, tileY and
        /// zoomLevel in that order.
        /// </summary>
        [Register(".ctor", "(III)V", "")]
        public unsafe MapTile(int tileX, int tileY, int zoomLevel) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached to this instance, creating another one would
            // bind two Java objects to one managed peer, so construction stops here.
            if (Handle != IntPtr.Zero) return;

            // stackalloc puts the argument array on the stack. That is enough, because the JNI
            // calls below use it synchronously before the constructor returns.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(tileX);
            args[1] = new JValue(tileY);
            args[2] = new JValue(zoomLevel);
            // For a managed subclass, the Java object must be of the subclass's own Java type so
            // that Java-side virtual calls reach its overrides. StartCreateInstance(GetType(),
            // ...) resolves that type and finds its constructor by signature.
            if (GetType() != typeof(MapTile))
            {
                // Creation happens in two steps. StartCreateInstance allocates the object and
                // returns a local reference, which SetHandle takes over; FinishCreateInstance then
                // runs the Java constructor on it with the same arguments.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(III)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(III)V", args);
                return;
            }
            // Direct MapTile instances use the cached constructor ID, which is looked up only the
            // first time.
            if (id_ctor_III == IntPtr.Zero)
                id_ctor_III = JNIEnv.GetMethodID(class_ref, "<init>", "(III)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_III, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_III, args);
        }

        [Register(".ctor", "(Lorg/jalmerel/layers/tile/MapTile$TileNode;III)V", "")]
        public unsafe MapTile(MapTile.TileNode node, int tileX, int tileY, int zoomLevel) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero) return;

            JValue* args = stackalloc JValue[4];
            // JValue holds node's Java handle, not the managed object, so nothing else keeps the
            // node wrapper reachable during the calls below.
            args[0] = new JValue(node);
            args[1] = new JValue(tileX);
            args[2] = new JValue(tileY);
            args[3] = new JValue(zoomLevel);
            if (GetType() != typeof(MapTile))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lorg/jalmerel/layers/tile/MapTile$TileNode;III)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lorg/jalmerel/layers/tile/MapTile$TileNode;III)V", args);
                // KeepAlive keeps node reachable until FinishCreateInstance has returned, so its
                // handle stays valid while the Java constructor runs. Without it, the wrapper
                // could be collected in the middle of the call.
                System.GC.KeepAlive(node);
                return;
            }
            // This ID is cached separately from id_ctor_III because the two constructors have
            // different JNI signatures.
            if (id_ctor_Lorg_jalmerel_layers_tile_MapTile_TileNode_III == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_layers_tile_MapTile_TileNode_III = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/jalmerel/layers/tile/MapTile$TileNode;III)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_jalmerel_layers_tile_MapTile_TileNode_III, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_jalmerel_layers_tile_MapTile_TileNode_III, args);
            // Serves the same purpose as the KeepAlive in the subclass branch, here for the direct
            // MapTile path.
            System.GC.KeepAlive(node);
        }

        /// <summary>
        /// Returns the delegate for the handler named in the getBuckets Register attribute. It is
        /// created once and cached in cb_getBuckets, so every registration reuses the same
        /// instance, and the static field keeps it from being collected while Java can still call
        /// it.
        /// </summary>
        static Delegate GetGetBucketsHandler()
        {
            if (cb_getBuckets == null)
                cb_getBuckets = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBuckets);
            return cb_getBuckets;
        }

        /// <summary>
        /// Entry point for Java calls to getBuckets on an object with a managed peer. It resolves
        /// the peer with DoNotTransfer (the JNI caller owns native__this), reads the virtual
        /// Buckets property so any managed override runs, and returns a new local reference for
        /// Java.
        /// </summary>
        static IntPtr n_GetBuckets(IntPtr jnienv, IntPtr native__this)
        {
            MapTile mapTile = GetObject<MapTile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(mapTile.Buckets);
        }

        /// <summary>
        /// Returns the tile's render buckets from the Java getter. The Java result is wrapped with
        /// TransferLocalRef, so the local reference is released after wrapping.
        /// </summary>
        public virtual Org.Jalmerel.Renderer.Bucket.RenderBuckets Buckets
        {
            [Register("getBuckets", "()Lorg/jalmerel/renderer/bucket/RenderBuckets;", "GetGetBucketsHandler")]
            get
            {
                if (id_getBuckets == IntPtr.Zero)
                    id_getBuckets = JNIEnv.GetMethodID(class_ref, "getBuckets", "()Lorg/jalmerel/renderer/bucket/RenderBuckets;");
                // When this object is exactly a MapTile, the call is virtual and Java chooses the
                // implementation. For a managed subclass, a virtual call could route through the
                // subclass's Java override back into its C# override and recurse, so MapTile's own
                // Java method is called non-virtually instead. That branch looks up its method ID
                // on every call rather than caching it.
                if (GetType() == ThresholdType)
                    return GetObject<Org.Jalmerel.Renderer.Bucket.RenderBuckets>(JNIEnv.CallObjectMethod(Handle, id_getBuckets), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<Org.Jalmerel.Renderer.Bucket.RenderBuckets>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBuckets", "()Lorg/jalmerel/renderer/bucket/RenderBuckets;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Builds and caches the callback that Java's getGroundScale uses to reach GroundScale.
        /// </summary>
        static Delegate GetGetGroundScaleHandler()
        {
            if (cb_getGroundScale == null)
                cb_getGroundScale = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetGroundScale);
            return cb_getGroundScale;
        }

        /// <summary>
        /// Works like n_GetBuckets, but the float is returned directly, with no reference to
        /// create.
        /// </summary>
        static float n_GetGroundScale(IntPtr jnienv, IntPtr native__this)
        {
            MapTile mapTile = GetObject<MapTile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return mapTile.GroundScale;
        }

        /// <summary>
        /// Uses the same virtual or non-virtual dispatch as Buckets; "()F" means no arguments and a
        /// float result.
        /// </summary>
        public virtual float GroundScale
        {
            [Register("getGroundScale", "()F", "GetGetGroundScaleHandler")]
            get
            {
                if (id_getGroundScale == IntPtr.Zero)
                    id_getGroundScale = JNIEnv.GetMethodID(class_ref, "getGroundScale", "()F");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallFloatMethod(Handle, id_getGroundScale);
                else
                    return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getGroundScale", "()F"));
            }
        }

        /// <summary>
        /// Builds and caches the callback that Java's isActive uses to reach IsActive.
        /// </summary>
        static Delegate GetIsActiveHandler()
        {
            if (cb_isActive == null)
                cb_isActive = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsActive);
            return cb_isActive;
        }

        /// <summary>
        /// Resolves the peer and returns the virtual IsActive, so a managed override decides the
        /// answer Java sees.
        /// </summary>
        static bool n_IsActive(IntPtr jnienv, IntPtr native__this)
        {
            MapTile mapTile = GetObject<MapTile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return mapTile.IsActive;
        }

        /// <summary>
        /// Uses the same dispatch as Buckets, with a JNI boolean result converted to bool.
        /// </summary>
        public virtual bool IsActive
        {
            [Register("isActive", "()Z", "GetIsActiveHandler")]
            get
            {
                if (id_isActive == IntPtr.Zero)
                    id_isActive = JNIEnv.GetMethodID(class_ref, "isActive", "()Z");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isActive);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isActive", "()Z"));
            }
        }

        /// <summary>
        /// Builds and caches the callback that Java's getParent uses to reach Parent.
        /// </summary>
        static Delegate GetGetParentHandler()
        {
            if (cb_getParent == null)
                cb_getParent = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetParent);
            return cb_getParent;
        }

        /// <summary>
        /// Returns the managed Parent as a new local reference, which the Java caller receives.
        /// </summary>
        static IntPtr n_GetParent(IntPtr jnienv, IntPtr native__this)
        {
            MapTile mapTile = GetObject<MapTile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(mapTile.Parent);
        }

        /// <summary>
        /// Returns the Java getParent result as a MapTile, wrapped with TransferLocalRef so the
        /// local reference is released after wrapping.
        /// </summary>
        public virtual MapTile Parent
        {
            [Register("getParent", "()Lorg/jalmerel/layers/tile/MapTile;", "GetGetParentHandler")]
            get
            {
                if (id_getParent == IntPtr.Zero)
                    id_getParent = JNIEnv.GetMethodID(class_ref, "getParent", "()Lorg/jalmerel/layers/tile/MapTile;");
                if (GetType() == ThresholdType)
                    return GetObject<MapTile>(JNIEnv.CallObjectMethod(Handle, id_getParent), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<MapTile>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getParent", "()Lorg/jalmerel/layers/tile/MapTile;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Builds and caches the callback that Java's addData uses to reach AddData.
        /// </summary>
        static Delegate GetAddData_Ljava_lang_Object_Lorg_jalmerel_layers_tile_MapTile_TileData_Handler()
        {
            if (cb_addData_Ljava_lang_Object_Lorg_jalmerel_layers_tile_MapTile_TileData_ == null)
                cb_addData_Ljava_lang_Object_Lorg_jalmerel_layers_tile_MapTile_TileData_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_AddData_Ljava_lang_Object_Lorg_jalmerel_layers_tile_MapTile_TileData_);
            return cb_addData_Ljava_lang_Object_Lorg_jalmerel_layers_tile_MapTile_TileData_;
        }

        /// <summary>
        /// Converts both Java arguments to managed objects without taking ownership, since the
        /// references belong to the JNI call, and then calls the virtual AddData.
        /// </summary>
        static void n_AddData_Ljava_lang_Object_Lorg_jalmerel_layers_tile_MapTile_TileData_(IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_td)
        {
            MapTile mapTile = GetObject<MapTile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object id = GetObject<Java.Lang.Object>(native_id, JniHandleOwnership.DoNotTransfer);
            MapTile.TileData td = GetObject<MapTile.TileData>(native_td, JniHandleOwnership.DoNotTransfer);
            mapTile.AddData(id, td);
        }

        /// <summary>
        /// Passes id and td to the Java addData method. The argument order must match the Java
        /// signature: Object first, then TileData.
        /// </summary>
        [Register("addData", "(Ljava/lang/Object;Lorg/jalmerel/layers/tile/MapTile$TileData;)V", "GetAddData_Ljava_lang_Object_Lorg_jalmerel_layers_tile_MapTile_TileData_Handler")]
        public virtual unsafe void AddData(Java.Lang.Object id, MapTile.TileData td)
        {
            if (id_addData_Ljava_lang_Object_Lorg_jalmerel_layers_tile_MapTile_TileData_ == IntPtr.Zero)
                id_addData_Ljava_lang_Object_Lorg_jalmerel_layers_tile_MapTile_TileData_ = JNIEnv.GetMethodID(class_ref, "addData", "(Ljava/lang/Object;Lorg/jalmerel/layers/tile/MapTile$TileData;)V");
            // Each JValue copies the handle of its argument, so the managed objects must stay
            // alive until the call returns.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(id);
            args[1] = new JValue(td);
            // Uses the same virtual or non-virtual choice as Buckets, with no result to convert.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_addData_Ljava_lang_Object_Lorg_jalmerel_layers_tile_MapTile_TileData_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addData", "(Ljava/lang/Object;Lorg/jalmerel/layers/tile/MapTile$TileData;)V"), args);
            // Keeps both argument wrappers, and so the handles copied into args, valid until Java
            // has returned.
            System.GC.KeepAlive(id);
            System.GC.KeepAlive(td);
        }

        /// <summary>
        /// Builds and caches the callback that Java's clear uses to reach Clear.
        /// </summary>
        static Delegate GetClearHandler()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Clear);
            return cb_clear;
        }

        /// <summary>
        /// n_Clear can call the protected Clear because it is a member of the same class.
        /// </summary>
        static void n_Clear(IntPtr jnienv, IntPtr native__this)
        {
            MapTile mapTile = GetObject<MapTile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            mapTile.Clear();
        }

        /// <summary>
        /// Protected and virtual, so subclasses can override clear. A Java call to clear reaches
        /// such an override through n_Clear.
        /// </summary>
        [Register("clear", "()V", "GetClearHandler")]
        protected virtual void Clear()
        {
            if (id_clear == IntPtr.Zero)
                id_clear = JNIEnv.GetMethodID(class_ref, "clear", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_clear);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clear", "()V"));
        }

        /// <summary>
        /// Static, so there is no Handle and no virtual dispatch. GetStaticMethodID and
        /// CallStaticIntMethod go straight to MapTile's static depthOffset, whatever t's runtime
        /// type is.
        /// </summary>
        [Register("depthOffset", "(Lorg/jalmerel/layers/tile/MapTile;)I", "")]
        public static unsafe int DepthOffset(MapTile t)
        {
            if (id_depthOffset_Lorg_jalmerel_layers_tile_MapTile_ == IntPtr.Zero)
                id_depthOffset_Lorg_jalmerel_layers_tile_MapTile_ = JNIEnv.GetStaticMethodID(class_ref, "depthOffset", "(Lorg/jalmerel/layers/tile/MapTile;)I");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(t);
            // The int result is a JNI primitive and needs no reference cleanup.
            int __ret = JNIEnv.CallStaticIntMethod(class_ref, id_depthOffset_Lorg_jalmerel_layers_tile_MapTile_, args);
            // Keeps t reachable until the static call has returned, because args holds only its
            // handle.
            System.GC.KeepAlive(t);
            return __ret;
        }

        /// <summary>
        /// Builds and caches the callback that Java's getData uses to reach GetData.
        /// </summary>
        static Delegate GetGetData_Ljava_lang_Object_Handler()
        {
            if (cb_getData_Ljava_lang_Object_ == null)
                cb_getData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetData_Ljava_lang_Object_);
            return cb_getData_Ljava_lang_Object_;
        }

        /// <summary>
        /// Resolves the peer and the id object without taking ownership, then returns the managed
        /// GetData result as a new local reference.
        /// </summary>
        static IntPtr n_GetData_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            MapTile mapTile = GetObject<MapTile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object id = GetObject<Java.Lang.Object>(native_id, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(mapTile.GetData(id));
        }

        /// <summary>
        /// Looks up the TileData stored in the Java tile under id by calling getData.
        /// </summary>
        [Register("getData", "(Ljava/lang/Object;)Lorg/jalmerel/layers/tile/MapTile$TileData;", "GetGetData_Ljava_lang_Object_Handler")]
        public virtual unsafe MapTile.TileData GetData(Java.Lang.Object id)
        {
            if (id_getData_Ljava_lang_Object_ == IntPtr.Zero)
                id_getData_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "getData", "(Ljava/lang/Object;)Lorg/jalmerel/layers/tile/MapTile$TileData;");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(id);
            // The result is converted to a managed object before KeepAlive(id), so id stays
            // reachable across the whole Java call, including the return.
            MapTile.TileData __ret;
            if (GetType() == ThresholdType)
                __ret = GetObject<MapTile.TileData>(JNIEnv.CallObjectMethod(Handle, id_getData_Ljava_lang_Object_, args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = GetObject<MapTile.TileData>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getData", "(Ljava/lang/Object;)Lorg/jalmerel/layers/tile/MapTile$TileData;"), args), JniHandleOwnership.TransferLocalRef);
            MapTile.TileData result = __ret;
            System.GC.KeepAlive(id);
            return result;
        }

        /// <summary>
        /// Builds and caches the callback that Java's getProxy uses to reach GetProxy.
        /// </summary>
        static Delegate GetGetProxy_IBHandler()
        {
            if (cb_getProxy_IB == null)
                cb_getProxy_IB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, sbyte, IntPtr>)n_GetProxy_IB);
            return cb_getProxy_IB;
        }

        /// <summary>
        /// The sbyte parameter matches the Java byte ('B' in the signature), so state values range
        /// from -128 to 127. All State constants fit in that range.
        /// </summary>
        static IntPtr n_GetProxy_IB(IntPtr jnienv, IntPtr native__this, int proxy, sbyte state)
        {
            MapTile mapTile = GetObject<MapTile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(mapTile.GetProxy(proxy, state));
        }

        /// <summary>
        /// Sends an int and a byte to Java's getProxy and wraps the returned MapTile with
        /// TransferLocalRef.
        /// </summary>
        [Register("getProxy", "(IB)Lorg/jalmerel/layers/tile/MapTile;", "GetGetProxy_IBHandler")]
        public virtual unsafe MapTile GetProxy(int proxy, sbyte state)
        {
            if (id_getProxy_IB == IntPtr.Zero)
                id_getProxy_IB = JNIEnv.GetMethodID(class_ref, "getProxy", "(IB)Lorg/jalmerel/layers/tile/MapTile;");
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(proxy);
            // JValue(sbyte) passes a JNI byte, matching the B in "(IB)".
            args[1] = new JValue(state);
            if (GetType() == ThresholdType)
                return GetObject<MapTile>(JNIEnv.CallObjectMethod(Handle, id_getProxy_IB, args), JniHandleOwnership.TransferLocalRef);
            else
                return GetObject<MapTile>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getProxy", "(IB)Lorg/jalmerel/layers/tile/MapTile;"), args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Builds and caches the callback that Java's getProxyChild uses to reach GetProxyChild.
        /// </summary>
        static Delegate GetGetProxyChild_IBHandler()
        {
            if (cb_getProxyChild_IB == null)
                cb_getProxyChild_IB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, sbyte, IntPtr>)n_GetProxyChild_IB);
            return cb_getProxyChild_IB;
        }

        /// <summary>
        /// Resolves the peer, calls the virtual GetProxyChild, and returns its result as a new
        /// local reference.
        /// </summary>
        static IntPtr n_GetProxyChild_IB(IntPtr jnienv, IntPtr native__this, int id, sbyte state)
        {
            MapTile mapTile = GetObject<MapTile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(mapTile.GetProxyChild(id, state));
        }

        /// <summary>
        /// Has the same argument layout and dispatch as GetProxy, but calls Java's getProxyChild.
        /// </summary>
        [Register("getProxyChild", "(IB)Lorg/jalmerel/layers/tile/MapTile;", "GetGetProxyChild_IBHandler")]
        public virtual unsafe MapTile GetProxyChild(int id, sbyte state)
        {
            if (id_getProxyChild_IB == IntPtr.Zero)
                id_getProxyChild_IB = JNIEnv.GetMethodID(class_ref, "getProxyChild", "(IB)Lorg/jalmerel/layers/tile/MapTile;");
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(id);
            args[1] = new JValue(state);
            if (GetType() == ThresholdType)
                return GetObject<MapTile>(JNIEnv.CallObjectMethod(Handle, id_getProxyChild_IB, args), JniHandleOwnership.TransferLocalRef);
            else
                return GetObject<MapTile>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getProxyChild", "(IB)Lorg/jalmerel/layers/tile/MapTile;"), args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Builds and caches the callback that Java's getState uses to reach GetState.
        /// </summary>
        static Delegate GetGetStateHandler()
        {
            if (cb_getState == null)
                cb_getState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetState);
            return cb_getState;
        }

        /// <summary>
        /// Returns the managed GetState result to Java as a JNI int.
        /// </summary>
        static int n_GetState(IntPtr jnienv, IntPtr native__this)
        {
            MapTile mapTile = GetObject<MapTile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return mapTile.GetState();
        }

        /// <summary>
        /// The Java method returns int ("()I") while SetState takes a byte, so comparing the result
        /// with a State constant compares an int against a widened sbyte.
        /// </summary>
        [Register("getState", "()I", "GetGetStateHandler")]
        public virtual int GetState()
        {
            if (id_getState == IntPtr.Zero)
                id_getState = JNIEnv.GetMethodID(class_ref, "getState", "()I");
            if (GetType() == ThresholdType)
                return JNIEnv.CallIntMethod(Handle, id_getState);
            else
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getState", "()I"));
        }

        /// <summary>
        /// Builds and caches the callback that Java's hasProxy uses to reach HasProxy.
        /// </summary>
        static Delegate GetHasProxy_IHandler()
        {
            if (cb_hasProxy_I == null)
                cb_hasProxy_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>)n_HasProxy_I);
            return cb_hasProxy_I;
        }

        /// <summary>
        /// Passes the int argument through unchanged and returns the managed HasProxy answer as a
        /// JNI boolean.
        /// </summary>
        static bool n_HasProxy_I(IntPtr jnienv, IntPtr native__this, int proxy)
        {
            MapTile mapTile = GetObject<MapTile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return mapTile.HasProxy(proxy);
        }

        /// <summary>
        /// Takes an int, so a mask of combined Proxy constants fits. For example, ProxyParent |
        /// ProxyGrampa = 16 | 32 = 48.
        /// </summary>
        [Register("hasProxy", "(I)Z", "GetHasProxy_IHandler")]
        public virtual unsafe bool HasProxy(int proxy)
        {
            if (id_hasProxy_I == IntPtr.Zero)
                id_hasProxy_I = JNIEnv.GetMethodID(class_ref, "hasProxy", "(I)Z");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(proxy);
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_hasProxy_I, args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "hasProxy", "(I)Z"), args);
        }

        /// <summary>
        /// Builds and caches the callback that Java's removeData uses to reach RemoveData.
        /// </summary>
        static Delegate GetRemoveData_Ljava_lang_Object_Handler()
        {
            if (cb_removeData_Ljava_lang_Object_ == null)
                cb_removeData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_RemoveData_Ljava_lang_Object_);
            return cb_removeData_Ljava_lang_Object_;
        }

        /// <summary>
        /// Works like n_GetData but calls the virtual RemoveData.
        /// </summary>
        static IntPtr n_RemoveData_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            MapTile mapTile = GetObject<MapTile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object id = GetObject<Java.Lang.Object>(native_id, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(mapTile.RemoveData(id));
        }

        /// <summary>
        /// Mirrors GetData in arguments, result handling and keep-alive order, but calls Java's
        /// removeData.
        /// </summary>
        [Register("removeData", "(Ljava/lang/Object;)Lorg/jalmerel/layers/tile/MapTile$TileData;", "GetRemoveData_Ljava_lang_Object_Handler")]
        public virtual unsafe MapTile.TileData RemoveData(Java.Lang.Object id)
        {
            if (id_removeData_Ljava_lang_Object_ == IntPtr.Zero)
                id_removeData_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "removeData", "(Ljava/lang/Object;)Lorg/jalmerel/layers/tile/MapTile$TileData;");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(id);
            MapTile.TileData __ret;
            if (GetType() == ThresholdType)
                __ret = GetObject<MapTile.TileData>(JNIEnv.CallObjectMethod(Handle, id_removeData_Ljava_lang_Object_, args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = GetObject<MapTile.TileData>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "removeData", "(Ljava/lang/Object;)Lorg/jalmerel/layers/tile/MapTile$TileData;"), args), JniHandleOwnership.TransferLocalRef);
            MapTile.TileData result = __ret;
            System.GC.KeepAlive(id);
            return result;
        }

        /// <summary>
        /// Builds and caches the callback that Java's setState uses to reach SetState.
        /// </summary>
        static Delegate GetSetState_BHandler()
        {
            if (cb_setState_B == null)
                cb_setState_B = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, sbyte>)n_SetState_B);
            return cb_setState_B;
        }

        /// <summary>
        /// Passes the JNI byte through as sbyte to the virtual SetState.
        /// </summary>
        static void n_SetState_B(IntPtr jnienv, IntPtr native__this, sbyte newState)
        {
            MapTile mapTile = GetObject<MapTile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            mapTile.SetState(newState);
        }

        /// <summary>
        /// Sends newState to Java's setState as a byte. State constants can be passed directly
        /// because they are declared as sbyte.
        /// </summary>
        [Register("setState", "(B)V", "GetSetState_BHandler")]
        public virtual unsafe void SetState(sbyte newState)
        {
            if (id_setState_B == IntPtr.Zero)
                id_setState_B = JNIEnv.GetMethodID(class_ref, "setState", "(B)V");
            JValue* args = stackalloc JValue[1];
            // JValue(sbyte) passes a JNI byte, matching the "(B)V" signature.
            args[0] = new JValue(newState);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setState_B, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setState", "(B)V"), args);
        }

        /// <summary>
        /// Builds and caches the callback that Java's state() uses to reach InvokeState().
        /// </summary>
        static Delegate GetInvokeStateHandler()
        {
            if (cb_state == null)
                cb_state = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_InvokeState);
            return cb_state;
        }

        /// <summary>
        /// Java expects a java.lang.String, so the managed result is copied into a new Java string
        /// whose local reference is returned.
        /// </summary>
        static IntPtr n_InvokeState(IntPtr jnienv, IntPtr native__this)
        {
            MapTile mapTile = GetObject<MapTile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(mapTile.InvokeState());
        }

        /// <summary>
        /// A member named State would clash with the nested State class, so both Java state
        /// overloads appear here as InvokeState.
        /// </summary>
        [Register("state", "()Ljava/lang/String;", "GetInvokeStateHandler")]
        public virtual string InvokeState()
        {
            if (id_state == IntPtr.Zero)
                id_state = JNIEnv.GetMethodID(class_ref, "state", "()Ljava/lang/String;");
            // GetString copies the Java string into a managed string, and TransferLocalRef
            // releases the local reference afterwards.
            if (GetType() == ThresholdType)
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_state), JniHandleOwnership.TransferLocalRef);
            else
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "state", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Builds and caches the callback that Java's state(int) uses to reach InvokeState(int). It
        /// is kept apart from cb_state because the two overloads have different signatures.
        /// </summary>
        static Delegate GetInvokeState_IHandler()
        {
            if (cb_state_I == null)
                cb_state_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>)n_InvokeState_I);
            return cb_state_I;
        }

        /// <summary>
        /// Passes the int through and returns the managed InvokeState(int) answer as a JNI boolean.
        /// </summary>
        static bool n_InvokeState_I(IntPtr jnienv, IntPtr native__this, int testState)
        {
            MapTile mapTile = GetObject<MapTile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return mapTile.InvokeState(testState);
        }

        /// <summary>
        /// Sends testState to Java's state(int) and returns its boolean result, using the same
        /// dispatch rules as the other members.
        /// </summary>
        [Register("state", "(I)Z", "GetInvokeState_IHandler")]
        public virtual unsafe bool InvokeState(int testState)
        {
            if (id_state_I == IntPtr.Zero)
                id_state_I = JNIEnv.GetMethodID(class_ref, "state", "(I)Z");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(testState);
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_state_I, args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "state", "(I)Z"), args);
        }

        /// <summary>
        /// Field IDs for the Java fields behind the properties. Each stays IntPtr.Zero until its
        /// property is first used.
        /// </summary>
        static IntPtr data_jfieldId;

        static IntPtr distance_jfieldId;

        static IntPtr fadeTime_jfieldId;

        static IntPtr isVisible_jfieldId;

        static IntPtr node_jfieldId;

        static IntPtr x_jfieldId;

        static IntPtr y_jfieldId;

        /// <summary>
        /// Hides the base class field, so MapTile caches its own Java class instead of overwriting
        /// the one for Org.Jalmerel.Core.Tile. The nested classes do the same for their own classes.
        /// </summary>
        internal new static IntPtr java_class_handle;

        /// <summary>
        /// Constructor method IDs, cached on the first direct (non-subclass) construction for each
        /// signature.
        /// </summary>
        static IntPtr id_ctor_III;

        static IntPtr id_ctor_Lorg_jalmerel_layers_tile_MapTile_TileNode_III;

        /// <summary>
        /// Each cb_ field holds a callback delegate made by its Get...Handler method, and each id_
        /// field holds the method ID for the virtual-call path.
        /// </summary>
        static Delegate cb_getBuckets;

        static IntPtr id_getBuckets;

        static Delegate cb_getGroundScale;

        static IntPtr id_getGroundScale;

        static Delegate cb_isActive;

        static IntPtr id_isActive;

        static Delegate cb_getParent;

        static IntPtr id_getParent;

        static Delegate cb_addData_Ljava_lang_Object_Lorg_jalmerel_layers_tile_MapTile_TileData_;

        static IntPtr id_addData_Ljava_lang_Object_Lorg_jalmerel_layers_tile_MapTile_TileData_;

        static Delegate cb_clear;

        static IntPtr id_clear;

        /// <summary>
        /// DepthOffset is static and receives no Java calls through a managed callback, so it has
        /// only a method ID and no delegate.
        /// </summary>
        static IntPtr id_depthOffset_Lorg_jalmerel_layers_tile_MapTile_;

        static Delegate cb_getData_Ljava_lang_Object_;

        static IntPtr id_getData_Ljava_lang_Object_;

        static Delegate cb_getProxy_IB;

        static IntPtr id_getProxy_IB;

        static Delegate cb_getProxyChild_IB;

        static IntPtr id_getProxyChild_IB;

        static Delegate cb_getState;

        static IntPtr id_getState;

        static Delegate cb_hasProxy_I;

        static IntPtr id_hasProxy_I;

        static Delegate cb_removeData_Ljava_lang_Object_;

        static IntPtr id_removeData_Ljava_lang_Object_;

        static Delegate cb_setState_B;

        static IntPtr id_setState_B;

        static Delegate cb_state;

        static IntPtr id_state;

        static Delegate cb_state_I;

        static IntPtr id_state_I;

        /// <summary>
        /// The Proxy constants are distinct powers of two (1, 2, 4, 8, 16, 32, 64), so any set of
        /// them combines into one int without overlap. For example, ProxyChild00 | ProxyChild11 = 1
        /// | 8 = 9, and the four child flags together make 15.
        /// </summary>
        [Register("PROXY_CHILD00")]
        public const int ProxyChild00 = (int)1;

        [Register("PROXY_CHILD01")]
        public const int ProxyChild01 = (int)2;

        [Register("PROXY_CHILD10")]
        public const int ProxyChild10 = (int)4;

        [Register("PROXY_CHILD11")]
        public const int ProxyChild11 = (int)8;

        /// <summary>
        /// ProxyGrampa (32) and ProxyParent (16) are declared out of numeric order; only their
        /// values matter for masks.
        /// </summary>
        [Register("PROXY_GRAMPA")]
        public const int ProxyGrampa = (int)32;

        [Register("PROXY_HOLDER")]
        public const int ProxyHolder = (int)64;

        [Register("PROXY_PARENT")]
        public const int ProxyParent = (int)16;

        /// <summary>
        /// A sealed class that holds the tile state constants, plus a constructor that creates a
        /// Java State object.
        /// </summary>
        [Register("org/jalmerel/layers/tile/MapTile$State", DoNotGenerateAcw = true)]
        public sealed class State : Java.Lang.Object
        {
            internal new static IntPtr java_class_handle;

            internal static IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("org/jalmerel/layers/tile/MapTile$State", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }

            protected override Type ThresholdType
            {
                get
                {
                    return typeof(MapTile.State);
                }
            }

            /// <summary>
            /// Wraps an existing Java State object without creating a new one.
            /// </summary>
            internal State(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Follows the same creation steps as MapTile's constructors, with no arguments and the
            /// ()V signature.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public State() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero) return;

                if (GetType() != typeof(MapTile.State))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }

            static IntPtr id_ctor;

            /// <summary>
            /// The State values are also distinct powers of two. The six values add up to 95, so
            /// even all of them combined fit in an sbyte.
            /// </summary>
            [Register("CANCEL")]
            public const sbyte Cancel = (sbyte)16;

            [Register("DEADBEEF")]
            public const sbyte Deadbeef = (sbyte)64;

            [Register("LOADING")]
            public const sbyte Loading = (sbyte)2;

            [Register("NEW_DATA")]
            public const sbyte NewData = (sbyte)4;

            [Register("NONE")]
            public const sbyte None = (sbyte)1;

            [Register("READY")]
            public const sbyte Ready = (sbyte)8;
        }

        /// <summary>
        /// Abstract managed base for per-tile data objects, bound to the Java TileData class, which
        /// extends the Inlist type.
        /// </summary>
        [Register("org/jalmerel/layers/tile/MapTile$TileData", DoNotGenerateAcw = true)]
        public abstract class TileData : Org.Jalmerel.Utils.Pool.Inlist
        {
            static IntPtr id_ctor;

            internal new static IntPtr java_class_handle;

            internal static IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("org/jalmerel/layers/tile/MapTile$TileData", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }

            protected override Type ThresholdType
            {
                get
                {
                    return typeof(MapTile.TileData);
                }
            }

            /// <summary>
            /// Lets the runtime and subclasses wrap an existing Java TileData object.
            /// </summary>
            protected TileData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Because TileData is abstract, every instance is a managed subclass, so GetType()
            /// names the Java type created in the first branch.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public TileData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero) return;

                if (GetType() != typeof(MapTile.TileData))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }

            /// <summary>
            /// Builds and caches the callback that Java's dispose uses to reach the abstract
            /// Dispose.
            /// </summary>
            static Delegate GetDisposeHandler()
            {
                if (cb_dispose == null)
                    cb_dispose = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Dispose);
                return cb_dispose;
            }

            /// <summary>
            /// Routes Java's dispose() to the managed peer's Dispose, so the subclass's
            /// implementation runs.
            /// </summary>
            static void n_Dispose(IntPtr jnienv, IntPtr native__this)
            {
                MapTile.TileData tileData = GetObject<MapTile.TileData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                tileData.Dispose();
            }

            /// <summary>
            /// Subclasses must implement this; Java's dispose() reaches it through n_Dispose.
            /// </summary>
            [Register("dispose", "()V", "GetDisposeHandler")]
            protected abstract void Dispose();

            static Delegate cb_dispose;
        }

        /// <summary>
        /// Stands in for Java TileData objects that have no managed subclass, so an abstract
        /// TileData can still be returned as a concrete managed object.
        /// </summary>
        [Register("org/jalmerel/layers/tile/MapTile$TileData", DoNotGenerateAcw = true)]
        internal class TileDataInvoker : MapTile.TileData
        {
            static IntPtr id_dispose;

            /// <summary>
            /// The runtime passes the Java handle here when it wraps such an object.
            /// </summary>
            public TileDataInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
            {
            }

            /// <summary>
            /// Returning the invoker type makes instances of this class count as exact matches on
            /// the threshold check.
            /// </summary>
            protected override Type ThresholdType
            {
                get
                {
                    return typeof(MapTile.TileDataInvoker);
                }
            }

            /// <summary>
            /// Calls Java's dispose() on the wrapped object, so the Java object's own
            /// implementation runs.
            /// </summary>
            [Register("dispose", "()V", "GetDisposeHandler")]
            protected override void Dispose()
            {
                // The ID is looked up on TileData's class, where dispose is declared, and is
                // cached after the first call.
                if (id_dispose == IntPtr.Zero)
                    id_dispose = JNIEnv.GetMethodID(MapTile.TileData.class_ref, "dispose", "()V");
                JNIEnv.CallVoidMethod(Handle, id_dispose);
            }
        }

        /// <summary>
        /// Wraps the Java TileNode class, which extends the quadtree TreeNode type.
        /// </summary>
        [Register("org/jalmerel/layers/tile/MapTile$TileNode", DoNotGenerateAcw = true)]
        public class TileNode : Org.Jalmerel.Utils.Quadtree.TreeNode
        {
            internal new static IntPtr java_class_handle;

            static IntPtr id_ctor;

            internal static IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("org/jalmerel/layers/tile/MapTile$TileNode", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }

            protected override Type ThresholdType
            {
                get
                {
                    return typeof(MapTile.TileNode);
                }
            }

            /// <summary>
            /// Wraps an existing Java TileNode object without creating a new one.
            /// </summary>
            protected TileNode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Follows the same creation steps as the other no-argument constructors: the
            /// subclass's own Java type when subclassed, otherwise the cached ()V constructor ID.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public TileNode() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero) return;

                if (GetType() != typeof(MapTile.TileNode))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }
        }
    }
}
