/*
 * Lets managed code drive a Java VectorTileLoader object over JNI, and lets Java call back into
 * managed subclasses that override its methods. Each Java class, field and method is looked up
 * once, on first use, and its ID is kept in a static IntPtr; instance members reach the Java peer
 * through Handle. Calls go two ways. Managed callers enter the public and protected wrappers,
 * which call Java virtually for an exact VectorTileLoader and nonvirtually for a managed subclass.
 * Java reaches managed overrides through the static n_ methods, whose delegates are found by the
 * handler names in each Register attribute. The nested TagReplacement wraps a Java nested class
 * built from a string key.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Jalmerel.Core;
using Org.Jalmerel.Layers.Tile;
using Org.Jalmerel.Layers.Tile.Vector;
using Org.Jalmerel.Renderer;
using Org.Jalmerel.Renderer.Bucket;
using Org.Jalmerel.Theme;
using Org.Jalmerel.Theme.Styles;
using Org.Jalmerel.Tiling;

namespace Org.Jalmerel.Layers.Tile.Vector
{
    /// <summary>
    /// A JNI class to an Org.Jalmerel.Layers.Tile.Vector.VectorTileLoader object.
    /// </summary>
    /// <seealso cref="Org.Jalmerel.Layers.Tile.TileLoader" />
    /// <seealso cref="Org.Jalmerel.Theme.Styles.RenderStyle.ICallback" />
    [Register("org/jalmerel/layers/tile/vector/VectorTileLoader", DoNotGenerateAcw = true)]
    public class VectorTileLoader : TileLoader, RenderStyle.ICallback
    {
        /// <summary>
        /// Java class reference that JNIEnv.FindClass fills in through its ref parameter;
        /// IntPtr.Zero means the class has not been looked up yet. It is shared by every instance
        /// and by every static member below.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get {
                // Passing java_class_handle by ref lets FindClass do the lookup once and return
                // the cached handle after that. Every field and method ID below is resolved
                // against this class, so the slash-separated JNI name must match the Java class
                // exactly or every member lookup fails.
                return JNIEnv.FindClass("org/jalmerel/layers/tile/vector/VectorTileLoader", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark the line between this bound class and any managed
        /// subclass. The call wrappers compare GetType() with ThresholdType to choose virtual or
        /// nonvirtual dispatch, and the nonvirtual path looks up its method on ThresholdClass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(VectorTileLoader); }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes ownership of javaReference or only borrows it. No new Java object is
        /// created here.
        /// </summary>
        protected VectorTileLoader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Method ID of the Java constructor that takes a VectorTileLayer. It is filled on the
        /// first construction of an exact VectorTileLoader and reused afterwards; subclass
        /// construction does not use it.
        /// </summary>
        static IntPtr id_ctor_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_;
        /// <summary>
        /// The ".ctor" name and the JNI signature tie this C# constructor to the Java constructor
        /// with one VectorTileLayer parameter. The empty connector means no handler is registered,
        /// because Java cannot call a managed constructor through an n_ method.
        /// </summary>
        [Register(".ctor", "(Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V", "")]
        public unsafe VectorTileLoader(global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLayer tileLayer) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already attached to this managed object.
            // Creating another Java instance would leave two peers, so the constructor stops here.
            if (Handle != IntPtr.Zero)
                return;

            // The single argument lives on the stack. Its JValue holds only tileLayer's Java
            // handle, so tileLayer must stay reachable until the Java constructor has run.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(tileLayer);
            // A managed subclass needs a Java object of its own wrapper class, not a plain
            // VectorTileLoader, so that Java calls to overridden methods reach the subclass.
            // StartCreateInstance(Type, signature, args) resolves that wrapper class from the
            // managed type.
            if (GetType () != typeof (VectorTileLoader)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                // FinishCreateInstance runs the Java constructor on the object that
                // StartCreateInstance allocated. By then SetHandle has already bound it, so
                // callbacks made from inside the Java constructor can find this managed wrapper.
                JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V", __args);
                return;
            }

            // On the exact-type path the constructor ID is resolved once and the object is
            // allocated directly from class_ref.
            if (id_ctor_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_ == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/layers/tile/vector/VectorTileLayer;)V");
            // TransferLocalRef lets this wrapper take over the local reference returned by
            // StartCreateInstance, so that reference is not left behind in the JNI local table.
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_layers_tile_vector_VectorTileLayer_, __args);
            // Keeps tileLayer alive until the Java constructor returns. Without this, the
            // collector could reclaim tileLayer once its handle had been copied into __args, and
            // the JValue would point at a released reference.
            GC.KeepAlive (tileLayer);
        }

        /// <summary>
        /// Every get reads the Java static double anew; only the field ID is cached, so a change
        /// made on the Java side shows up at once. There is no setter, so managed code can only
        /// read this field.
        /// </summary>
        [Register("STROKE_INCREASE")]
        protected static double StrokeIncrease {
            get {
                if (STROKE_INCREASE_jfieldId == IntPtr.Zero)
                    STROKE_INCREASE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STROKE_INCREASE", "D");
                return JNIEnv.GetStaticDoubleField (class_ref, STROKE_INCREASE_jfieldId);
            }
        }
        /// <summary>
        /// Field ID for STROKE_INCREASE; it stays zero until the first get.
        /// </summary>
        static IntPtr STROKE_INCREASE_jfieldId;

        /// <summary>
        /// This is a C# const, so the value 12 is copied into each caller when that caller is
        /// built. It is never read from Java, and it would not follow a change to the Java field.
        /// </summary>
        [Register("STROKE_MIN_ZOOM")]
        public const sbyte StrokeMinZoom = (sbyte) 12;

        /// <summary>
        /// Both get and set act directly on the Java static boolean. A set therefore changes the
        /// value seen by every loader and by Java code, not just by this wrapper.
        /// </summary>
        [Register("USE_MESH_POLY")]
        public static bool UseMeshPoly {
            get {
                if (USE_MESH_POLY_jfieldId == IntPtr.Zero)
                    USE_MESH_POLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_MESH_POLY", "Z");
                return JNIEnv.GetStaticBooleanField (class_ref, USE_MESH_POLY_jfieldId);
            }
            set {
                // The getter and the setter share USE_MESH_POLY_jfieldId, so whichever runs first
                // fills it in.
                if (USE_MESH_POLY_jfieldId == IntPtr.Zero)
                    USE_MESH_POLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_MESH_POLY", "Z");
                JNIEnv.SetStaticField (class_ref, USE_MESH_POLY_jfieldId, value);
            }
        }
        static IntPtr USE_MESH_POLY_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/field[@name='mBuckets']"
        [Register("mBuckets")]
        protected RenderBuckets MBuckets {
            get {
                // Each get reads the Java field at the moment of the call and wraps the result.
                // GetObject with TransferLocalRef takes over the local reference from
                // GetObjectField, so nothing is left to free here.
                if (mBuckets_jfieldId == IntPtr.Zero)
                    mBuckets_jfieldId = JNIEnv.GetFieldID (class_ref, "mBuckets", "Lorg/jalmerel/renderer/bucket/RenderBuckets;");
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBuckets> (JNIEnv.GetObjectField (Handle, mBuckets_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mBuckets_jfieldId == IntPtr.Zero)
                    mBuckets_jfieldId = JNIEnv.GetFieldID (class_ref, "mBuckets", "Lorg/jalmerel/renderer/bucket/RenderBuckets;");
                // ToLocalJniHandle makes a new local reference for value. The finally block
                // deletes it even if SetField throws, because local references pile up until the
                // native frame returns, which matters when setters run in a loop.
                IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, mBuckets_jfieldId, value_local);
                } finally {
                    // Deleting the local reference does not clear the field: the Java field now
                    // holds its own reference to the object.
                    JNIEnv.DeleteLocalRef (value_local);
                }
            }
        }
        static IntPtr mBuckets_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/field[@name='mCurBucket']"
        [Register("mCurBucket")]
        protected int MCurBucket {
            get {
                // This is a primitive int field, so get and set pass the value straight through
                // with no references to manage. The getter reflects the Java field as it is at the
                // moment of the call.
                if (mCurBucket_jfieldId == IntPtr.Zero)
                    mCurBucket_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurBucket", "I");
                return JNIEnv.GetIntField (Handle, mCurBucket_jfieldId);
            }
            set {
                if (mCurBucket_jfieldId == IntPtr.Zero)
                    mCurBucket_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurBucket", "I");
                JNIEnv.SetField (Handle, mCurBucket_jfieldId, value);
            }
        }
        static IntPtr mCurBucket_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/field[@name='mCurLineBucket']"
        [Register("mCurLineBucket")]
        protected LineBucket MCurLineBucket {
            get {
                // Same read and write pattern as MBuckets, here for the LineBucket-typed field.
                if (mCurLineBucket_jfieldId == IntPtr.Zero)
                    mCurLineBucket_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurLineBucket", "Lorg/jalmerel/renderer/bucket/LineBucket;");
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.LineBucket> (JNIEnv.GetObjectField (Handle, mCurLineBucket_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mCurLineBucket_jfieldId == IntPtr.Zero)
                    mCurLineBucket_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurLineBucket", "Lorg/jalmerel/renderer/bucket/LineBucket;");
                IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, mCurLineBucket_jfieldId, value_local);
                } finally {
                    JNIEnv.DeleteLocalRef (value_local);
                }
            }
        }
        static IntPtr mCurLineBucket_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/field[@name='mElement']"
        [Register("mElement")]
        protected MapElement MElement {
            get {
                // Same pattern as MBuckets, here for the MapElement field; each get returns a
                // wrapper for whatever object the Java field holds right now.
                if (mElement_jfieldId == IntPtr.Zero)
                    mElement_jfieldId = JNIEnv.GetFieldID (class_ref, "mElement", "Lorg/jalmerel/core/MapElement;");
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapElement> (JNIEnv.GetObjectField (Handle, mElement_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mElement_jfieldId == IntPtr.Zero)
                    mElement_jfieldId = JNIEnv.GetFieldID (class_ref, "mElement", "Lorg/jalmerel/core/MapElement;");
                IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, mElement_jfieldId, value_local);
                } finally {
                    JNIEnv.DeleteLocalRef (value_local);
                }
            }
        }
        static IntPtr mElement_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/field[@name='mLineScale']"
        [Register("mLineScale")]
        protected float MLineScale {
            get {
                // A float field handled like MCurBucket: a direct primitive get and set with a
                // lazily cached field ID.
                if (mLineScale_jfieldId == IntPtr.Zero)
                    mLineScale_jfieldId = JNIEnv.GetFieldID (class_ref, "mLineScale", "F");
                return JNIEnv.GetFloatField (Handle, mLineScale_jfieldId);
            }
            set {
                if (mLineScale_jfieldId == IntPtr.Zero)
                    mLineScale_jfieldId = JNIEnv.GetFieldID (class_ref, "mLineScale", "F");
                JNIEnv.SetField (Handle, mLineScale_jfieldId, value);
            }
        }
        static IntPtr mLineScale_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/field[@name='mTileDataSource']"
        [Register("mTileDataSource")]
        protected ITileDataSource MTileDataSource {
            get {
                // The getter returns an ITileDataSource wrapper around whatever Java object is
                // stored in the field; the setter stores the Java object behind value.
                if (mTileDataSource_jfieldId == IntPtr.Zero)
                    mTileDataSource_jfieldId = JNIEnv.GetFieldID (class_ref, "mTileDataSource", "Lorg/jalmerel/tiling/ITileDataSource;");
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.GetObjectField (Handle, mTileDataSource_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mTileDataSource_jfieldId == IntPtr.Zero)
                    mTileDataSource_jfieldId = JNIEnv.GetFieldID (class_ref, "mTileDataSource", "Lorg/jalmerel/tiling/ITileDataSource;");
                IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, mTileDataSource_jfieldId, value_local);
                } finally {
                    JNIEnv.DeleteLocalRef (value_local);
                }
            }
        }
        static IntPtr mTileDataSource_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/field[@name='renderTheme']"
        [Register("renderTheme")]
        protected IRenderTheme RenderTheme {
            get {
                // Same object-field pattern, here typed as the IRenderTheme interface.
                if (renderTheme_jfieldId == IntPtr.Zero)
                    renderTheme_jfieldId = JNIEnv.GetFieldID (class_ref, "renderTheme", "Lorg/jalmerel/theme/IRenderTheme;");
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (JNIEnv.GetObjectField (Handle, renderTheme_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (renderTheme_jfieldId == IntPtr.Zero)
                    renderTheme_jfieldId = JNIEnv.GetFieldID (class_ref, "renderTheme", "Lorg/jalmerel/theme/IRenderTheme;");
                IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, renderTheme_jfieldId, value_local);
                } finally {
                    JNIEnv.DeleteLocalRef (value_local);
                }
            }
        }
        static IntPtr renderTheme_jfieldId;

        /// <summary>
        /// A protected const with the value 11, copied into callers when they are built, exactly
        /// like StrokeMinZoom.
        /// </summary>
        [Register("LAYERS")]
        protected const sbyte Layers = (sbyte) 11;

        /// <summary>
        /// Holds the native-method delegate for cancel. It is created at most once per process and
        /// reused for each registration, and it stays null until Java first needs it.
        /// </summary>
        static Delegate cb_cancel;
#pragma warning disable 0169
        /// <summary>
        /// Reached only by name, through the "GetCancelHandler" connector in the Register attribute
        /// on Cancel, when a managed subclass overrides cancel. Nothing calls it directly, which is
        /// why the unused-member warning is switched off around it.
        /// </summary>
        static Delegate GetCancelHandler ()
        {
            if (cb_cancel == null)
                cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
            return cb_cancel;
        }

        /// <summary>
        /// Java enters here when a subclass wrapper's cancel runs. DoNotTransfer borrows
        /// native__this, since that reference belongs to the JNI caller. The call to the virtual
        /// Cancel then lands in the managed override.
        /// </summary>
        static void n_Cancel (IntPtr jnienv, IntPtr native__this)
        {
            VectorTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Cancel ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of the Java cancel()V, resolved on the first call.
        /// </summary>
        static IntPtr id_cancel;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/method[@name='cancel' and count(parameter)=0]"
        [Register("cancel", "()V", "GetCancelHandler")]
        public override void Cancel ()
        {
            if (id_cancel == IntPtr.Zero)
                id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
            // For an exact VectorTileLoader, a virtual Java call lets Java pick its own override.
            // For a managed subclass, a virtual call would come back through n_Cancel into the
            // override and loop forever, so a nonvirtual call runs this class's Java cancel
            // instead, which is what base.Cancel() expects. The nonvirtual path looks up its
            // method ID on every call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_cancel);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
        }

        static Delegate cb_clearState;
#pragma warning disable 0169
        static Delegate GetClearStateHandler ()
        {
            if (cb_clearState == null)
                cb_clearState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearState);
            return cb_clearState;
        }

        /// <summary>
        /// Routes Java's clearState() into the managed ClearState override, borrowing the this
        /// reference from the caller.
        /// </summary>
        static void n_ClearState (IntPtr jnienv, IntPtr native__this)
        {
            VectorTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearState ();
        }
#pragma warning restore 0169

        static IntPtr id_clearState;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/method[@name='clearState' and count(parameter)=0]"
        [Register("clearState", "()V", "GetClearStateHandler")]
        protected virtual void ClearState ()
        {
            // ClearState is protected, so managed code outside subclasses cannot call it. Java can
            // still reach a managed override through the handler named in its Register attribute.
            if (id_clearState == IntPtr.Zero)
                id_clearState = JNIEnv.GetMethodID (class_ref, "clearState", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_clearState);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearState", "()V"));
        }

        static Delegate cb_dispose;
#pragma warning disable 0169
        static Delegate GetDisposeHandler ()
        {
            if (cb_dispose == null)
                cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
            return cb_dispose;
        }

        /// <summary>
        /// Routes Java's dispose() into the managed Dispose override of the object found for
        /// native__this.
        /// </summary>
        static void n_Dispose (IntPtr jnienv, IntPtr native__this)
        {
            VectorTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Dispose ();
        }
#pragma warning restore 0169

        static IntPtr id_dispose;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/method[@name='dispose' and count(parameter)=0]"
        [Register("dispose", "()V", "GetDisposeHandler")]
        public override void Dispose ()
        {
            // This Dispose forwards to the Java dispose()V method, using the same
            // virtual-or-nonvirtual choice as Cancel. What gets released is decided by the Java
            // method it calls.
            if (id_dispose == IntPtr.Zero)
                id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_dispose);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
        }

        static Delegate cb_filterTags_Lorg_jalmerel_core_TagSet_;
#pragma warning disable 0169
        static Delegate GetFilterTags_Lorg_jalmerel_core_TagSet_Handler ()
        {
            // Func rather than Action because the Java method returns an object, which crosses
            // back to Java as an IntPtr.
            if (cb_filterTags_Lorg_jalmerel_core_TagSet_ == null)
                cb_filterTags_Lorg_jalmerel_core_TagSet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FilterTags_Lorg_jalmerel_core_TagSet_);
            return cb_filterTags_Lorg_jalmerel_core_TagSet_;
        }

        /// <summary>
        /// Java passes tagSet as a borrowed reference (DoNotTransfer). The managed result is handed
        /// back as a new local reference, which Java receives as the method's return value.
        /// </summary>
        static IntPtr n_FilterTags_Lorg_jalmerel_core_TagSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagSet)
        {
            VectorTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.TagSet tagSet = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.TagSet> (native_tagSet, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.TagSet __ret = __this.FilterTags (tagSet);
            // The new local reference goes to Java as the return value and is freed when the
            // native frame ends, so it is not deleted here.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        static IntPtr id_filterTags_Lorg_jalmerel_core_TagSet_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/method[@name='filterTags' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.TagSet']]"
        [Register("filterTags", "(Lorg/jalmerel/core/TagSet;)Lorg/jalmerel/core/TagSet;", "GetFilterTags_Lorg_jalmerel_core_TagSet_Handler")]
        protected virtual unsafe global::Org.Jalmerel.Core.TagSet FilterTags (global::Org.Jalmerel.Core.TagSet tagSet)
        {
            // The method ID is resolved once; the JNI signature here must match the Register
            // attribute and the nonvirtual lookup below.
            if (id_filterTags_Lorg_jalmerel_core_TagSet_ == IntPtr.Zero)
                id_filterTags_Lorg_jalmerel_core_TagSet_ = JNIEnv.GetMethodID (class_ref, "filterTags", "(Lorg/jalmerel/core/TagSet;)Lorg/jalmerel/core/TagSet;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (tagSet);
            global::Org.Jalmerel.Core.TagSet __ret;
            // The returned Java object comes back as a local reference, and GetObject with
            // TransferLocalRef takes it over so it does not stay in the local table.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<Org.Jalmerel.Core.TagSet> (JNIEnv.CallObjectMethod  (Handle, id_filterTags_Lorg_jalmerel_core_TagSet_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<Org.Jalmerel.Core.TagSet> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "filterTags", "(Lorg/jalmerel/core/TagSet;)Lorg/jalmerel/core/TagSet;"), __args), JniHandleOwnership.TransferLocalRef);
            global::Org.Jalmerel.Core.TagSet __result = __ret;
            // tagSet is kept alive until both Java paths have returned, because __args holds only
            // its handle.
            GC.KeepAlive (tagSet);
            return __result;
        }

        /// <summary>
        /// Static Java methods cannot be overridden, so there is no handler and no
        /// virtual-or-nonvirtual choice; the ID is always looked up on class_ref.
        /// </summary>
        static IntPtr id_getValidLayer_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/method[@name='getValidLayer' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("getValidLayer", "(I)I", "")]
        protected unsafe static int GetValidLayer (int layer)
        {
            if (id_getValidLayer_I == IntPtr.Zero)
                id_getValidLayer_I = JNIEnv.GetStaticMethodID (class_ref, "getValidLayer", "(I)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (layer);
            // The result is a primitive int, so there is no reference to take over.
            // GetValidLayer(5) sends 5 as a Java int and returns whatever int the Java method
            // computes.
            int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getValidLayer_I, __args);
            return __ret;
        }

        static Delegate cb_loadTile_Lorg_jalmerel_layers_tile_MapTile_;
#pragma warning disable 0169
        static Delegate GetLoadTile_Lorg_jalmerel_layers_tile_MapTile_Handler ()
        {
            if (cb_loadTile_Lorg_jalmerel_layers_tile_MapTile_ == null)
                cb_loadTile_Lorg_jalmerel_layers_tile_MapTile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_LoadTile_Lorg_jalmerel_layers_tile_MapTile_);
            return cb_loadTile_Lorg_jalmerel_layers_tile_MapTile_;
        }

        /// <summary>
        /// The bool the managed override returns goes straight back to Java as the boolean result
        /// of loadTile.
        /// </summary>
        static bool n_LoadTile_Lorg_jalmerel_layers_tile_MapTile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
        {
            VectorTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Layers.Tile.MapTile tile = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_tile, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.LoadTile (tile);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_loadTile_Lorg_jalmerel_layers_tile_MapTile_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/method[@name='loadTile' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.tile.MapTile']]"
        [Register("loadTile", "(Lorg/jalmerel/layers/tile/MapTile;)Z", "GetLoadTile_Lorg_jalmerel_layers_tile_MapTile_Handler")]
        protected override unsafe bool LoadTile (global::Org.Jalmerel.Layers.Tile.MapTile tile)
        {
            // LoadTile overrides the TileLoader binding, and it is protected, so managed callers
            // outside the class hierarchy cannot start a load through it.
            if (id_loadTile_Lorg_jalmerel_layers_tile_MapTile_ == IntPtr.Zero)
                id_loadTile_Lorg_jalmerel_layers_tile_MapTile_ = JNIEnv.GetMethodID (class_ref, "loadTile", "(Lorg/jalmerel/layers/tile/MapTile;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (tile);
            bool __ret;
            // The virtual-or-nonvirtual rule from Cancel applies here, and the boolean result is
            // read from whichever call runs.
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod  (Handle, id_loadTile_Lorg_jalmerel_layers_tile_MapTile_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadTile", "(Lorg/jalmerel/layers/tile/MapTile;)Z"), __args);
            bool __result = __ret;
            // tile is kept alive until the Java call returns, because the JValue in __args holds
            // only its handle.
            GC.KeepAlive (tile);
            return __result;
        }

        /// <summary>
        /// Handler delegate for the renderArea callback. Java reaches managed overrides of
        /// RenderArea through it, with the style as an object reference and level as a plain int.
        /// </summary>
        static Delegate cb_renderArea_Lorg_jalmerel_theme_styles_AreaStyle_I;
#pragma warning disable 0169
        static Delegate GetRenderArea_Lorg_jalmerel_theme_styles_AreaStyle_IHandler ()
        {
            if (cb_renderArea_Lorg_jalmerel_theme_styles_AreaStyle_I == null)
                cb_renderArea_Lorg_jalmerel_theme_styles_AreaStyle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RenderArea_Lorg_jalmerel_theme_styles_AreaStyle_I);
            return cb_renderArea_Lorg_jalmerel_theme_styles_AreaStyle_I;
        }

        /// <summary>
        /// level arrives as a primitive int and is passed through unchanged; only the AreaStyle
        /// reference has to be wrapped.
        /// </summary>
        static void n_RenderArea_Lorg_jalmerel_theme_styles_AreaStyle_I (IntPtr jnienv, IntPtr native__this, IntPtr native_area, int level)
        {
            VectorTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Theme.Styles.AreaStyle area = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle> (native_area, JniHandleOwnership.DoNotTransfer);
            __this.RenderArea (area, level);
        }
#pragma warning restore 0169

        static IntPtr id_renderArea_Lorg_jalmerel_theme_styles_AreaStyle_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/method[@name='renderArea' and count(parameter)=2 and parameter[1][@type='org.jalmerel.theme.styles.AreaStyle'] and parameter[2][@type='int']]"
        [Register("renderArea", "(Lorg/jalmerel/theme/styles/AreaStyle;I)V", "GetRenderArea_Lorg_jalmerel_theme_styles_AreaStyle_IHandler")]
        public virtual unsafe void RenderArea (global::Org.Jalmerel.Theme.Styles.AreaStyle area, int level)
        {
            if (id_renderArea_Lorg_jalmerel_theme_styles_AreaStyle_I == IntPtr.Zero)
                id_renderArea_Lorg_jalmerel_theme_styles_AreaStyle_I = JNIEnv.GetMethodID (class_ref, "renderArea", "(Lorg/jalmerel/theme/styles/AreaStyle;I)V");
            // Arguments must be in the order of the JNI signature, AreaStyle then int. Swapping
            // them would hand Java a value of the wrong type.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (area);
            __args [1] = new JValue (level);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_renderArea_Lorg_jalmerel_theme_styles_AreaStyle_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderArea", "(Lorg/jalmerel/theme/styles/AreaStyle;I)V"), __args);
            // Only area is kept alive; level was copied by value into its JValue.
            GC.KeepAlive (area);
        }

        static Delegate cb_renderCircle_Lorg_jalmerel_theme_styles_CircleStyle_I;
#pragma warning disable 0169
        static Delegate GetRenderCircle_Lorg_jalmerel_theme_styles_CircleStyle_IHandler ()
        {
            if (cb_renderCircle_Lorg_jalmerel_theme_styles_CircleStyle_I == null)
                cb_renderCircle_Lorg_jalmerel_theme_styles_CircleStyle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RenderCircle_Lorg_jalmerel_theme_styles_CircleStyle_I);
            return cb_renderCircle_Lorg_jalmerel_theme_styles_CircleStyle_I;
        }

        /// <summary>
        /// Same shape as n_RenderArea, for CircleStyle: the circle reference is borrowed and level
        /// passes through unchanged.
        /// </summary>
        static void n_RenderCircle_Lorg_jalmerel_theme_styles_CircleStyle_I (IntPtr jnienv, IntPtr native__this, IntPtr native_circle, int level)
        {
            VectorTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Theme.Styles.CircleStyle circle = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.CircleStyle> (native_circle, JniHandleOwnership.DoNotTransfer);
            __this.RenderCircle (circle, level);
        }
#pragma warning restore 0169

        static IntPtr id_renderCircle_Lorg_jalmerel_theme_styles_CircleStyle_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/method[@name='renderCircle' and count(parameter)=2 and parameter[1][@type='org.jalmerel.theme.styles.CircleStyle'] and parameter[2][@type='int']]"
        [Register("renderCircle", "(Lorg/jalmerel/theme/styles/CircleStyle;I)V", "GetRenderCircle_Lorg_jalmerel_theme_styles_CircleStyle_IHandler")]
        public virtual unsafe void RenderCircle (global::Org.Jalmerel.Theme.Styles.CircleStyle circle, int level)
        {
            if (id_renderCircle_Lorg_jalmerel_theme_styles_CircleStyle_I == IntPtr.Zero)
                id_renderCircle_Lorg_jalmerel_theme_styles_CircleStyle_I = JNIEnv.GetMethodID (class_ref, "renderCircle", "(Lorg/jalmerel/theme/styles/CircleStyle;I)V");
            // Two arguments, in the signature's order: the CircleStyle reference, then the int
            // level.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (circle);
            __args [1] = new JValue (level);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_renderCircle_Lorg_jalmerel_theme_styles_CircleStyle_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderCircle", "(Lorg/jalmerel/theme/styles/CircleStyle;I)V"), __args);
            // circle is kept alive until Java has finished with the handle held in __args.
            GC.KeepAlive (circle);
        }

        static Delegate cb_renderExtrusion_Lorg_jalmerel_theme_styles_ExtrusionStyle_I;
#pragma warning disable 0169
        static Delegate GetRenderExtrusion_Lorg_jalmerel_theme_styles_ExtrusionStyle_IHandler ()
        {
            if (cb_renderExtrusion_Lorg_jalmerel_theme_styles_ExtrusionStyle_I == null)
                cb_renderExtrusion_Lorg_jalmerel_theme_styles_ExtrusionStyle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RenderExtrusion_Lorg_jalmerel_theme_styles_ExtrusionStyle_I);
            return cb_renderExtrusion_Lorg_jalmerel_theme_styles_ExtrusionStyle_I;
        }

        /// <summary>
        /// Routes Java's renderExtrusion into the managed override, wrapping the style reference
        /// and forwarding level as it is.
        /// </summary>
        static void n_RenderExtrusion_Lorg_jalmerel_theme_styles_ExtrusionStyle_I (IntPtr jnienv, IntPtr native__this, IntPtr native_extrusion, int level)
        {
            VectorTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Theme.Styles.ExtrusionStyle extrusion = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.ExtrusionStyle> (native_extrusion, JniHandleOwnership.DoNotTransfer);
            __this.RenderExtrusion (extrusion, level);
        }
#pragma warning restore 0169

        static IntPtr id_renderExtrusion_Lorg_jalmerel_theme_styles_ExtrusionStyle_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/method[@name='renderExtrusion' and count(parameter)=2 and parameter[1][@type='org.jalmerel.theme.styles.ExtrusionStyle'] and parameter[2][@type='int']]"
        [Register("renderExtrusion", "(Lorg/jalmerel/theme/styles/ExtrusionStyle;I)V", "GetRenderExtrusion_Lorg_jalmerel_theme_styles_ExtrusionStyle_IHandler")]
        public virtual unsafe void RenderExtrusion (global::Org.Jalmerel.Theme.Styles.ExtrusionStyle extrusion, int level)
        {
            if (id_renderExtrusion_Lorg_jalmerel_theme_styles_ExtrusionStyle_I == IntPtr.Zero)
                id_renderExtrusion_Lorg_jalmerel_theme_styles_ExtrusionStyle_I = JNIEnv.GetMethodID (class_ref, "renderExtrusion", "(Lorg/jalmerel/theme/styles/ExtrusionStyle;I)V");
            // The ExtrusionStyle goes first and level second, matching
            // "(Lorg/jalmerel/theme/styles/ExtrusionStyle;I)V".
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (extrusion);
            __args [1] = new JValue (level);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_renderExtrusion_Lorg_jalmerel_theme_styles_ExtrusionStyle_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderExtrusion", "(Lorg/jalmerel/theme/styles/ExtrusionStyle;I)V"), __args);
            GC.KeepAlive (extrusion);
        }

        static Delegate cb_renderNode_arrayLorg_jalmerel_theme_styles_RenderStyle_;
#pragma warning disable 0169
        static Delegate GetRenderNode_arrayLorg_jalmerel_theme_styles_RenderStyle_Handler ()
        {
            if (cb_renderNode_arrayLorg_jalmerel_theme_styles_RenderStyle_ == null)
                cb_renderNode_arrayLorg_jalmerel_theme_styles_RenderStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RenderNode_arrayLorg_jalmerel_theme_styles_RenderStyle_);
            return cb_renderNode_arrayLorg_jalmerel_theme_styles_RenderStyle_;
        }

        /// <summary>
        /// GetArray copies the Java array's elements into a new managed array. After the override
        /// runs, CopyArray writes those elements back into the Java array, so any element the
        /// override replaces is seen by the Java caller, as it would be for a Java array.
        /// </summary>
        static void n_RenderNode_arrayLorg_jalmerel_theme_styles_RenderStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
        {
            VectorTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Theme.Styles.RenderStyle[] style = (global::Org.Jalmerel.Theme.Styles.RenderStyle[]) JNIEnv.GetArray (native_style, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Jalmerel.Theme.Styles.RenderStyle));
            __this.RenderNode (style);
            // The copy back is skipped when style is null, so there is no array to write into.
            if (style != null)
                JNIEnv.CopyArray (style, native_style);
        }
#pragma warning restore 0169

        static IntPtr id_renderNode_arrayLorg_jalmerel_theme_styles_RenderStyle_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/method[@name='renderNode' and count(parameter)=1 and parameter[1][@type='RenderStyle[]']]"
        [Register("renderNode", "([Lorg/jalmerel/theme/styles/RenderStyle;)V", "GetRenderNode_arrayLorg_jalmerel_theme_styles_RenderStyle_Handler")]
        protected virtual unsafe void RenderNode (global::Org.Jalmerel.Theme.Styles.RenderStyle[] style)
        {
            if (id_renderNode_arrayLorg_jalmerel_theme_styles_RenderStyle_ == IntPtr.Zero)
                id_renderNode_arrayLorg_jalmerel_theme_styles_RenderStyle_ = JNIEnv.GetMethodID (class_ref, "renderNode", "([Lorg/jalmerel/theme/styles/RenderStyle;)V");
            // NewArray builds a Java array holding the elements of style. Whatever Java writes
            // goes into that copy, not into style, until the finally block copies it back.
            IntPtr native_style = JNIEnv.NewArray (style);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_style);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_renderNode_arrayLorg_jalmerel_theme_styles_RenderStyle_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderNode", "([Lorg/jalmerel/theme/styles/RenderStyle;)V"), __args);
            } finally {
                // The copy back runs in finally, so elements Java wrote before a throw still reach
                // style, and the local array reference is released. For example, if Java sets the
                // second entry of a two-element array to null, style[1] is null afterwards.
                if (style != null) {
                    JNIEnv.CopyArray (native_style, style);
                    JNIEnv.DeleteLocalRef (native_style);
                    GC.KeepAlive (style);
                }
            }
        }

        static Delegate cb_renderSymbol_Lorg_jalmerel_theme_styles_SymbolStyle_;
#pragma warning disable 0169
        static Delegate GetRenderSymbol_Lorg_jalmerel_theme_styles_SymbolStyle_Handler ()
        {
            if (cb_renderSymbol_Lorg_jalmerel_theme_styles_SymbolStyle_ == null)
                cb_renderSymbol_Lorg_jalmerel_theme_styles_SymbolStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RenderSymbol_Lorg_jalmerel_theme_styles_SymbolStyle_);
            return cb_renderSymbol_Lorg_jalmerel_theme_styles_SymbolStyle_;
        }

        /// <summary>
        /// RenderSymbol takes no level, so only the SymbolStyle reference crosses the boundary and
        /// is borrowed from the caller.
        /// </summary>
        static void n_RenderSymbol_Lorg_jalmerel_theme_styles_SymbolStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_symbol)
        {
            VectorTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Theme.Styles.SymbolStyle symbol = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.SymbolStyle> (native_symbol, JniHandleOwnership.DoNotTransfer);
            __this.RenderSymbol (symbol);
        }
#pragma warning restore 0169

        static IntPtr id_renderSymbol_Lorg_jalmerel_theme_styles_SymbolStyle_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/method[@name='renderSymbol' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.styles.SymbolStyle']]"
        [Register("renderSymbol", "(Lorg/jalmerel/theme/styles/SymbolStyle;)V", "GetRenderSymbol_Lorg_jalmerel_theme_styles_SymbolStyle_Handler")]
        public virtual unsafe void RenderSymbol (global::Org.Jalmerel.Theme.Styles.SymbolStyle symbol)
        {
            if (id_renderSymbol_Lorg_jalmerel_theme_styles_SymbolStyle_ == IntPtr.Zero)
                id_renderSymbol_Lorg_jalmerel_theme_styles_SymbolStyle_ = JNIEnv.GetMethodID (class_ref, "renderSymbol", "(Lorg/jalmerel/theme/styles/SymbolStyle;)V");
            // One argument only, matching "(Lorg/jalmerel/theme/styles/SymbolStyle;)V".
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (symbol);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_renderSymbol_Lorg_jalmerel_theme_styles_SymbolStyle_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderSymbol", "(Lorg/jalmerel/theme/styles/SymbolStyle;)V"), __args);
            GC.KeepAlive (symbol);
        }

        static Delegate cb_renderText_Lorg_jalmerel_theme_styles_TextStyle_;
#pragma warning disable 0169
        static Delegate GetRenderText_Lorg_jalmerel_theme_styles_TextStyle_Handler ()
        {
            if (cb_renderText_Lorg_jalmerel_theme_styles_TextStyle_ == null)
                cb_renderText_Lorg_jalmerel_theme_styles_TextStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RenderText_Lorg_jalmerel_theme_styles_TextStyle_);
            return cb_renderText_Lorg_jalmerel_theme_styles_TextStyle_;
        }

        /// <summary>
        /// Routes Java's renderText into the managed override, wrapping the TextStyle without
        /// taking ownership of it.
        /// </summary>
        static void n_RenderText_Lorg_jalmerel_theme_styles_TextStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
        {
            VectorTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Theme.Styles.TextStyle text = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle> (native_text, JniHandleOwnership.DoNotTransfer);
            __this.RenderText (text);
        }
#pragma warning restore 0169

        static IntPtr id_renderText_Lorg_jalmerel_theme_styles_TextStyle_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/method[@name='renderText' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.styles.TextStyle']]"
        [Register("renderText", "(Lorg/jalmerel/theme/styles/TextStyle;)V", "GetRenderText_Lorg_jalmerel_theme_styles_TextStyle_Handler")]
        public virtual unsafe void RenderText (global::Org.Jalmerel.Theme.Styles.TextStyle text)
        {
            if (id_renderText_Lorg_jalmerel_theme_styles_TextStyle_ == IntPtr.Zero)
                id_renderText_Lorg_jalmerel_theme_styles_TextStyle_ = JNIEnv.GetMethodID (class_ref, "renderText", "(Lorg/jalmerel/theme/styles/TextStyle;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (text);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_renderText_Lorg_jalmerel_theme_styles_TextStyle_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderText", "(Lorg/jalmerel/theme/styles/TextStyle;)V"), __args);
            // text is kept alive until the Java call returns, since __args carries only its
            // handle.
            GC.KeepAlive (text);
        }

        /// <summary>
        /// Java has two renderWay overloads, and only their JNI signatures tell them apart. The
        /// LineStyle-and-int overload therefore has its own cached delegate, method ID and
        /// connector name, separate from the array overload below.
        /// </summary>
        static Delegate cb_renderWay_Lorg_jalmerel_theme_styles_LineStyle_I;
#pragma warning disable 0169
        static Delegate GetRenderWay_Lorg_jalmerel_theme_styles_LineStyle_IHandler ()
        {
            if (cb_renderWay_Lorg_jalmerel_theme_styles_LineStyle_I == null)
                cb_renderWay_Lorg_jalmerel_theme_styles_LineStyle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RenderWay_Lorg_jalmerel_theme_styles_LineStyle_I);
            return cb_renderWay_Lorg_jalmerel_theme_styles_LineStyle_I;
        }

        static void n_RenderWay_Lorg_jalmerel_theme_styles_LineStyle_I (IntPtr jnienv, IntPtr native__this, IntPtr native_line, int level)
        {
            VectorTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Theme.Styles.LineStyle line = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.LineStyle> (native_line, JniHandleOwnership.DoNotTransfer);
            __this.RenderWay (line, level);
        }
#pragma warning restore 0169

        static IntPtr id_renderWay_Lorg_jalmerel_theme_styles_LineStyle_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/method[@name='renderWay' and count(parameter)=2 and parameter[1][@type='org.jalmerel.theme.styles.LineStyle'] and parameter[2][@type='int']]"
        [Register("renderWay", "(Lorg/jalmerel/theme/styles/LineStyle;I)V", "GetRenderWay_Lorg_jalmerel_theme_styles_LineStyle_IHandler")]
        public virtual unsafe void RenderWay (global::Org.Jalmerel.Theme.Styles.LineStyle line, int level)
        {
            if (id_renderWay_Lorg_jalmerel_theme_styles_LineStyle_I == IntPtr.Zero)
                id_renderWay_Lorg_jalmerel_theme_styles_LineStyle_I = JNIEnv.GetMethodID (class_ref, "renderWay", "(Lorg/jalmerel/theme/styles/LineStyle;I)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (line);
            __args [1] = new JValue (level);
            // Same dispatch rule as Cancel; the nonvirtual lookup must use the LineStyle
            // signature, or it would resolve the array overload instead.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_renderWay_Lorg_jalmerel_theme_styles_LineStyle_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderWay", "(Lorg/jalmerel/theme/styles/LineStyle;I)V"), __args);
            GC.KeepAlive (line);
        }

        /// <summary>
        /// Delegate for the array overload of renderWay; a different delegate type (no int) keeps
        /// it apart from the LineStyle one above.
        /// </summary>
        static Delegate cb_renderWay_arrayLorg_jalmerel_theme_styles_RenderStyle_;
#pragma warning disable 0169
        static Delegate GetRenderWay_arrayLorg_jalmerel_theme_styles_RenderStyle_Handler ()
        {
            if (cb_renderWay_arrayLorg_jalmerel_theme_styles_RenderStyle_ == null)
                cb_renderWay_arrayLorg_jalmerel_theme_styles_RenderStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RenderWay_arrayLorg_jalmerel_theme_styles_RenderStyle_);
            return cb_renderWay_arrayLorg_jalmerel_theme_styles_RenderStyle_;
        }

        /// <summary>
        /// Same copy-in and copy-back handling as n_RenderNode, so changes the override makes to
        /// elements reach the Java array.
        /// </summary>
        static void n_RenderWay_arrayLorg_jalmerel_theme_styles_RenderStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
        {
            VectorTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Theme.Styles.RenderStyle[] style = (global::Org.Jalmerel.Theme.Styles.RenderStyle[]) JNIEnv.GetArray (native_style, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Jalmerel.Theme.Styles.RenderStyle));
            __this.RenderWay (style);
            if (style != null)
                JNIEnv.CopyArray (style, native_style);
        }
#pragma warning restore 0169

        static IntPtr id_renderWay_arrayLorg_jalmerel_theme_styles_RenderStyle_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/method[@name='renderWay' and count(parameter)=1 and parameter[1][@type='RenderStyle[]']]"
        [Register("renderWay", "([Lorg/jalmerel/theme/styles/RenderStyle;)V", "GetRenderWay_arrayLorg_jalmerel_theme_styles_RenderStyle_Handler")]
        protected virtual unsafe void RenderWay (global::Org.Jalmerel.Theme.Styles.RenderStyle[] style)
        {
            if (id_renderWay_arrayLorg_jalmerel_theme_styles_RenderStyle_ == IntPtr.Zero)
                id_renderWay_arrayLorg_jalmerel_theme_styles_RenderStyle_ = JNIEnv.GetMethodID (class_ref, "renderWay", "([Lorg/jalmerel/theme/styles/RenderStyle;)V");
            // As in RenderNode, Java works on a fresh Java copy of style, and the finally block
            // carries its elements back into the managed array.
            IntPtr native_style = JNIEnv.NewArray (style);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_style);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_renderWay_arrayLorg_jalmerel_theme_styles_RenderStyle_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderWay", "([Lorg/jalmerel/theme/styles/RenderStyle;)V"), __args);
            } finally {
                // When style is non-null, the finally block copies elements back and deletes the
                // local array reference on every exit path, including an exception from Java.
                if (style != null) {
                    JNIEnv.CopyArray (native_style, style);
                    JNIEnv.DeleteLocalRef (native_style);
                    GC.KeepAlive (style);
                }
            }
        }

        static Delegate cb_setDataSource_Lorg_jalmerel_tiling_ITileDataSource_;
#pragma warning disable 0169
        static Delegate GetSetDataSource_Lorg_jalmerel_tiling_ITileDataSource_Handler ()
        {
            if (cb_setDataSource_Lorg_jalmerel_tiling_ITileDataSource_ == null)
                cb_setDataSource_Lorg_jalmerel_tiling_ITileDataSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataSource_Lorg_jalmerel_tiling_ITileDataSource_);
            return cb_setDataSource_Lorg_jalmerel_tiling_ITileDataSource_;
        }

        /// <summary>
        /// Java passes its data source as a borrowed reference, which is wrapped as an
        /// ITileDataSource before the managed override is called.
        /// </summary>
        static void n_SetDataSource_Lorg_jalmerel_tiling_ITileDataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSource)
        {
            VectorTileLoader __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.Vector.VectorTileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Tiling.ITileDataSource dataSource = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (native_dataSource, JniHandleOwnership.DoNotTransfer);
            __this.SetDataSource (dataSource);
        }
#pragma warning restore 0169

        static IntPtr id_setDataSource_Lorg_jalmerel_tiling_ITileDataSource_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader']/method[@name='setDataSource' and count(parameter)=1 and parameter[1][@type='org.jalmerel.tiling.ITileDataSource']]"
        [Register("setDataSource", "(Lorg/jalmerel/tiling/ITileDataSource;)V", "GetSetDataSource_Lorg_jalmerel_tiling_ITileDataSource_Handler")]
        public virtual unsafe void SetDataSource (global::Org.Jalmerel.Tiling.ITileDataSource dataSource)
        {
            // The setter-style method forwards the Java object behind dataSource. Whether the Java
            // side stores it, for example in the field MTileDataSource reads, is up to that Java
            // method.
            if (id_setDataSource_Lorg_jalmerel_tiling_ITileDataSource_ == IntPtr.Zero)
                id_setDataSource_Lorg_jalmerel_tiling_ITileDataSource_ = JNIEnv.GetMethodID (class_ref, "setDataSource", "(Lorg/jalmerel/tiling/ITileDataSource;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (dataSource);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setDataSource_Lorg_jalmerel_tiling_ITileDataSource_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataSource", "(Lorg/jalmerel/tiling/ITileDataSource;)V"), __args);
            // dataSource is kept alive until the Java call returns, because its handle is all that
            // __args holds.
            GC.KeepAlive (dataSource);
        }

        /// <summary>
        /// Wraps the Java nested class VectorTileLoader$TagReplacement; in JNI names, $ joins a
        /// nested class to its outer class. It keeps its own class cache and threshold members,
        /// apart from the outer class's.
        /// </summary>
        [Register ("org/jalmerel/layers/tile/vector/VectorTileLoader$TagReplacement", DoNotGenerateAcw=true)]
        public class TagReplacement : global::Java.Lang.Object
        {
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    // The $-qualified name must match the nested Java class exactly, or FindClass
                    // fails for every member of TagReplacement.
                    return JNIEnv.FindClass ("org/jalmerel/layers/tile/vector/VectorTileLoader$TagReplacement", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Lets a managed subclass of TagReplacement be recognized, so construction goes
            /// through the subclass's own Java wrapper class.
            /// </summary>
            protected override Type ThresholdType {
                get { return typeof (VectorTileLoader.TagReplacement); }
            }

            /// <summary>
            /// Wraps an existing Java TagReplacement without creating a new one; transfer decides
            /// whether javaReference is taken over or borrowed.
            /// </summary>
            protected TagReplacement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            static IntPtr id_ctor_Ljava_lang_String_;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.vector']/class[@name='VectorTileLoader.TagReplacement']/constructor[@name='VectorTileLoader.TagReplacement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register (".ctor", "(Ljava/lang/String;)V", "")]
            public unsafe TagReplacement (string key) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // If a Java peer is already bound, constructing another one would orphan it, so
                // the constructor stops here.
                if (Handle != IntPtr.Zero)
                    return;

                // NewString makes a Java string local reference from key. The finally block
                // deletes it on every path, including the subclass path's early return, because a
                // return inside try still runs finally.
                IntPtr native_key = JNIEnv.NewString (key);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_key);
                    // A managed subclass is allocated through its own Java wrapper class so that
                    // Java-side overrides resolve to it, as in the outer constructor.
                    if (GetType () != typeof (TagReplacement)) {
                        SetHandle (
                                JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
                                JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
                        return;
                    }

                    // The constructor ID is resolved on the first exact-type construction and
                    // reused for later ones.
                    if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                        id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
                    SetHandle (
                            JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
                } finally {
                    // Only the temporary string reference is deleted here; the Java constructor
                    // has already received the string, and this wrapper's own handle is not
                    // affected.
                    JNIEnv.DeleteLocalRef (native_key);
                }
            }

        }
    }
}
