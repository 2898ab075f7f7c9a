/*
 * Exposes a Java map element object to C# through the Android.Runtime JNI bridge, so that it can
 * be created, read and changed from managed code. Three Java fields (labelPosition, layer, tags)
 * are read and written directly by field ID, and five Java methods are called through cached
 * method IDs. Each ID is looked up on first use, stored in a static and reused after that. For
 * each method there is also a static handler and a static n_ callback, so that Java code calling
 * the method reaches the managed virtual member and any managed override of it. Calls into Java
 * check the runtime type against ThresholdType to decide between normal virtual dispatch and a
 * nonvirtual call to this class's own Java code.
 */
using System;
using Android.Runtime;
using Java.Lang;
using JavaObject = Java.Lang.Object;

using Org.Jalmerel.Core;
using Org.Jalmerel.Utils;
using Org.Jalmerel.Theme;

namespace Org.Jalmerel.Core
{
    /// <summary>
    /// The Register attribute ties this wrapper to the Java class org/jalmerel/core/MapElement, and
    /// DoNotGenerateAcw stops a separate Java peer class from being produced for this type itself.
    /// It inherits the handle and geometry members of GeometryBuffer.
    /// </summary>
    [global::Android.Runtime.Register("org/jalmerel/core/MapElement", DoNotGenerateAcw = true)]
    public class MapElement : GeometryBuffer
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.core']/class[@name='MapElement']/field[@name='labelPosition']"
        [Register("labelPosition")]
        public global::Org.Jalmerel.Core.PointF LabelPosition
        {
            // Reads the Java labelPosition field directly, so any logic inside the Java
            // setLabelPosition method is bypassed.
            get
            {
                // The field ID is looked up only once and cached in labelPosition_jfieldId; the
                // JNI type string "Lorg/jalmerel/core/PointF;" must match the Java field exactly
                // or the lookup fails.
                if (labelPosition_jfieldId == IntPtr.Zero)
                    labelPosition_jfieldId = JNIEnv.GetFieldID(class_ref, "labelPosition", "Lorg/jalmerel/core/PointF;");
                // TransferLocalRef hands the local reference returned by GetObjectField to the
                // wrapper, which takes charge of releasing it, so this line needs no
                // DeleteLocalRef of its own.
                return JavaObject.GetObject<global::Org.Jalmerel.Core.PointF> (JNIEnv.GetObjectField(base.Handle, labelPosition_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            // Writes the Java field directly; compare SetLabelPosition, which goes through a Java
            // method that takes two floats.
            set
            {
                if (labelPosition_jfieldId == IntPtr.Zero)
                    labelPosition_jfieldId = JNIEnv.GetFieldID(class_ref, "labelPosition", "Lorg/jalmerel/core/PointF;");
                // The managed PointF is turned into a fresh local JNI reference, which this setter
                // owns and must free.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    JNIEnv.SetField(base.Handle, labelPosition_jfieldId, native_value);
                } finally {
                    // Deleting the local reference in finally means it is freed even if SetField
                    // throws, so repeated sets cannot fill the local reference table.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        /// <summary>
        /// Holds the cached JNI field ID for labelPosition; it stays IntPtr.Zero until the first
        /// get or set.
        /// </summary>
        static IntPtr labelPosition_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.core']/class[@name='MapElement']/field[@name='layer']"
        [Register("layer")]
        public int Layer
        {
            // The Java field is a primitive int (signature "I"), so values cross by value and no
            // references need to be managed.
            get
            {
                if (layer_jfieldId == IntPtr.Zero)
                    layer_jfieldId = JNIEnv.GetFieldID(class_ref, "layer", "I");
                return JNIEnv.GetIntField(base.Handle, layer_jfieldId);
            }
            set
            {
                if (layer_jfieldId == IntPtr.Zero)
                    layer_jfieldId = JNIEnv.GetFieldID(class_ref, "layer", "I");
                // Writes the field directly, without calling the Java setLayer method.
                JNIEnv.SetField(base.Handle, layer_jfieldId, value);
            }
        }
        /// <summary>
        /// Holds the cached field ID for layer, shared by the getter and the setter.
        /// </summary>
        static IntPtr layer_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.core']/class[@name='MapElement']/field[@name='tags']"
        [Register("tags")]
        public global::Org.Jalmerel.Core.TagSet Tags
        {
            get
            {
                // Tags follows the same pattern as LabelPosition: a lazy field ID, an owned local
                // reference on get, and a local reference freed in finally on set.
                if (tags_jfieldId == IntPtr.Zero)
                    tags_jfieldId = JNIEnv.GetFieldID(class_ref, "tags", "Lorg/jalmerel/core/TagSet;");
                return JavaObject.GetObject<global::Org.Jalmerel.Core.TagSet> (JNIEnv.GetObjectField(base.Handle, tags_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (tags_jfieldId == IntPtr.Zero)
                    tags_jfieldId = JNIEnv.GetFieldID(class_ref, "tags", "Lorg/jalmerel/core/TagSet;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    JNIEnv.SetField(base.Handle, tags_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        /// <summary>
        /// Holds the cached field ID for tags.
        /// </summary>
        static IntPtr tags_jfieldId;

        /// <summary>
        /// The new keyword hides the base class's members of the same name, so lookups in this
        /// class resolve MapElement and not GeometryBuffer.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            // FindClass fills java_class_handle on the first call through the ref argument and
            // returns that cached handle afterwards.
            get { return JNIEnv.FindClass ("org/jalmerel/core/MapElement", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass is the Java class whose own method bodies are used when a subclass makes
        /// a nonvirtual call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// When GetType() equals this type the object is a plain MapElement and normal virtual
        /// calls are used; any managed subclass has a different type and takes the nonvirtual path.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (MapElement); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object handle; transfer says
        /// whether the wrapper takes ownership of that reference.
        /// </summary>
        protected MapElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.core']/class[@name='MapElement']/constructor[@name='MapElement' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public MapElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, a Java object already exists for this instance, so the
            // constructor returns rather than creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a managed subclass, the Java instance is created from the Java type
                // registered for that subclass. This lets calls made from Java to overridden
                // methods come back to the subclass.
                if (GetType () != typeof (MapElement)) {
                    // StartCreateInstance allocates the Java object and SetHandle stores it in
                    // this wrapper; FinishCreateInstance then runs the Java constructor. The
                    // handle has to be set between these two steps so that callbacks fired during
                    // construction can find this wrapper.
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // The constructor ID for the no-argument constructor is cached in id_ctor after
                // the first plain MapElement is built.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor "()V" on the object that was allocated and stored in
                // Handle just before.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        static IntPtr id_ctor;

        static IntPtr id_ctor_arrayFarrayI;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.core']/class[@name='MapElement']/constructor[@name='MapElement' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register (".ctor", "(II)V", "")]
        public unsafe MapElement (int numPoints, int numIndices) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The arguments are placed in a stack-allocated JValue array whose order must
                // match the "(II)V" signature: numPoints first, then numIndices.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (numPoints);
                __args [1] = new JValue (numIndices);
                // Same split as the no-argument constructor: subclasses build from their own
                // registered Java type, and plain instances use the cached "(II)V" constructor ID.
                if (GetType () != typeof (MapElement)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
                    return;
                }

                // The ID for the two-int constructor is cached separately in id_ctor_II, because
                // each constructor signature has its own method ID.
                if (id_ctor_II == IntPtr.Zero)
                    id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
            } finally {
            }
        }

        static IntPtr id_ctor_II;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.core']/class[@name='MapElement']/constructor[@name='MapElement' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.MapElement']]"
        [Register (".ctor", "(Lorg/jalmerel/core/MapElement;)V", "")]
        public unsafe MapElement (global::Org.Jalmerel.Core.MapElement element) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JValue* __args = stackalloc JValue [1];
                // The JValue holds only the raw JNI handle of element, so the managed wrapper must
                // stay reachable until the Java constructor has run.
                __args [0] = new JValue (element);
                if (GetType () != typeof (MapElement)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/core/MapElement;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/core/MapElement;)V", __args);
                    return;
                }

                if (id_ctor_Lorg_jalmerel_core_MapElement_ == IntPtr.Zero)
                    id_ctor_Lorg_jalmerel_core_MapElement_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/core/MapElement;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_core_MapElement_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_core_MapElement_, __args);
            } finally {
                // KeepAlive keeps element from being collected, and its handle from being
                // released, while the Java side may still be reading it, whether or not the call
                // throws.
                global::System.GC.KeepAlive (element);
            }
        }

        static IntPtr id_ctor_Lorg_jalmerel_core_MapElement_;

#pragma warning disable 0169
        static Delegate cb_isBuilding;
        /// <summary>
        /// The handler is named in the Register attribute on IsBuilding. It wraps n_IsBuilding once
        /// with JNINativeWrapper.CreateDelegate, which adds the bridge's exception handling, and
        /// returns the same delegate on every later call.
        /// </summary>
        static Delegate GetIsBuildingHandler ()
        {
            if (cb_isBuilding == null)
                cb_isBuilding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBuilding);
            return cb_isBuilding;
        }

        /// <summary>
        /// The Java caller owns native__this, so DoNotTransfer is used when looking up the managed
        /// peer. Reading the virtual IsBuilding then runs any managed override.
        /// </summary>
        static bool n_IsBuilding (IntPtr jnienv, IntPtr native__this)
        {
            return JavaObject.GetObject<global::Org.Jalmerel.Core.MapElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsBuilding;
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the cached method ID of the Java isBuilding, which takes no arguments and returns
        /// a boolean ("()Z").
        /// </summary>
        static IntPtr id_isBuilding;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='MapElement']/method[@name='isBuilding' and count(parameter)=0]"
        public virtual bool IsBuilding
        {
            [Register ("isBuilding", "()Z", "GetIsBuildingHandler")]
            get
            {
                if (id_isBuilding == IntPtr.Zero)
                    id_isBuilding = JNIEnv.GetMethodID (class_ref, "isBuilding", "()Z");
                // A nonvirtual call on ThresholdClass runs MapElement's own Java body. A virtual
                // call from a subclass would be sent back to the subclass's managed override and
                // could loop forever. The method ID on this path is looked up on every call and is
                // not cached.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isBuilding);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBuilding", "()Z"));
            }
        }

#pragma warning disable 0169
        static Delegate cb_isBuildingPart;
        /// <summary>
        /// Works the same way as the isBuilding handler, with its own cached delegate and an n_
        /// callback for isBuildingPart.
        /// </summary>
        static Delegate GetIsBuildingPartHandler ()
        {
            if (cb_isBuildingPart == null)
                cb_isBuildingPart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBuildingPart);
            return cb_isBuildingPart;
        }

        /// <summary>
        /// Finds the managed peer without taking ownership of the Java reference, then reads the
        /// virtual property so that overrides are honoured.
        /// </summary>
        static bool n_IsBuildingPart (IntPtr jnienv, IntPtr native__this)
        {
            return JavaObject.GetObject<global::Org.Jalmerel.Core.MapElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsBuildingPart;
        }
#pragma warning restore 0169

        static IntPtr id_isBuildingPart;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='MapElement']/method[@name='isBuildingPart' and count(parameter)=0]"
        public virtual bool IsBuildingPart
        {
            [Register ("isBuildingPart", "()Z", "GetIsBuildingPartHandler")]
            get
            {
                if (id_isBuildingPart == IntPtr.Zero)
                    id_isBuildingPart = JNIEnv.GetMethodID (class_ref, "isBuildingPart", "()Z");
                // Same dispatch rule as IsBuilding: virtual for plain instances and nonvirtual on
                // the MapElement Java class for subclasses.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isBuildingPart);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBuildingPart", "()Z"));
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for Java calls to getHeight, whose callback takes the environment,
        /// the receiver and the theme as raw handles and returns a raw handle.
        /// </summary>
        static Delegate cb_getHeight_Lorg_jalmerel_theme_IRenderTheme_;
        static Delegate GetGetHeight_Lorg_jalmerel_theme_IRenderTheme_Handler ()
        {
            if (cb_getHeight_Lorg_jalmerel_theme_IRenderTheme_ == null)
                cb_getHeight_Lorg_jalmerel_theme_IRenderTheme_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetHeight_Lorg_jalmerel_theme_IRenderTheme_);
            return cb_getHeight_Lorg_jalmerel_theme_IRenderTheme_;
        }

        /// <summary>
        /// Callback path for getHeight: both handles are borrowed from the Java caller, the managed
        /// GetHeight runs, and its result is sent back as a new local reference.
        /// </summary>
        static IntPtr n_GetHeight_Lorg_jalmerel_theme_IRenderTheme_ (IntPtr jnienv, IntPtr native__this, IntPtr native_theme)
        {
            global::Org.Jalmerel.Core.MapElement __this = JavaObject.GetObject<global::Org.Jalmerel.Core.MapElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The theme handle is wrapped as IRenderTheme without taking ownership, since the Java
            // frame that made the call still owns it.
            global::Org.Jalmerel.Theme.IRenderTheme theme = JavaObject.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (native_theme, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle creates a local reference for the returned Float, so the Java
            // caller receives a reference it can use.
            return JNIEnv.ToLocalJniHandle (__this.GetHeight (theme));
        }
#pragma warning restore 0169

        static IntPtr id_getHeight_Lorg_jalmerel_theme_IRenderTheme_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='MapElement']/method[@name='getHeight' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.IRenderTheme']]"
        [Register ("getHeight", "(Lorg/jalmerel/theme/IRenderTheme;)Ljava/lang/Float;", "GetGetHeight_Lorg_jalmerel_theme_IRenderTheme_Handler")]
        public virtual unsafe global::Java.Lang.Float GetHeight (global::Org.Jalmerel.Theme.IRenderTheme theme)
        {
            // The Java method returns a boxed java.lang.Float object rather than a primitive
            // float, so this wrapper returns Java.Lang.Float as well.
            if (id_getHeight_Lorg_jalmerel_theme_IRenderTheme_ == IntPtr.Zero)
                id_getHeight_Lorg_jalmerel_theme_IRenderTheme_ = JNIEnv.GetMethodID (class_ref, "getHeight", "(Lorg/jalmerel/theme/IRenderTheme;)Ljava/lang/Float;");
            try {
                // Only the theme's raw handle is placed in the argument array, which is why theme
                // is kept alive in finally below.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (theme);
                global::Java.Lang.Float __ret;
                // The returned local reference is handed to the Float wrapper with
                // TransferLocalRef on both paths, so the wrapper takes charge of releasing it.
                if (GetType () == ThresholdType)
                    __ret = JavaObject.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_getHeight_Lorg_jalmerel_theme_IRenderTheme_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = JavaObject.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "(Lorg/jalmerel/theme/IRenderTheme;)Ljava/lang/Float;"), __args), JniHandleOwnership.TransferLocalRef);

                return __ret;
            } finally {
                // Keeps the theme wrapper alive until the Java call has finished with its handle,
                // even if the call throws.
                global::System.GC.KeepAlive (theme);
            }
        }

#pragma warning disable 0169
        static Delegate cb_getMinHeight_Lorg_jalmerel_theme_IRenderTheme_;
        static Delegate GetGetMinHeight_Lorg_jalmerel_theme_IRenderTheme_Handler ()
        {
            if (cb_getMinHeight_Lorg_jalmerel_theme_IRenderTheme_ == null)
                cb_getMinHeight_Lorg_jalmerel_theme_IRenderTheme_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMinHeight_Lorg_jalmerel_theme_IRenderTheme_);
            return cb_getMinHeight_Lorg_jalmerel_theme_IRenderTheme_;
        }

        /// <summary>
        /// Mirrors the getHeight callback: it borrows both handles, calls the virtual GetMinHeight
        /// and returns the result as a new local reference.
        /// </summary>
        static IntPtr n_GetMinHeight_Lorg_jalmerel_theme_IRenderTheme_ (IntPtr jnienv, IntPtr native__this, IntPtr native_theme)
        {
            global::Org.Jalmerel.Core.MapElement __this = JavaObject.GetObject<global::Org.Jalmerel.Core.MapElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Theme.IRenderTheme theme = JavaObject.GetObject<global::Org.Jalmerel.Theme.IRenderTheme> (native_theme, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetMinHeight (theme));
        }
#pragma warning restore 0169

        static IntPtr id_getMinHeight_Lorg_jalmerel_theme_IRenderTheme_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='MapElement']/method[@name='getMinHeight' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.IRenderTheme']]"
        [Register ("getMinHeight", "(Lorg/jalmerel/theme/IRenderTheme;)Ljava/lang/Float;", "GetGetMinHeight_Lorg_jalmerel_theme_IRenderTheme_Handler")]
        public virtual unsafe global::Java.Lang.Float GetMinHeight (global::Org.Jalmerel.Theme.IRenderTheme theme)
        {
            // Caches the ID for getMinHeight, which has the same signature shape as getHeight: one
            // theme argument and a boxed Float result.
            if (id_getMinHeight_Lorg_jalmerel_theme_IRenderTheme_ == IntPtr.Zero)
                id_getMinHeight_Lorg_jalmerel_theme_IRenderTheme_ = JNIEnv.GetMethodID (class_ref, "getMinHeight", "(Lorg/jalmerel/theme/IRenderTheme;)Ljava/lang/Float;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (theme);
                global::Java.Lang.Float __ret;
                if (GetType () == ThresholdType)
                    __ret = JavaObject.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_getMinHeight_Lorg_jalmerel_theme_IRenderTheme_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = JavaObject.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinHeight", "(Lorg/jalmerel/theme/IRenderTheme;)Ljava/lang/Float;"), __args), JniHandleOwnership.TransferLocalRef);

                return __ret;
            } finally {
                // As in GetHeight, theme must stay reachable while Java uses the raw handle held
                // in the argument array.
                global::System.GC.KeepAlive (theme);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate that lets Java calls to setLabelPosition reach a managed override.
        /// </summary>
        static Delegate cb_setLabelPosition_FF;
        static Delegate GetSetLabelPosition_FFHandler ()
        {
            if (cb_setLabelPosition_FF == null)
                cb_setLabelPosition_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetLabelPosition_FF);
            return cb_setLabelPosition_FF;
        }

        /// <summary>
        /// Forwards the two float coordinates from Java unchanged to the virtual SetLabelPosition
        /// on the managed peer.
        /// </summary>
        static void n_SetLabelPosition_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
        {
            JavaObject.GetObject<global::Org.Jalmerel.Core.MapElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLabelPosition (x, y);
        }
#pragma warning restore 0169

        static IntPtr id_setLabelPosition_FF;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='MapElement']/method[@name='setLabelPosition' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [Register ("setLabelPosition", "(FF)V", "GetSetLabelPosition_FFHandler")]
        public virtual unsafe void SetLabelPosition (float x, float y)
        {
            // The "(FF)V" signature means two floats and no return value; the ID is cached after
            // the first call.
            if (id_setLabelPosition_FF == IntPtr.Zero)
                id_setLabelPosition_FF = JNIEnv.GetMethodID (class_ref, "setLabelPosition", "(FF)V");
            try {
                // The x and y values go into the argument array in that order to match the Java
                // parameters.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (x);
                __args [1] = new JValue (y);
                // Unlike writing LabelPosition, this runs the Java setLabelPosition method, using
                // virtual dispatch for plain instances and a nonvirtual call for subclasses.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setLabelPosition_FF, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLabelPosition", "(FF)V"), __args);
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for Java calls to setLayer, which take a single int.
        /// </summary>
        static Delegate cb_setLayer_I;
        static Delegate GetSetLayer_IHandler ()
        {
            if (cb_setLayer_I == null)
                cb_setLayer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLayer_I);
            return cb_setLayer_I;
        }

        /// <summary>
        /// Finds the managed peer with a borrowed reference and calls the virtual SetLayer so that
        /// any override runs.
        /// </summary>
        static void n_SetLayer_I (IntPtr jnienv, IntPtr native__this, int layer)
        {
            JavaObject.GetObject<global::Org.Jalmerel.Core.MapElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLayer (layer);
        }
#pragma warning restore 0169

        static IntPtr id_setLayer_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='MapElement']/method[@name='setLayer' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setLayer", "(I)V", "GetSetLayer_IHandler")]
        public virtual unsafe void SetLayer (int layer)
        {
            // The "(I)V" method ID for setLayer is cached in id_setLayer_I after the first call.
            if (id_setLayer_I == IntPtr.Zero)
                id_setLayer_I = JNIEnv.GetMethodID (class_ref, "setLayer", "(I)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (layer);
                // The primitive int argument needs no keep-alive or reference cleanup; the same
                // virtual or nonvirtual choice as the other methods applies.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setLayer_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLayer", "(I)V"), __args);
            } finally {
            }
        }
    }
}
