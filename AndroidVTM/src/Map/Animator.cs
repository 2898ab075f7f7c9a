/*
 * Lets .NET code drive a Java map animator through JNI. Each wrapped method or property looks up
 * and caches a Java method ID, packs its arguments into a stack-allocated JValue array in
 * signature order, and calls that method on the Java object held in Handle. Each member also has a
 * static n_ callback and a Get…Handler method that caches a delegate to it. The handler is named
 * in the member's Register attribute, so Java calls on a managed subclass come back into the
 * virtual C# member. A plain Animator uses the virtual JNI call, while a subclass calls Animator's
 * Java code non-virtually so an override that calls base cannot loop into itself.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Jalmerel.Map
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Animator']"
    [global::Android.Runtime.Register("org/jalmerel/map/Animator", DoNotGenerateAcw=true)]
    public class Animator : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI reference to the Java class. FindClass fills it through the ref argument on
        /// first access to class_ref and reuses it afterwards. It is declared new so this class
        /// keeps its own class handle apart from the one the base class hides.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup below resolves against this reference, so the JNI path here must
        /// name the Java class exactly or each lookup fails.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass("org/jalmerel/map/Animator", ref java_class_handle);
            }
        }

        /// <summary>
        /// Names the Java class whose code the non-virtual branches run. Because it returns
        /// Animator's class, a subclass calling a base member reaches Animator's Java
        /// implementation, not its own Java-side override.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each member compares the runtime type with this. If they are equal the object is a plain
        /// Animator and the ordinary virtual JNI call is used; any subclass type takes the
        /// non-virtual branch instead.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (Animator); }
        }

        /// <summary>
        /// Wraps a Java object that already exists, as when GetObject needs a managed peer for a
        /// handle received from Java. The transfer argument says whether this wrapper takes over
        /// the passed reference or leaves it with the caller.
        /// </summary>
        protected Animator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }


        /// <summary>
        /// Method ID of the Java constructor that takes a Map. It is filled on the first
        /// construction of a plain Animator and shared by all later ones.
        /// </summary>
        static IntPtr id_ctor_Lorg_jalmerel_map_Map_;
        /// <summary>
        /// (Lorg/jalmerel/map/Map;)V reads as one Map object argument and a void return; the
        /// one-slot JValue array below must match it.
        /// </summary>
        [Register (".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
        public unsafe Animator (global::Org.Jalmerel.Map.Map map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached to this wrapper, for
            // instance when Java created it first. Returning here keeps a second Java object from
            // being made.
            if (Handle != IntPtr.Zero)
                return;

            // A single slot is enough because the constructor signature has one parameter; the
            // slot carries the Map's JNI handle.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (map);
            // For a managed subclass the Java object has to be an instance of the subclass's own
            // Java class, so creation is keyed by the runtime type plus the signature instead of
            // by class_ref and the cached ID.
            if (((object) this).GetType () != typeof (Animator)) {
                // StartCreateInstance allocates the Java object and returns a local reference;
                // TransferLocalRef lets SetHandle take that reference over instead of leaving it
                // for the caller to free.
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lorg/jalmerel/map/Map;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                // FinishCreateInstance then runs the Java constructor on the allocated object with
                // the same arguments. The return that follows skips the Animator-only path below.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;)V", __args);
                return;
            }

            // Plain Animator path: the constructor ID is looked up on the first construction only
            // and kept in the static field afterwards.
            if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
                id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
            // Same two-step creation as the subclass branch, but against Animator's class and the
            // cached constructor ID.
            SetHandle (
                global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args);
            // Holds the Map wrapper reachable until the Java constructor has returned, so it
            // cannot be collected while its handle is still an argument of the call.
            GC.KeepAlive (map);
        }

        /// <summary>
        /// Holds the getEndPosition callback delegate once it is built. The static field keeps it
        /// referenced for as long as Java might call through it.
        /// </summary>
        static Delegate cb_getEndPosition;
#pragma warning disable 0169
        /// <summary>
        /// The runtime calls this handler because EndPosition's Register attribute names it, and
        /// binds the returned delegate to getEndPosition. The delegate is built on the first
        /// request and the same one is returned after that.
        /// </summary>
        static Delegate GetGetEndPositionHandler ()
        {
            if (cb_getEndPosition == null)
                cb_getEndPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndPosition);
            return cb_getEndPosition;
        }

        /// <summary>
        /// Java calls this when getEndPosition is invoked on the Java object of a managed subclass.
        /// It finds the existing managed peer without taking ownership of native__this, then reads
        /// the virtual EndPosition so any override runs.
        /// </summary>
        static IntPtr n_GetEndPosition (IntPtr jnienv, IntPtr native__this)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result goes back to Java as a local JNI reference, which is the form a
            // Java method return expects.
            return JNIEnv.ToLocalJniHandle (__this.EndPosition);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getEndPosition on Animator's class, resolved once and then reused by every
        /// instance.
        /// </summary>
        static IntPtr id_getEndPosition;
        /// <summary>
        /// Reads the Java getter. GetObject receives the returned local reference with
        /// TransferLocalRef, so the MapPosition wrapper takes over that reference and no extra
        /// release is needed here.
        /// </summary>
        public virtual unsafe global::Org.Jalmerel.Core.MapPosition EndPosition {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Animator']/method[@name='getEndPosition' and count(parameter)=0]"
            [Register ("getEndPosition", "()Lorg/jalmerel/core/MapPosition;", "GetGetEndPositionHandler")]
            get {
                if (id_getEndPosition == IntPtr.Zero)
                    id_getEndPosition = JNIEnv.GetMethodID (class_ref, "getEndPosition", "()Lorg/jalmerel/core/MapPosition;");
                // A subclass resolves the ID on ThresholdClass at each call and calls it
                // non-virtually. An override of EndPosition that reads base.EndPosition therefore
                // reaches Animator's Java getter instead of dispatching back into the override.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (JNIEnv.CallObjectMethod (Handle, id_getEndPosition), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEndPosition", "()Lorg/jalmerel/core/MapPosition;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for isActive, built on the first handler request and kept referenced
        /// afterwards.
        /// </summary>
        static Delegate cb_isActive;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on IsActive. It hands the runtime the delegate bound to
        /// n_IsActive and builds it only once.
        /// </summary>
        static Delegate GetIsActiveHandler ()
        {
            if (cb_isActive == null)
                cb_isActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsActive);
            return cb_isActive;
        }

        /// <summary>
        /// Callback path from Java: the peer is looked up without ownership transfer and the
        /// virtual IsActive is read. The C# bool becomes the Java boolean result.
        /// </summary>
        static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsActive;
        }
#pragma warning restore 0169

        static IntPtr id_isActive;
        /// <summary>
        /// ()Z is a Java method with no arguments that returns a boolean; CallBooleanMethod hands
        /// that result back as a C# bool.
        /// </summary>
        public virtual unsafe bool IsActive {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Animator']/method[@name='isActive' and count(parameter)=0]"
            [Register ("isActive", "()Z", "GetIsActiveHandler")]
            get {
                if (id_isActive == IntPtr.Zero)
                    id_isActive = JNIEnv.GetMethodID (class_ref, "isActive", "()Z");
                // No argument array is passed because the signature has no parameters; only the
                // dispatch choice between virtual and non-virtual differs from the other members.
                if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isActive);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isActive", "()Z"));
            }
        }

        /// <summary>
        /// Cached delegate for the animateFling callback, shared by all instances.
        /// </summary>
        static Delegate cb_animateFling_FFIIII;
#pragma warning disable 0169
        /// <summary>
        /// The runtime reaches this through the handler name in AnimateFling's Register attribute.
        /// The delegate's type lists the JNI environment, the Java object, then the six primitive
        /// parameters in signature order.
        /// </summary>
        static Delegate GetAnimateFling_FFIIIIHandler ()
        {
            if (cb_animateFling_FFIIII == null)
                cb_animateFling_FFIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, int, int, int, int>) n_AnimateFling_FFIIII);
            return cb_animateFling_FFIIII;
        }

        /// <summary>
        /// Java passes the two floats and four ints as plain values, so only the Animator peer has
        /// to be looked up before the virtual AnimateFling runs.
        /// </summary>
        static void n_AnimateFling_FFIIII (IntPtr jnienv, IntPtr native__this, float velocityX, float velocityY, int xmin, int xmax, int ymin, int ymax)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AnimateFling (velocityX, velocityY, xmin, xmax, ymin, ymax);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for animateFling(FFIIII)V, filled on the first call.
        /// </summary>
        static IntPtr id_animateFling_FFIIII;
        /// <summary>
        /// (FFIIII)V decodes as two floats followed by four ints with a void return: velocityX,
        /// velocityY, xmin, xmax, ymin, ymax in that order.
        /// </summary>
        [Register ("animateFling", "(FFIIII)V", "GetAnimateFling_FFIIIIHandler")]
        public virtual unsafe void AnimateFling (float velocityX, float velocityY, int xmin, int xmax, int ymin, int ymax)
        {
            if (id_animateFling_FFIIII == IntPtr.Zero)
                id_animateFling_FFIIII = JNIEnv.GetMethodID (class_ref, "animateFling", "(FFIIII)V");
            // One slot per parameter in signature order. Swapping the xmin and xmax lines here
            // would deliver the two bounds to Java swapped.
            JValue* __args = stackalloc JValue [6];
            __args [0] = new JValue (velocityX);
            __args [1] = new JValue (velocityY);
            __args [2] = new JValue (xmin);
            __args [3] = new JValue (xmax);
            __args [4] = new JValue (ymin);
            __args [5] = new JValue (ymax);
            // No GC.KeepAlive follows this call, because every argument is a primitive copied into
            // its JValue slot and no wrapper must outlive the call.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateFling_FFIIII, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateFling", "(FFIIII)V"), __args);
        }

        /// <summary>
        /// Delegate cache for the animateTo overload taking a duration and a BoundingBox.
        /// </summary>
        static Delegate cb_animateTo_JLorg_jalmerel_core_BoundingBox_;
#pragma warning disable 0169
        /// <summary>
        /// Returned to the runtime through the handler name on the matching AnimateTo. The Action
        /// type must list a long for the Java long and an IntPtr for the box reference.
        /// </summary>
        static Delegate GetAnimateTo_JLorg_jalmerel_core_BoundingBox_Handler ()
        {
            if (cb_animateTo_JLorg_jalmerel_core_BoundingBox_ == null)
                cb_animateTo_JLorg_jalmerel_core_BoundingBox_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AnimateTo_JLorg_jalmerel_core_BoundingBox_);
            return cb_animateTo_JLorg_jalmerel_core_BoundingBox_;
        }

        /// <summary>
        /// The duration comes in as a plain long; the box comes in as a raw JNI reference that must
        /// be turned into a managed wrapper first.
        /// </summary>
        static void n_AnimateTo_JLorg_jalmerel_core_BoundingBox_ (IntPtr jnienv, IntPtr native__this, long duration, IntPtr native_bbox)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer is used because the box reference is an argument of this native call
            // and stays owned by the calling Java frame.
            global::Org.Jalmerel.Core.BoundingBox bbox = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (native_bbox, JniHandleOwnership.DoNotTransfer);
            __this.AnimateTo (duration, bbox);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for animateTo(long, BoundingBox), looked up on the first call.
        /// </summary>
        static IntPtr id_animateTo_JLorg_jalmerel_core_BoundingBox_;
        /// <summary>
        /// In the signature, J is the Java long duration and Lorg/jalmerel/core/BoundingBox; is the
        /// object argument, so the argument array has two slots: duration, then bbox.
        /// </summary>
        [Register ("animateTo", "(JLorg/jalmerel/core/BoundingBox;)V", "GetAnimateTo_JLorg_jalmerel_core_BoundingBox_Handler")]
        public virtual unsafe void AnimateTo (long duration, global::Org.Jalmerel.Core.BoundingBox bbox)
        {
            if (id_animateTo_JLorg_jalmerel_core_BoundingBox_ == IntPtr.Zero)
                id_animateTo_JLorg_jalmerel_core_BoundingBox_ = JNIEnv.GetMethodID (class_ref, "animateTo", "(JLorg/jalmerel/core/BoundingBox;)V");
            // Slot 0 holds the long and slot 1 the box's JNI handle; the order must follow the
            // signature.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (duration);
            __args [1] = new JValue (bbox);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateTo_JLorg_jalmerel_core_BoundingBox_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateTo", "(JLorg/jalmerel/core/BoundingBox;)V"), __args);
            // Keeps the box wrapper alive until the Java call has finished, so its handle stays
            // valid for the whole call.
            GC.KeepAlive (bbox);
        }

        /// <summary>
        /// Delegate cache for the duration, BoundingBox and easing overload.
        /// </summary>
        static Delegate cb_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime calls this because the three-argument BoundingBox AnimateTo names it. It
        /// builds a delegate with two IntPtr object slots after the long.
        /// </summary>
        static Delegate GetAnimateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_Handler ()
        {
            if (cb_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_ == null)
                cb_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_AnimateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_);
            return cb_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_;
        }

        /// <summary>
        /// Both object arguments arrive as raw JNI references and are wrapped one by one before the
        /// virtual overload runs.
        /// </summary>
        static void n_AnimateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_ (IntPtr jnienv, IntPtr native__this, long duration, IntPtr native_bbox, IntPtr native_easingType)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.BoundingBox bbox = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (native_bbox, JniHandleOwnership.DoNotTransfer);
            // Easing$Type is JNI's name for the class Type nested inside Easing, which maps to
            // Easing.Type here.
            global::Org.Jalmerel.Utils.Animation.Easing.Type easingType = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type> (native_easingType, JniHandleOwnership.DoNotTransfer);
            __this.AnimateTo (duration, bbox, easingType);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the BoundingBox overload with an easing type, cached after its first
        /// lookup.
        /// </summary>
        static IntPtr id_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_;
        [Register ("animateTo", "(JLorg/jalmerel/core/BoundingBox;Lorg/jalmerel/utils/animation/Easing$Type;)V", "GetAnimateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_Handler")]
        public virtual unsafe void AnimateTo (long duration, global::Org.Jalmerel.Core.BoundingBox bbox, global::Org.Jalmerel.Utils.Animation.Easing.Type easingType)
        {
            if (id_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_ == IntPtr.Zero)
                id_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_ = JNIEnv.GetMethodID (class_ref, "animateTo", "(JLorg/jalmerel/core/BoundingBox;Lorg/jalmerel/utils/animation/Easing$Type;)V");
            // Three slots in signature order: long duration, the box, then the easing type.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (duration);
            __args [1] = new JValue (bbox);
            __args [2] = new JValue (easingType);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateTo", "(JLorg/jalmerel/core/BoundingBox;Lorg/jalmerel/utils/animation/Easing$Type;)V"), __args);
            // Both object arguments are kept alive until after the JNI call. The long needs no
            // such guard because its value was copied into the slot.
            GC.KeepAlive (bbox);
            GC.KeepAlive (easingType);
        }

        /// <summary>
        /// Delegate cache for the BoundingBox overload that also takes an int state.
        /// </summary>
        static Delegate cb_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_I;
#pragma warning disable 0169
        static Delegate GetAnimateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_IHandler ()
        {
            if (cb_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_I == null)
                cb_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr, int>) n_AnimateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_I);
            return cb_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_I;
        }

        /// <summary>
        /// The int state is passed through unchanged; only the two object references need wrapping.
        /// </summary>
        static void n_AnimateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_I (IntPtr jnienv, IntPtr native__this, long duration, IntPtr native_bbox, IntPtr native_easingType, int state)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.BoundingBox bbox = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (native_bbox, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Utils.Animation.Easing.Type easingType = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type> (native_easingType, JniHandleOwnership.DoNotTransfer);
            __this.AnimateTo (duration, bbox, easingType, state);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for animateTo(long, BoundingBox, Easing.Type, int), filled on the first call.
        /// </summary>
        static IntPtr id_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_I;
        [Register ("animateTo", "(JLorg/jalmerel/core/BoundingBox;Lorg/jalmerel/utils/animation/Easing$Type;I)V", "GetAnimateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_IHandler")]
        public virtual unsafe void AnimateTo (long duration, global::Org.Jalmerel.Core.BoundingBox bbox, global::Org.Jalmerel.Utils.Animation.Easing.Type easingType, int state)
        {
            if (id_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_I == IntPtr.Zero)
                id_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_I = JNIEnv.GetMethodID (class_ref, "animateTo", "(JLorg/jalmerel/core/BoundingBox;Lorg/jalmerel/utils/animation/Easing$Type;I)V");
            // Four slots: 0 long, 1 box, 2 easing type, 3 int state, matching the JNI signature
            // exactly.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (duration);
            __args [1] = new JValue (bbox);
            __args [2] = new JValue (easingType);
            __args [3] = new JValue (state);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateTo_JLorg_jalmerel_core_BoundingBox_Lorg_jalmerel_utils_animation_Easing_Type_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateTo", "(JLorg/jalmerel/core/BoundingBox;Lorg/jalmerel/utils/animation/Easing$Type;I)V"), __args);
            // Only the two object wrappers need keeping alive; the state int was copied into its
            // slot.
            GC.KeepAlive (bbox);
            GC.KeepAlive (easingType);
        }

        /// <summary>
        /// Delegate cache for the animateTo overload that takes a duration and a GeoPoint.
        /// </summary>
        static Delegate cb_animateTo_JLorg_jalmerel_core_GeoPoint_;
#pragma warning disable 0169
        /// <summary>
        /// The GeoPoint AnimateTo with a duration names this handler, and it shares the delegate
        /// shape of the BoundingBox variant: a long, then one object reference.
        /// </summary>
        static Delegate GetAnimateTo_JLorg_jalmerel_core_GeoPoint_Handler ()
        {
            if (cb_animateTo_JLorg_jalmerel_core_GeoPoint_ == null)
                cb_animateTo_JLorg_jalmerel_core_GeoPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AnimateTo_JLorg_jalmerel_core_GeoPoint_);
            return cb_animateTo_JLorg_jalmerel_core_GeoPoint_;
        }

        /// <summary>
        /// The GeoPoint reference is wrapped without ownership transfer, because it belongs to the
        /// calling Java frame.
        /// </summary>
        static void n_AnimateTo_JLorg_jalmerel_core_GeoPoint_ (IntPtr jnienv, IntPtr native__this, long duration, IntPtr native_p)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.GeoPoint p = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_p, JniHandleOwnership.DoNotTransfer);
            __this.AnimateTo (duration, p);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for animateTo(long, GeoPoint), cached on first use.
        /// </summary>
        static IntPtr id_animateTo_JLorg_jalmerel_core_GeoPoint_;
        /// <summary>
        /// This differs from the BoundingBox overload only in the object type, so the Java method
        /// is picked by the full signature string, not by its name.
        /// </summary>
        [Register ("animateTo", "(JLorg/jalmerel/core/GeoPoint;)V", "GetAnimateTo_JLorg_jalmerel_core_GeoPoint_Handler")]
        public virtual unsafe void AnimateTo (long duration, global::Org.Jalmerel.Core.GeoPoint p)
        {
            if (id_animateTo_JLorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
                id_animateTo_JLorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "animateTo", "(JLorg/jalmerel/core/GeoPoint;)V");
            // Two slots in order: duration, then the point.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (duration);
            __args [1] = new JValue (p);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateTo_JLorg_jalmerel_core_GeoPoint_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateTo", "(JLorg/jalmerel/core/GeoPoint;)V"), __args);
            // Keeps the GeoPoint wrapper alive through the Java call so its handle stays valid.
            GC.KeepAlive (p);
        }

        /// <summary>
        /// Delegate cache for the GeoPoint overload with a double scale and a boolean flag.
        /// </summary>
        static Delegate cb_animateTo_JLorg_jalmerel_core_GeoPoint_DZ;
#pragma warning disable 0169
        /// <summary>
        /// The Action type carries a double and a bool after the point reference, matching the D
        /// and Z in the JNI signature.
        /// </summary>
        static Delegate GetAnimateTo_JLorg_jalmerel_core_GeoPoint_DZHandler ()
        {
            if (cb_animateTo_JLorg_jalmerel_core_GeoPoint_DZ == null)
                cb_animateTo_JLorg_jalmerel_core_GeoPoint_DZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, double, bool>) n_AnimateTo_JLorg_jalmerel_core_GeoPoint_DZ);
            return cb_animateTo_JLorg_jalmerel_core_GeoPoint_DZ;
        }

        /// <summary>
        /// scale and relative arrive as a Java double and boolean and reach the virtual overload
        /// unchanged.
        /// </summary>
        static void n_AnimateTo_JLorg_jalmerel_core_GeoPoint_DZ (IntPtr jnienv, IntPtr native__this, long duration, IntPtr native_geoPoint, double scale, bool relative)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.GeoPoint geoPoint = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_geoPoint, JniHandleOwnership.DoNotTransfer);
            __this.AnimateTo (duration, geoPoint, scale, relative);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for animateTo(long, GeoPoint, double, boolean), resolved on the first call.
        /// </summary>
        static IntPtr id_animateTo_JLorg_jalmerel_core_GeoPoint_DZ;
        /// <summary>
        /// (JLorg/jalmerel/core/GeoPoint;DZ)V decodes as a long, a GeoPoint, a double and a
        /// boolean, returning void.
        /// </summary>
        [Register ("animateTo", "(JLorg/jalmerel/core/GeoPoint;DZ)V", "GetAnimateTo_JLorg_jalmerel_core_GeoPoint_DZHandler")]
        public virtual unsafe void AnimateTo (long duration, global::Org.Jalmerel.Core.GeoPoint geoPoint, double scale, bool relative)
        {
            if (id_animateTo_JLorg_jalmerel_core_GeoPoint_DZ == IntPtr.Zero)
                id_animateTo_JLorg_jalmerel_core_GeoPoint_DZ = JNIEnv.GetMethodID (class_ref, "animateTo", "(JLorg/jalmerel/core/GeoPoint;DZ)V");
            // Slots 0 to 3 hold duration, geoPoint, scale and relative. Moving scale after
            // relative would make Java read the slots under the wrong types.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (duration);
            __args [1] = new JValue (geoPoint);
            __args [2] = new JValue (scale);
            __args [3] = new JValue (relative);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateTo_JLorg_jalmerel_core_GeoPoint_DZ, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateTo", "(JLorg/jalmerel/core/GeoPoint;DZ)V"), __args);
            // Only geoPoint is an object, so it is the only argument kept alive past the call.
            GC.KeepAlive (geoPoint);
        }

        /// <summary>
        /// Delegate cache for the GeoPoint, scale, relative and easing overload.
        /// </summary>
        static Delegate cb_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_;
#pragma warning disable 0169
        /// <summary>
        /// Here the Action type has the easing reference as an IntPtr after the double and bool,
        /// following the JNI signature.
        /// </summary>
        static Delegate GetAnimateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_Handler ()
        {
            if (cb_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_ == null)
                cb_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, double, bool, IntPtr>) n_AnimateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_);
            return cb_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_;
        }

        /// <summary>
        /// There are two object references to wrap, the point and the easing type. The double and
        /// bool pass through as they are.
        /// </summary>
        static void n_AnimateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_ (IntPtr jnienv, IntPtr native__this, long duration, IntPtr native_geoPoint, double scale, bool relative, IntPtr native_easingType)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.GeoPoint geoPoint = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_geoPoint, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Utils.Animation.Easing.Type easingType = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type> (native_easingType, JniHandleOwnership.DoNotTransfer);
            __this.AnimateTo (duration, geoPoint, scale, relative, easingType);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the five-argument GeoPoint overload, looked up on the first call.
        /// </summary>
        static IntPtr id_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_;
        [Register ("animateTo", "(JLorg/jalmerel/core/GeoPoint;DZLorg/jalmerel/utils/animation/Easing$Type;)V", "GetAnimateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_Handler")]
        public virtual unsafe void AnimateTo (long duration, global::Org.Jalmerel.Core.GeoPoint geoPoint, double scale, bool relative, global::Org.Jalmerel.Utils.Animation.Easing.Type easingType)
        {
            if (id_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_ == IntPtr.Zero)
                id_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_ = JNIEnv.GetMethodID (class_ref, "animateTo", "(JLorg/jalmerel/core/GeoPoint;DZLorg/jalmerel/utils/animation/Easing$Type;)V");
            // Five slots in signature order: duration, point, scale, relative flag, easing type.
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (duration);
            __args [1] = new JValue (geoPoint);
            __args [2] = new JValue (scale);
            __args [3] = new JValue (relative);
            __args [4] = new JValue (easingType);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateTo", "(JLorg/jalmerel/core/GeoPoint;DZLorg/jalmerel/utils/animation/Easing$Type;)V"), __args);
            // Both object wrappers stay reachable until Java has returned.
            GC.KeepAlive (geoPoint);
            GC.KeepAlive (easingType);
        }

        /// <summary>
        /// Delegate cache for the longest GeoPoint overload, which ends with an int state.
        /// </summary>
        static Delegate cb_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_I;
#pragma warning disable 0169
        /// <summary>
        /// The Action type lists eight parameters: the JNI environment, the object, then the six
        /// declared arguments ending with the int.
        /// </summary>
        static Delegate GetAnimateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_IHandler ()
        {
            if (cb_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_I == null)
                cb_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, double, bool, IntPtr, int>) n_AnimateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_I);
            return cb_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_I;
        }

        /// <summary>
        /// The peer lookup is followed by two wrapper lookups; all primitives pass straight to the
        /// virtual six-argument overload.
        /// </summary>
        static void n_AnimateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_I (IntPtr jnienv, IntPtr native__this, long duration, IntPtr native_geoPoint, double scale, bool relative, IntPtr native_easingType, int state)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.GeoPoint geoPoint = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_geoPoint, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Utils.Animation.Easing.Type easingType = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type> (native_easingType, JniHandleOwnership.DoNotTransfer);
            __this.AnimateTo (duration, geoPoint, scale, relative, easingType, state);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for animateTo(long, GeoPoint, double, boolean, Easing.Type, int), cached after
        /// first use.
        /// </summary>
        static IntPtr id_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_I;
        [Register ("animateTo", "(JLorg/jalmerel/core/GeoPoint;DZLorg/jalmerel/utils/animation/Easing$Type;I)V", "GetAnimateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_IHandler")]
        public virtual unsafe void AnimateTo (long duration, global::Org.Jalmerel.Core.GeoPoint geoPoint, double scale, bool relative, global::Org.Jalmerel.Utils.Animation.Easing.Type easingType, int state)
        {
            if (id_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_I == IntPtr.Zero)
                id_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_I = JNIEnv.GetMethodID (class_ref, "animateTo", "(JLorg/jalmerel/core/GeoPoint;DZLorg/jalmerel/utils/animation/Easing$Type;I)V");
            // Six slots, the largest array among the animateTo overloads; slot 5 is the int state.
            JValue* __args = stackalloc JValue [6];
            __args [0] = new JValue (duration);
            __args [1] = new JValue (geoPoint);
            __args [2] = new JValue (scale);
            __args [3] = new JValue (relative);
            __args [4] = new JValue (easingType);
            __args [5] = new JValue (state);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateTo_JLorg_jalmerel_core_GeoPoint_DZLorg_jalmerel_utils_animation_Easing_Type_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateTo", "(JLorg/jalmerel/core/GeoPoint;DZLorg/jalmerel/utils/animation/Easing$Type;I)V"), __args);
            // The point and easing wrappers are kept alive across the call; the four primitives
            // were copied into their slots.
            GC.KeepAlive (geoPoint);
            GC.KeepAlive (easingType);
        }

        /// <summary>
        /// Delegate cache for the animateTo overload taking a duration and a MapPosition.
        /// </summary>
        static Delegate cb_animateTo_JLorg_jalmerel_core_MapPosition_;
#pragma warning disable 0169
        /// <summary>
        /// Shares the shape of the other duration-plus-one-object handlers; the overload is told
        /// apart by the MapPosition type in its registered signature.
        /// </summary>
        static Delegate GetAnimateTo_JLorg_jalmerel_core_MapPosition_Handler ()
        {
            if (cb_animateTo_JLorg_jalmerel_core_MapPosition_ == null)
                cb_animateTo_JLorg_jalmerel_core_MapPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AnimateTo_JLorg_jalmerel_core_MapPosition_);
            return cb_animateTo_JLorg_jalmerel_core_MapPosition_;
        }

        /// <summary>
        /// The MapPosition argument is wrapped without taking ownership before the virtual overload
        /// is called.
        /// </summary>
        static void n_AnimateTo_JLorg_jalmerel_core_MapPosition_ (IntPtr jnienv, IntPtr native__this, long duration, IntPtr native_pos)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.MapPosition pos = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_pos, JniHandleOwnership.DoNotTransfer);
            __this.AnimateTo (duration, pos);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for animateTo(long, MapPosition), filled on the first call.
        /// </summary>
        static IntPtr id_animateTo_JLorg_jalmerel_core_MapPosition_;
        [Register ("animateTo", "(JLorg/jalmerel/core/MapPosition;)V", "GetAnimateTo_JLorg_jalmerel_core_MapPosition_Handler")]
        public virtual unsafe void AnimateTo (long duration, global::Org.Jalmerel.Core.MapPosition pos)
        {
            if (id_animateTo_JLorg_jalmerel_core_MapPosition_ == IntPtr.Zero)
                id_animateTo_JLorg_jalmerel_core_MapPosition_ = JNIEnv.GetMethodID (class_ref, "animateTo", "(JLorg/jalmerel/core/MapPosition;)V");
            // Two slots: the long duration, then the position handle.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (duration);
            __args [1] = new JValue (pos);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateTo_JLorg_jalmerel_core_MapPosition_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateTo", "(JLorg/jalmerel/core/MapPosition;)V"), __args);
            // Keeps the position wrapper alive while Java reads it.
            GC.KeepAlive (pos);
        }

        /// <summary>
        /// Delegate cache for the MapPosition overload with an easing type.
        /// </summary>
        static Delegate cb_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_;
#pragma warning disable 0169
        /// <summary>
        /// Two IntPtr object slots follow the long in this delegate, one for the position and one
        /// for the easing type.
        /// </summary>
        static Delegate GetAnimateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_Handler ()
        {
            if (cb_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_ == null)
                cb_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_AnimateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_);
            return cb_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_;
        }

        /// <summary>
        /// Both references come from the calling Java frame, so each is wrapped with DoNotTransfer.
        /// </summary>
        static void n_AnimateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_ (IntPtr jnienv, IntPtr native__this, long duration, IntPtr native_pos, IntPtr native_easingType)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.MapPosition pos = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_pos, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Utils.Animation.Easing.Type easingType = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type> (native_easingType, JniHandleOwnership.DoNotTransfer);
            __this.AnimateTo (duration, pos, easingType);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for animateTo(long, MapPosition, Easing.Type), cached on first use.
        /// </summary>
        static IntPtr id_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_;
        [Register ("animateTo", "(JLorg/jalmerel/core/MapPosition;Lorg/jalmerel/utils/animation/Easing$Type;)V", "GetAnimateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_Handler")]
        public virtual unsafe void AnimateTo (long duration, global::Org.Jalmerel.Core.MapPosition pos, global::Org.Jalmerel.Utils.Animation.Easing.Type easingType)
        {
            if (id_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_ == IntPtr.Zero)
                id_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_ = JNIEnv.GetMethodID (class_ref, "animateTo", "(JLorg/jalmerel/core/MapPosition;Lorg/jalmerel/utils/animation/Easing$Type;)V");
            // Three slots in order: duration, pos, easingType.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (duration);
            __args [1] = new JValue (pos);
            __args [2] = new JValue (easingType);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateTo", "(JLorg/jalmerel/core/MapPosition;Lorg/jalmerel/utils/animation/Easing$Type;)V"), __args);
            // Both wrappers are kept alive until after the call returns.
            GC.KeepAlive (pos);
            GC.KeepAlive (easingType);
        }

        /// <summary>
        /// Delegate cache for the MapPosition overload that ends with an int state.
        /// </summary>
        static Delegate cb_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_I;
#pragma warning disable 0169
        static Delegate GetAnimateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_IHandler ()
        {
            if (cb_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_I == null)
                cb_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr, int>) n_AnimateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_I);
            return cb_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_I;
        }

        /// <summary>
        /// The state int passes through unchanged; the position and easing references are wrapped
        /// first.
        /// </summary>
        static void n_AnimateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_I (IntPtr jnienv, IntPtr native__this, long duration, IntPtr native_pos, IntPtr native_easingType, int state)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.MapPosition pos = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_pos, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Utils.Animation.Easing.Type easingType = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type> (native_easingType, JniHandleOwnership.DoNotTransfer);
            __this.AnimateTo (duration, pos, easingType, state);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for animateTo(long, MapPosition, Easing.Type, int), resolved once.
        /// </summary>
        static IntPtr id_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_I;
        [Register ("animateTo", "(JLorg/jalmerel/core/MapPosition;Lorg/jalmerel/utils/animation/Easing$Type;I)V", "GetAnimateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_IHandler")]
        public virtual unsafe void AnimateTo (long duration, global::Org.Jalmerel.Core.MapPosition pos, global::Org.Jalmerel.Utils.Animation.Easing.Type easingType, int state)
        {
            if (id_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_I == IntPtr.Zero)
                id_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_I = JNIEnv.GetMethodID (class_ref, "animateTo", "(JLorg/jalmerel/core/MapPosition;Lorg/jalmerel/utils/animation/Easing$Type;I)V");
            // Four slots: 0 duration, 1 position, 2 easing type, 3 state.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (duration);
            __args [1] = new JValue (pos);
            __args [2] = new JValue (easingType);
            __args [3] = new JValue (state);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateTo_JLorg_jalmerel_core_MapPosition_Lorg_jalmerel_utils_animation_Easing_Type_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateTo", "(JLorg/jalmerel/core/MapPosition;Lorg/jalmerel/utils/animation/Easing$Type;I)V"), __args);
            // Only the two object arguments need keeping alive past the call.
            GC.KeepAlive (pos);
            GC.KeepAlive (easingType);
        }

        /// <summary>
        /// Delegate cache for the animateTo overload taking only a BoundingBox, with no duration.
        /// </summary>
        static Delegate cb_animateTo_Lorg_jalmerel_core_BoundingBox_;
#pragma warning disable 0169
        /// <summary>
        /// The delegate here has just one IntPtr after the environment and object, because this
        /// overload has a single object parameter.
        /// </summary>
        static Delegate GetAnimateTo_Lorg_jalmerel_core_BoundingBox_Handler ()
        {
            if (cb_animateTo_Lorg_jalmerel_core_BoundingBox_ == null)
                cb_animateTo_Lorg_jalmerel_core_BoundingBox_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateTo_Lorg_jalmerel_core_BoundingBox_);
            return cb_animateTo_Lorg_jalmerel_core_BoundingBox_;
        }

        /// <summary>
        /// Wraps the box without ownership transfer and calls the one-argument virtual overload.
        /// </summary>
        static void n_AnimateTo_Lorg_jalmerel_core_BoundingBox_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bbox)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.BoundingBox bbox = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (native_bbox, JniHandleOwnership.DoNotTransfer);
            __this.AnimateTo (bbox);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for animateTo(BoundingBox). The signature has no J, so it is a separate Java
        /// method from the timed box overloads.
        /// </summary>
        static IntPtr id_animateTo_Lorg_jalmerel_core_BoundingBox_;
        [Register ("animateTo", "(Lorg/jalmerel/core/BoundingBox;)V", "GetAnimateTo_Lorg_jalmerel_core_BoundingBox_Handler")]
        public virtual unsafe void AnimateTo (global::Org.Jalmerel.Core.BoundingBox bbox)
        {
            if (id_animateTo_Lorg_jalmerel_core_BoundingBox_ == IntPtr.Zero)
                id_animateTo_Lorg_jalmerel_core_BoundingBox_ = JNIEnv.GetMethodID (class_ref, "animateTo", "(Lorg/jalmerel/core/BoundingBox;)V");
            // A single slot holds the box handle.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (bbox);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateTo_Lorg_jalmerel_core_BoundingBox_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateTo", "(Lorg/jalmerel/core/BoundingBox;)V"), __args);
            // Keeps the box wrapper alive through the call.
            GC.KeepAlive (bbox);
        }

        /// <summary>
        /// Delegate cache for the animateTo overload taking only a GeoPoint.
        /// </summary>
        static Delegate cb_animateTo_Lorg_jalmerel_core_GeoPoint_;
#pragma warning disable 0169
        /// <summary>
        /// Same one-object delegate shape as the BoundingBox-only handler; the GeoPoint in the
        /// registered signature tells the two apart.
        /// </summary>
        static Delegate GetAnimateTo_Lorg_jalmerel_core_GeoPoint_Handler ()
        {
            if (cb_animateTo_Lorg_jalmerel_core_GeoPoint_ == null)
                cb_animateTo_Lorg_jalmerel_core_GeoPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateTo_Lorg_jalmerel_core_GeoPoint_);
            return cb_animateTo_Lorg_jalmerel_core_GeoPoint_;
        }

        /// <summary>
        /// The point reference is wrapped with DoNotTransfer before the virtual overload is called.
        /// </summary>
        static void n_AnimateTo_Lorg_jalmerel_core_GeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.GeoPoint p = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_p, JniHandleOwnership.DoNotTransfer);
            __this.AnimateTo (p);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for animateTo(GeoPoint), looked up on first use.
        /// </summary>
        static IntPtr id_animateTo_Lorg_jalmerel_core_GeoPoint_;
        [Register ("animateTo", "(Lorg/jalmerel/core/GeoPoint;)V", "GetAnimateTo_Lorg_jalmerel_core_GeoPoint_Handler")]
        public virtual unsafe void AnimateTo (global::Org.Jalmerel.Core.GeoPoint p)
        {
            if (id_animateTo_Lorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
                id_animateTo_Lorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "animateTo", "(Lorg/jalmerel/core/GeoPoint;)V");
            // One slot for the point handle.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateTo_Lorg_jalmerel_core_GeoPoint_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateTo", "(Lorg/jalmerel/core/GeoPoint;)V"), __args);
            // Keeps the point wrapper alive until Java has returned.
            GC.KeepAlive (p);
        }

        /// <summary>
        /// Delegate cache for the animateTo overload taking only a MapPosition.
        /// </summary>
        static Delegate cb_animateTo_Lorg_jalmerel_core_MapPosition_;
#pragma warning disable 0169
        /// <summary>
        /// Returned through the handler name on the one-argument MapPosition AnimateTo and built on
        /// the first request.
        /// </summary>
        static Delegate GetAnimateTo_Lorg_jalmerel_core_MapPosition_Handler ()
        {
            if (cb_animateTo_Lorg_jalmerel_core_MapPosition_ == null)
                cb_animateTo_Lorg_jalmerel_core_MapPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateTo_Lorg_jalmerel_core_MapPosition_);
            return cb_animateTo_Lorg_jalmerel_core_MapPosition_;
        }

        /// <summary>
        /// Wraps the position without taking ownership, then calls the virtual overload.
        /// </summary>
        static void n_AnimateTo_Lorg_jalmerel_core_MapPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pos)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Core.MapPosition pos = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_pos, JniHandleOwnership.DoNotTransfer);
            __this.AnimateTo (pos);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for animateTo(MapPosition), cached after the first call.
        /// </summary>
        static IntPtr id_animateTo_Lorg_jalmerel_core_MapPosition_;
        [Register ("animateTo", "(Lorg/jalmerel/core/MapPosition;)V", "GetAnimateTo_Lorg_jalmerel_core_MapPosition_Handler")]
        public virtual unsafe void AnimateTo (global::Org.Jalmerel.Core.MapPosition pos)
        {
            if (id_animateTo_Lorg_jalmerel_core_MapPosition_ == IntPtr.Zero)
                id_animateTo_Lorg_jalmerel_core_MapPosition_ = JNIEnv.GetMethodID (class_ref, "animateTo", "(Lorg/jalmerel/core/MapPosition;)V");
            // One slot for the position handle.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (pos);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateTo_Lorg_jalmerel_core_MapPosition_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateTo", "(Lorg/jalmerel/core/MapPosition;)V"), __args);
            // Keeps the position wrapper alive across the call.
            GC.KeepAlive (pos);
        }

        /// <summary>
        /// Delegate cache for the four-argument animateZoom callback.
        /// </summary>
        static Delegate cb_animateZoom_JDFF;
#pragma warning disable 0169
        /// <summary>
        /// The Action type lists a long, a double and two floats after the environment and object,
        /// matching (JDFF)V.
        /// </summary>
        static Delegate GetAnimateZoom_JDFFHandler ()
        {
            if (cb_animateZoom_JDFF == null)
                cb_animateZoom_JDFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, double, float, float>) n_AnimateZoom_JDFF);
            return cb_animateZoom_JDFF;
        }

        /// <summary>
        /// All four arguments are primitives, so only the peer has to be found before the virtual
        /// AnimateZoom runs.
        /// </summary>
        static void n_AnimateZoom_JDFF (IntPtr jnienv, IntPtr native__this, long duration, double scaleBy, float pivotX, float pivotY)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AnimateZoom (duration, scaleBy, pivotX, pivotY);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for animateZoom(long, double, float, float), filled on the first call.
        /// </summary>
        static IntPtr id_animateZoom_JDFF;
        /// <summary>
        /// (JDFF)V decodes as long duration, double scaleBy, float pivotX and float pivotY, with a
        /// void return.
        /// </summary>
        [Register ("animateZoom", "(JDFF)V", "GetAnimateZoom_JDFFHandler")]
        public virtual unsafe void AnimateZoom (long duration, double scaleBy, float pivotX, float pivotY)
        {
            if (id_animateZoom_JDFF == IntPtr.Zero)
                id_animateZoom_JDFF = JNIEnv.GetMethodID (class_ref, "animateZoom", "(JDFF)V");
            // Four slots in signature order. scaleBy is a double while the pivots are floats, so
            // each JValue is built from a differently typed value.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (duration);
            __args [1] = new JValue (scaleBy);
            __args [2] = new JValue (pivotX);
            __args [3] = new JValue (pivotY);
            // Nothing is kept alive after this call, because every argument is a primitive copied
            // into the array.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateZoom_JDFF, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateZoom", "(JDFF)V"), __args);
        }

        /// <summary>
        /// Delegate cache for animateZoom with an easing type.
        /// </summary>
        static Delegate cb_animateZoom_JDFFLorg_jalmerel_utils_animation_Easing_Type_;
#pragma warning disable 0169
        /// <summary>
        /// The Action type matches (JDFFLorg/jalmerel/utils/animation/Easing$Type;)V: the four
        /// primitives, then one IntPtr for the easing object.
        /// </summary>
        static Delegate GetAnimateZoom_JDFFLorg_jalmerel_utils_animation_Easing_Type_Handler ()
        {
            if (cb_animateZoom_JDFFLorg_jalmerel_utils_animation_Easing_Type_ == null)
                cb_animateZoom_JDFFLorg_jalmerel_utils_animation_Easing_Type_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, double, float, float, IntPtr>) n_AnimateZoom_JDFFLorg_jalmerel_utils_animation_Easing_Type_);
            return cb_animateZoom_JDFFLorg_jalmerel_utils_animation_Easing_Type_;
        }

        /// <summary>
        /// Only the easing type arrives as a reference and needs wrapping; the scale and pivots
        /// pass through.
        /// </summary>
        static void n_AnimateZoom_JDFFLorg_jalmerel_utils_animation_Easing_Type_ (IntPtr jnienv, IntPtr native__this, long duration, double scaleBy, float pivotX, float pivotY, IntPtr native_easingType)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Utils.Animation.Easing.Type easingType = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Animation.Easing.Type> (native_easingType, JniHandleOwnership.DoNotTransfer);
            __this.AnimateZoom (duration, scaleBy, pivotX, pivotY, easingType);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the five-argument animateZoom, resolved on first use.
        /// </summary>
        static IntPtr id_animateZoom_JDFFLorg_jalmerel_utils_animation_Easing_Type_;
        [Register ("animateZoom", "(JDFFLorg/jalmerel/utils/animation/Easing$Type;)V", "GetAnimateZoom_JDFFLorg_jalmerel_utils_animation_Easing_Type_Handler")]
        public virtual unsafe void AnimateZoom (long duration, double scaleBy, float pivotX, float pivotY, global::Org.Jalmerel.Utils.Animation.Easing.Type easingType)
        {
            if (id_animateZoom_JDFFLorg_jalmerel_utils_animation_Easing_Type_ == IntPtr.Zero)
                id_animateZoom_JDFFLorg_jalmerel_utils_animation_Easing_Type_ = JNIEnv.GetMethodID (class_ref, "animateZoom", "(JDFFLorg/jalmerel/utils/animation/Easing$Type;)V");
            // Five slots: duration, scaleBy, pivotX, pivotY, then the easing type in slot 4.
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (duration);
            __args [1] = new JValue (scaleBy);
            __args [2] = new JValue (pivotX);
            __args [3] = new JValue (pivotY);
            __args [4] = new JValue (easingType);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_animateZoom_JDFFLorg_jalmerel_utils_animation_Easing_Type_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateZoom", "(JDFFLorg/jalmerel/utils/animation/Easing$Type;)V"), __args);
            // easingType is the only object argument, so it is the only one kept alive past the
            // call.
            GC.KeepAlive (easingType);
        }

        /// <summary>
        /// Delegate cache for the cancel callback.
        /// </summary>
        static Delegate cb_cancel;
#pragma warning disable 0169
        /// <summary>
        /// The runtime gets this delegate through the handler name on Cancel; it takes only the JNI
        /// environment and the Java object.
        /// </summary>
        static Delegate GetCancelHandler ()
        {
            if (cb_cancel == null)
                cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
            return cb_cancel;
        }

        /// <summary>
        /// With no arguments to convert, the callback just finds the peer and calls the virtual
        /// Cancel.
        /// </summary>
        static void n_Cancel (IntPtr jnienv, IntPtr native__this)
        {
            Animator __this = global::Java.Lang.Object.GetObject<Animator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Cancel ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for cancel()V, cached after the first call.
        /// </summary>
        static IntPtr id_cancel;
        [Register ("cancel", "()V", "GetCancelHandler")]
        public virtual unsafe void Cancel ()
        {
            if (id_cancel == IntPtr.Zero)
                id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
            // The overload of CallVoidMethod without an argument array fits the empty signature.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_cancel);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
        }

        /// <summary>
        /// Register ties this constant to the Java field ANIM_FLING. As a C# const, its value is
        /// compiled into every caller.
        /// </summary>
        [Register ("ANIM_FLING")]
        public const int AnimFling = (int) 16;

        /// <summary>
        /// AnimNone is 0 and the other five are the distinct powers of two 1, 2, 4, 8 and 16, so no
        /// two sets of them OR to the same value. For example, AnimMove | AnimScale gives 3.
        /// </summary>
        [Register ("ANIM_MOVE")]
        public const int AnimMove = (int) 1;

        /// <summary>
        /// Zero shares no bit with any other constant here, so ORing it into a value leaves that
        /// value unchanged.
        /// </summary>
        [Register ("ANIM_NONE")]
        public const int AnimNone = (int) 0;

        /// <summary>
        /// Value 4 is bit 2, which no other constant in this class uses.
        /// </summary>
        [Register ("ANIM_ROTATE")]
        public const int AnimRotate = (int) 4;

        /// <summary>
        /// Value 2 is bit 1; together with AnimMove and AnimRotate it gives 1 + 2 + 4 = 7.
        /// </summary>
        [Register ("ANIM_SCALE")]
        public const int AnimScale = (int) 2;

        /// <summary>
        /// Value 8 is bit 3; with AnimFling at 16, all five non-zero constants OR together to 31.
        /// </summary>
        [Register ("ANIM_TILT")]
        public const int AnimTilt = (int) 8;
    }
}
