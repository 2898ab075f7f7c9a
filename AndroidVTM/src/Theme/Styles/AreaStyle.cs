/*
 * Lets .NET code drive a Java area style object and its nested builder through JNI. Properties
 * read and write Java fields, constructors create the Java peer, and methods forward calls to
 * Java. Members lazily look up a JNI field or method ID, cache it in a static, then act on the
 * peer named by Handle. Method calls use virtual dispatch when the runtime type is exactly the
 * bound type, and nonvirtual dispatch on ThresholdClass otherwise, so a managed subclass calling
 * base does not loop into its own override. The n_ statics carry calls the other way, from Java
 * into the managed virtual members.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Theme.Styles
{
    /// <summary>
    /// Binds this class to the Java class of that JNI name. DoNotGenerateAcw stops a Java wrapper
    /// class being produced for AreaStyle itself, so the Java class must already exist in the app
    /// at run time.
    /// </summary>
    [global::Android.Runtime.Register("org/jalmerel/theme/styles/AreaStyle", DoNotGenerateAcw=true)]
    public class AreaStyle : global::Org.Jalmerel.Theme.Styles.RenderStyle
    {
        /// <summary>
        /// Cached JNI field ID for blendColor, where IntPtr.Zero means not yet looked up. A field
        /// ID stays valid while its class is loaded, so after the first lookup later accesses skip
        /// GetFieldID; the same lazy pattern serves every field below.
        /// </summary>
        static IntPtr blendColor_jfieldId;

        /// <summary>
        /// Exposes the Java int field blendColor as a property. No value is kept on the managed
        /// side, so every get crosses JNI and sees changes made by Java code, and every set is
        /// visible to Java at once.
        /// </summary>
        [global::Android.Runtime.Register ("blendColor")]
        public unsafe int BlendColor {
            get {
                // The descriptor "I" must match the Java field's declared type; a wrong name or
                // descriptor makes the lookup fail at the first access rather than at build time.
                if (blendColor_jfieldId == IntPtr.Zero)
                    blendColor_jfieldId = JNIEnv.GetFieldID (class_ref, "blendColor", "I");
                // GetIntField returns the Java int unchanged, so any value of the full signed
                // 32-bit range, negative ones included, can come back.
                return JNIEnv.GetIntField (Handle, blendColor_jfieldId);
            }
            // The setter repeats the lazy lookup because a set may be the first access to this
            // field from any instance.
            set  {
                if (blendColor_jfieldId == IntPtr.Zero)
                    blendColor_jfieldId = JNIEnv.GetFieldID (class_ref, "blendColor", "I");
                // The int goes straight into the Java field; no range check is made here, so any
                // limits are applied only by the Java code that later reads the field.
                JNIEnv.SetField (Handle, blendColor_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for blendScale, filled by the same lazy lookup as the other field IDs.
        /// </summary>
        static IntPtr blendScale_jfieldId;

        /// <summary>
        /// Int field read and written on the Java object at each access, in the same way as
        /// BlendColor.
        /// </summary>
        [global::Android.Runtime.Register ("blendScale")]
        public unsafe int BlendScale {
            get {
                if (blendScale_jfieldId == IntPtr.Zero)
                    blendScale_jfieldId = JNIEnv.GetFieldID (class_ref, "blendScale", "I");
                return JNIEnv.GetIntField (Handle, blendScale_jfieldId);
            }
            set  {
                if (blendScale_jfieldId == IntPtr.Zero)
                    blendScale_jfieldId = JNIEnv.GetFieldID (class_ref, "blendScale", "I");
                JNIEnv.SetField (Handle, blendScale_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for the Java field color; it is static and shared by all AreaStyle wrappers,
        /// since field IDs belong to the class and not to an instance.
        /// </summary>
        static IntPtr color_jfieldId;

        [global::Android.Runtime.Register ("color")]
        public unsafe int Color {
            get {
                if (color_jfieldId == IntPtr.Zero)
                    color_jfieldId = JNIEnv.GetFieldID (class_ref, "color", "I");
                return JNIEnv.GetIntField (Handle, color_jfieldId);
            }
            set  {
                if (color_jfieldId == IntPtr.Zero)
                    color_jfieldId = JNIEnv.GetFieldID (class_ref, "color", "I");
                JNIEnv.SetField (Handle, color_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for fadeScale, another int field with descriptor "I".
        /// </summary>
        static IntPtr fadeScale_jfieldId;

        [global::Android.Runtime.Register ("fadeScale")]
        public unsafe int FadeScale {
            get {
                if (fadeScale_jfieldId == IntPtr.Zero)
                    fadeScale_jfieldId = JNIEnv.GetFieldID (class_ref, "fadeScale", "I");
                return JNIEnv.GetIntField (Handle, fadeScale_jfieldId);
            }
            set  {
                if (fadeScale_jfieldId == IntPtr.Zero)
                    fadeScale_jfieldId = JNIEnv.GetFieldID (class_ref, "fadeScale", "I");
                JNIEnv.SetField (Handle, fadeScale_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for heightOffset, whose lookup uses the float descriptor "F".
        /// </summary>
        static IntPtr heightOffset_jfieldId;

        /// <summary>
        /// Float property: GetFloatField and the float SetField overload move the 32-bit value with
        /// no conversion, so NaN or infinities pass through as they are.
        /// </summary>
        [global::Android.Runtime.Register ("heightOffset")]
        public unsafe float HeightOffset {
            get {
                if (heightOffset_jfieldId == IntPtr.Zero)
                    heightOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "heightOffset", "F");
                return JNIEnv.GetFloatField (Handle, heightOffset_jfieldId);
            }
            set  {
                if (heightOffset_jfieldId == IntPtr.Zero)
                    heightOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "heightOffset", "F");
                JNIEnv.SetField (Handle, heightOffset_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for mesh, looked up with the boolean descriptor "Z".
        /// </summary>
        static IntPtr mesh_jfieldId;

        /// <summary>
        /// Boolean property; a JNI boolean converts to and from C# bool on each read and write.
        /// </summary>
        [global::Android.Runtime.Register ("mesh")]
        public unsafe bool Mesh {
            get {
                if (mesh_jfieldId == IntPtr.Zero)
                    mesh_jfieldId = JNIEnv.GetFieldID (class_ref, "mesh", "Z");
                return JNIEnv.GetBooleanField (Handle, mesh_jfieldId);
            }
            set  {
                if (mesh_jfieldId == IntPtr.Zero)
                    mesh_jfieldId = JNIEnv.GetFieldID (class_ref, "mesh", "Z");
                JNIEnv.SetField (Handle, mesh_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for strokeColor, an int field handled like color.
        /// </summary>
        static IntPtr strokeColor_jfieldId;

        [global::Android.Runtime.Register ("strokeColor")]
        public unsafe int StrokeColor {
            get {
                if (strokeColor_jfieldId == IntPtr.Zero)
                    strokeColor_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeColor", "I");
                return JNIEnv.GetIntField (Handle, strokeColor_jfieldId);
            }
            set  {
                if (strokeColor_jfieldId == IntPtr.Zero)
                    strokeColor_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeColor", "I");
                JNIEnv.SetField (Handle, strokeColor_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for strokeWidth, a float field handled like heightOffset.
        /// </summary>
        static IntPtr strokeWidth_jfieldId;

        [global::Android.Runtime.Register ("strokeWidth")]
        public unsafe float StrokeWidth {
            get {
                if (strokeWidth_jfieldId == IntPtr.Zero)
                    strokeWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeWidth", "F");
                return JNIEnv.GetFloatField (Handle, strokeWidth_jfieldId);
            }
            set  {
                if (strokeWidth_jfieldId == IntPtr.Zero)
                    strokeWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeWidth", "F");
                JNIEnv.SetField (Handle, strokeWidth_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for style; object fields need the full class descriptor, here
        /// "Ljava/lang/String;".
        /// </summary>
        static IntPtr style_jfieldId;

        /// <summary>
        /// String property. Unlike the primitive fields, each get copies the Java string into a new
        /// .NET string and each set builds a new Java string.
        /// </summary>
        [global::Android.Runtime.Register ("style")]
        public unsafe string? Style {
            get {
                if (style_jfieldId == IntPtr.Zero)
                    style_jfieldId = JNIEnv.GetFieldID (class_ref, "style", "Ljava/lang/String;");
                // GetObjectField returns a new local reference. TransferLocalRef hands it to
                // GetString, which releases it after copying, so repeated reads within one native
                // frame do not pile up local references.
                return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, style_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set  {
                if (style_jfieldId == IntPtr.Zero)
                    style_jfieldId = JNIEnv.GetFieldID (class_ref, "style", "Ljava/lang/String;");
                // NewString makes a Java string holding a copy of value and returns a local
                // reference that this setter owns.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, style_jfieldId, native_value);
                } finally {
                    // Deleting the local reference in finally frees it even if SetField throws.
                    // The Java field keeps its own reference to the string, so the stored value is
                    // unaffected.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached ID for symbolHeight, an int field.
        /// </summary>
        static IntPtr symbolHeight_jfieldId;

        [global::Android.Runtime.Register ("symbolHeight")]
        public unsafe int SymbolHeight {
            get {
                if (symbolHeight_jfieldId == IntPtr.Zero)
                    symbolHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolHeight", "I");
                return JNIEnv.GetIntField (Handle, symbolHeight_jfieldId);
            }
            set  {
                if (symbolHeight_jfieldId == IntPtr.Zero)
                    symbolHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolHeight", "I");
                JNIEnv.SetField (Handle, symbolHeight_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for symbolPercent, an int field.
        /// </summary>
        static IntPtr symbolPercent_jfieldId;

        [global::Android.Runtime.Register ("symbolPercent")]
        public unsafe int SymbolPercent {
            get {
                if (symbolPercent_jfieldId == IntPtr.Zero)
                    symbolPercent_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolPercent", "I");
                return JNIEnv.GetIntField (Handle, symbolPercent_jfieldId);
            }
            set  {
                if (symbolPercent_jfieldId == IntPtr.Zero)
                    symbolPercent_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolPercent", "I");
                JNIEnv.SetField (Handle, symbolPercent_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for symbolWidth, an int field.
        /// </summary>
        static IntPtr symbolWidth_jfieldId;

        [global::Android.Runtime.Register ("symbolWidth")]
        public unsafe int SymbolWidth {
            get {
                if (symbolWidth_jfieldId == IntPtr.Zero)
                    symbolWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolWidth", "I");
                return JNIEnv.GetIntField (Handle, symbolWidth_jfieldId);
            }
            set  {
                if (symbolWidth_jfieldId == IntPtr.Zero)
                    symbolWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "symbolWidth", "I");
                JNIEnv.SetField (Handle, symbolWidth_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for texture; its descriptor names the Java TextureItem class, so the field
        /// must be declared with exactly that type.
        /// </summary>
        static IntPtr texture_jfieldId;

        /// <summary>
        /// Object property for the Java texture field; the getter returns a managed wrapper for
        /// whatever Java object the field holds at that moment.
        /// </summary>
        [global::Android.Runtime.Register ("texture")]
        public unsafe global::Org.Jalmerel.Renderer.Bucket.TextureItem? Texture {
            get {
                if (texture_jfieldId == IntPtr.Zero)
                    texture_jfieldId = JNIEnv.GetFieldID (class_ref, "texture", "Lorg/jalmerel/renderer/bucket/TextureItem;");
                // TransferLocalRef lets GetObject take over and release the local reference from
                // GetObjectField while it finds or makes the managed wrapper for that Java object.
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem> (JNIEnv.GetObjectField (Handle, texture_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (texture_jfieldId == IntPtr.Zero)
                    texture_jfieldId = JNIEnv.GetFieldID (class_ref, "texture", "Lorg/jalmerel/renderer/bucket/TextureItem;");
                // ToLocalJniHandle yields a fresh local reference to value's Java peer, which this
                // setter owns and must release.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, texture_jfieldId, native_value);
                } finally {
                    // Only the temporary local reference is deleted; the Java field now holds its
                    // own reference, so the TextureItem stays reachable from Java.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// new hides the inherited static of the same name, so AreaStyle caches its own class
        /// reference instead of reusing the base class's.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Resolves the Java class on first use through FindClass, which stores a reference in
        /// java_class_handle and returns it on later calls; every ID lookup in this class goes
        /// through it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/jalmerel/theme/styles/AreaStyle", ref java_class_handle);
            }
        }

        /// <summary>
        /// Names the Java class whose own methods count as the base implementation; the nonvirtual
        /// calls below target it.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() before each instance method call: equal means a plain AreaStyle,
        /// different means a managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (AreaStyle); }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one; the runtime uses it when a Java
        /// AreaStyle first reaches managed code, and transfer says whether the wrapper takes over
        /// javaReference.
        /// </summary>
        protected AreaStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached ID of the Java constructor taking one int, descriptor "(I)V".
        /// </summary>
        static IntPtr id_ctor_I;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle']/constructor[@name='AreaStyle' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register (".ctor", "(I)V", "")]
        public unsafe AreaStyle (int color) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means a Java object already exists for this wrapper, as when
            // Java code constructed it and the runtime is building the managed peer, so no second
            // Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One JValue per Java parameter, on the stack; the memory needs no freeing and
                // lives until the constructor returns, which covers both JNI calls below.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (color);
                // A managed subclass needs an instance of its own Java class so that Java-side
                // calls reach its overrides; StartCreateInstance allocates that class by the
                // "(I)V" signature.
                if (GetType () != typeof (AreaStyle)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // FinishCreateInstance then runs the Java constructor on the new object with
                    // the same arguments.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
                    // Returns early so the exact-type path below does not create a second object.
                    return;
                }

                // Exact-type path: uses the cached constructor ID of the AreaStyle class itself.
                if (id_ctor_I == IntPtr.Zero)
                    id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
                // TransferLocalRef lets SetHandle take over the new local reference and turn it
                // into this wrapper's own Handle.
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
                    JniHandleOwnership.TransferLocalRef);
                // Allocation and construction are split in two calls so that Handle is already set
                // when the Java constructor runs.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached ID of the Java constructor taking two ints, descriptor "(II)V".
        /// </summary>
        static IntPtr id_ctor_II;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle']/constructor[@name='AreaStyle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register (".ctor", "(II)V", "")]
        public unsafe AreaStyle (int level, int color) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the one-int constructor when the Java peer already exists.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Two stack slots for the two Java parameters.
                JValue* __args = stackalloc JValue [2];
                // Argument slots follow the Java parameter order: for AreaStyle(2, c), slot 0
                // holds level 2 and slot 1 holds the color c, matching "(II)V".
                __args [0] = new JValue (level);
                __args [1] = new JValue (color);
                // As in the one-int constructor, a managed subclass gets an instance of its own
                // Java class, built by its "(II)V" constructor.
                if (GetType () != typeof (AreaStyle)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
                    return;
                }

                // Lookup of the two-int constructor ID, done once and then reused.
                if (id_ctor_II == IntPtr.Zero)
                    id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
                    JniHandleOwnership.TransferLocalRef);
                // Runs the Java two-int constructor on the object whose Handle was just set.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached ID of the Java constructor that takes an AreaBuilder; the $ in the descriptor is
        /// JNI's separator for the nested class.
        /// </summary>
        static IntPtr id_ctor_Lorg_jalmerel_theme_styles_AreaStyle_AreaBuilder_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle']/constructor[@name='AreaStyle' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.styles.AreaStyle.AreaBuilder']]"
        [global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;)V", "")]
        public unsafe AreaStyle (global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder b) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Early return when a Java peer already backs this wrapper, as in the other
            // constructors.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JValue* __args = stackalloc JValue [1];
                // JValue(b) stores b's JNI handle, not a copy of the builder, so the Java
                // constructor reads whatever state the builder holds right now.
                __args [0] = new JValue (b);
                // Subclass path: allocates the subclass's Java class and runs its constructor with
                // the builder argument.
                if (GetType () != typeof (AreaStyle)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;)V", __args);
                    return;
                }

                // Exact-type path uses the cached builder-constructor ID of AreaStyle itself.
                if (id_ctor_Lorg_jalmerel_theme_styles_AreaStyle_AreaBuilder_ == IntPtr.Zero)
                    id_ctor_Lorg_jalmerel_theme_styles_AreaStyle_AreaBuilder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;)V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_theme_styles_AreaStyle_AreaBuilder_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_theme_styles_AreaStyle_AreaBuilder_, __args);
                // Keeps b reachable until the Java constructor has returned, so its handle in
                // __args cannot be released by a collection during the call.
                GC.KeepAlive (b);
            } finally {
            }
        }

        /// <summary>
        /// Cached ID of the Java static builder(), which returns a new AreaBuilder.
        /// </summary>
        static IntPtr id_builder;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle']/method[@name='builder' and count(parameter)=0]"
        [global::Android.Runtime.Register ("builder", "()Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;", "")]
        public static unsafe global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder Builder ()
        {
            // GetStaticMethodID because builder() is a Java static method; with no instance there
            // is no threshold dispatch to choose.
            if (id_builder == IntPtr.Zero)
                id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;");
            try {
                // TransferLocalRef hands the returned local reference to GetObject; the "!" only
                // tells the compiler the result is not null and checks nothing at run time.
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef)!;
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for n_Current, created once on demand.
        /// </summary>
        private static Delegate? cb_current;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in Current's Register attribute; when a managed subclass's Java
        /// class registers its native methods, the runtime calls this to obtain the delegate for
        /// current().
        /// </summary>
        static Delegate GetCurrentHandler ()
        {
            // CreateDelegate wraps n_Current so that a managed exception thrown during the
            // callback is passed to Java instead of escaping across the native boundary.
            if (cb_current == null)
                cb_current = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Current);
            return cb_current;
        }

        /// <summary>
        /// Entry point Java uses when current() is called on the Java peer of a managed subclass;
        /// it forwards to the virtual Current, which the subclass may override.
        /// </summary>
        static IntPtr n_Current (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the this reference belongs to the JNI caller's frame and must
            // not be released by the lookup.
            global::Org.Jalmerel.Theme.Styles.AreaStyle __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle hands back a new local reference, which Java owns once the native
            // method returns.
            return JNIEnv.ToLocalJniHandle (__this.Current ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for current(). The Java method returns AreaStyle while the C# override keeps
        /// RenderStyle as its return type, so callers that need AreaStyle members must cast.
        /// </summary>
        static IntPtr id_current;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle']/method[@name='current' and count(parameter)=0]"
        [global::Android.Runtime.Register ("current", "()Lorg/jalmerel/theme/styles/AreaStyle;", "GetCurrentHandler")]
        public override unsafe global::Org.Jalmerel.Theme.Styles.RenderStyle Current ()
        {
            if (id_current == IntPtr.Zero)
                id_current = JNIEnv.GetMethodID (class_ref, "current", "()Lorg/jalmerel/theme/styles/AreaStyle;");
            try {

                // Exact type: a normal virtual JNI call. Otherwise the object is a managed
                // subclass whose Java class forwards current() back to managed code; a virtual
                // call would reach the subclass override again and recurse, so the call goes
                // nonvirtually to the AreaStyle implementation on ThresholdClass.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallObjectMethod  (Handle, id_current), JniHandleOwnership.TransferLocalRef)!;
                else
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "current", "()Lorg/jalmerel/theme/styles/AreaStyle;")), JniHandleOwnership.TransferLocalRef)!;
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the getBlend callback.
        /// </summary>
        private static Delegate? cb_getBlend_D;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in GetBlend's Register attribute, used when a managed subclass's Java
        /// class binds its native getBlend.
        /// </summary>
        static Delegate GetGetBlend_DHandler ()
        {
            if (cb_getBlend_D == null)
                cb_getBlend_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, float>) n_GetBlend_D);
            return cb_getBlend_D;
        }

        /// <summary>
        /// Java-to-managed path for getBlend: the double argument and float result pass as plain
        /// values with no reference handling.
        /// </summary>
        static float n_GetBlend_D (IntPtr jnienv, IntPtr native__this, double scale)
        {
            // Finds the managed wrapper for the Java this without taking ownership of the
            // reference.
            global::Org.Jalmerel.Theme.Styles.AreaStyle __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GetBlend (scale);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for getBlend, descriptor "(D)F": one double in, one float out.
        /// </summary>
        static IntPtr id_getBlend_D;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle']/method[@name='getBlend' and count(parameter)=1 and parameter[1][@type='double']]"
        [global::Android.Runtime.Register ("getBlend", "(D)F", "GetGetBlend_DHandler")]
        public virtual unsafe float GetBlend (double scale)
        {
            if (id_getBlend_D == IntPtr.Zero)
                id_getBlend_D = JNIEnv.GetMethodID (class_ref, "getBlend", "(D)F");
            try {
                JValue* __args = stackalloc JValue [1];
                // scale is passed as a JNI double, so any value, NaN and infinities included,
                // reaches Java unchanged and is interpreted only there.
                __args [0] = new JValue (scale);


                // Same threshold test as Current; the nonvirtual branch asks GetMethodID for the
                // ID on ThresholdClass at each call instead of reusing id_getBlend_D.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallFloatMethod  (Handle, id_getBlend_D, __args);
                else
                    return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlend", "(D)F"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the getFade callback.
        /// </summary>
        private static Delegate? cb_getFade_D;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in GetFade's Register attribute.
        /// </summary>
        static Delegate GetGetFade_DHandler ()
        {
            if (cb_getFade_D == null)
                cb_getFade_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, float>) n_GetFade_D);
            return cb_getFade_D;
        }

        /// <summary>
        /// Callback for getFade, mirroring n_GetBlend_D: wrapper lookup, then a call to the virtual
        /// GetFade with the raw double.
        /// </summary>
        static float n_GetFade_D (IntPtr jnienv, IntPtr native__this, double scale)
        {
            global::Org.Jalmerel.Theme.Styles.AreaStyle __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GetFade (scale);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for getFade, also "(D)F".
        /// </summary>
        static IntPtr id_getFade_D;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle']/method[@name='getFade' and count(parameter)=1 and parameter[1][@type='double']]"
        [global::Android.Runtime.Register ("getFade", "(D)F", "GetGetFade_DHandler")]
        public virtual unsafe float GetFade (double scale)
        {
            if (id_getFade_D == IntPtr.Zero)
                id_getFade_D = JNIEnv.GetMethodID (class_ref, "getFade", "(D)F");
            try {
                JValue* __args = stackalloc JValue [1];
                // The scale argument goes to Java as a double and the float result comes back as
                // Java computed it.
                __args [0] = new JValue (scale);


                // Virtual call for a plain AreaStyle, nonvirtual call on ThresholdClass for a
                // managed subclass.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallFloatMethod  (Handle, id_getFade_D, __args);
                else
                    return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFade", "(D)F"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the hasAlpha callback.
        /// </summary>
        private static Delegate? cb_hasAlpha_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in HasAlpha's Register attribute.
        /// </summary>
        static Delegate GetHasAlpha_IHandler ()
        {
            if (cb_hasAlpha_I == null)
                cb_hasAlpha_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_HasAlpha_I);
            return cb_hasAlpha_I;
        }

        /// <summary>
        /// The Java int zoom arrives as a C# int, and the bool result converts back to a JNI
        /// boolean on return.
        /// </summary>
        static bool n_HasAlpha_I (IntPtr jnienv, IntPtr native__this, int zoom)
        {
            global::Org.Jalmerel.Theme.Styles.AreaStyle __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasAlpha (zoom);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for hasAlpha, descriptor "(I)Z": one int in, a boolean out.
        /// </summary>
        static IntPtr id_hasAlpha_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle']/method[@name='hasAlpha' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("hasAlpha", "(I)Z", "GetHasAlpha_IHandler")]
        public virtual unsafe bool HasAlpha (int zoom)
        {
            if (id_hasAlpha_I == IntPtr.Zero)
                id_hasAlpha_I = JNIEnv.GetMethodID (class_ref, "hasAlpha", "(I)Z");
            try {
                JValue* __args = stackalloc JValue [1];
                // The zoom value is forwarded as a 32-bit int with no range check on this side.
                __args [0] = new JValue (zoom);


                // The boolean result is read through CallBooleanMethod or its nonvirtual
                // counterpart, chosen by the usual threshold test.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_hasAlpha_I, __args);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasAlpha", "(I)Z"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Binds the nested Java class AreaStyle$AreaBuilder. The next attribute records that the
        /// Java builder is generic in a self type T; C# has no such parameter here, so the fluent
        /// methods below return Java.Lang.Object.
        /// </summary>
        [global::Android.Runtime.Register ("org/jalmerel/theme/styles/AreaStyle$AreaBuilder", DoNotGenerateAcw=true)]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.jalmerel.theme.styles.AreaStyle.AreaBuilder<T>"})]
        public class AreaBuilder : global::Org.Jalmerel.Theme.Styles.RenderStyle.StyleBuilder
        {
            // Hides StyleBuilder's cached class reference so the builder resolves and caches its
            // own Java class.
            internal new static IntPtr java_class_handle;
            // Resolved through FindClass on first use and reused afterwards, like
            // AreaStyle.class_ref.
            internal new static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("org/jalmerel/theme/styles/AreaStyle$AreaBuilder", ref java_class_handle);
                }
            }

            // Target class for the builder's nonvirtual calls.
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            // A runtime type equal to AreaBuilder means plain virtual calls; any managed subclass
            // switches to nonvirtual calls.
            protected override global::System.Type ThresholdType {
                get { return typeof (AreaBuilder); }
            }

            // Wraps an existing Java builder, as used when Java returns a builder the managed side
            // has not seen before.
            protected AreaBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


            // Cached ID of the no-argument Java constructor, descriptor "()V".
            static IntPtr id_ctor;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle.AreaBuilder']/constructor[@name='AreaBuilder' and count(parameter)=0]"
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe AreaBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero Handle means the Java builder already exists, so nothing more is
                // created.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // Subclass path: the instance is made from the subclass's Java class with
                    // "()V", so no argument array is needed.
                    if (GetType () != typeof (AreaBuilder)) {
                        SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                        return;
                    }

                    // Exact-type path: cached constructor ID of AreaBuilder itself.
                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor after SetHandle, so Handle is in place before
                    // construction.
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                } finally {
                }
            }

            // Cached delegate for the blendColor(int) callback.
            private static Delegate? cb_blendColor_I;
#pragma warning disable 0169
            // Connector named in BlendColor(int)'s Register attribute.
            static Delegate GetBlendColor_IHandler ()
            {
                if (cb_blendColor_I == null)
                    cb_blendColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_BlendColor_I);
                return cb_blendColor_I;
            }

            // Java-to-managed path for blendColor(int): forwards to the virtual BlendColor and
            // returns its result as a new local reference.
            static IntPtr n_BlendColor_I (IntPtr jnienv, IntPtr native__this, int color)
            {
                global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.BlendColor (color));
            }
#pragma warning restore 0169

            // Cached ID for blendColor(int). The fluent result is typed Java.Lang.Object because
            // of the self type T, so chaining needs a cast back to AreaBuilder or a subclass.
            static IntPtr id_blendColor_I;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle.AreaBuilder']/method[@name='blendColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("blendColor", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;", "GetBlendColor_IHandler")]
            public virtual unsafe global::Java.Lang.Object? BlendColor (int color)
            {
                if (id_blendColor_I == IntPtr.Zero)
                    id_blendColor_I = JNIEnv.GetMethodID (class_ref, "blendColor", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // The int color is passed to Java unchanged; no check of its bits happens
                    // here.
                    __args [0] = new JValue (color);


                    // The result is wrapped through GetObject<Java.Lang.Object>, so its managed
                    // type depends on the wrapper GetObject finds or makes for the returned Java
                    // object.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_blendColor_I, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blendColor", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Cached delegate for the String overload of blendColor.
            private static Delegate? cb_blendColor_Ljava_lang_String_;
#pragma warning disable 0169
            // Connector named in the String overload's Register attribute.
            static Delegate GetBlendColor_Ljava_lang_String_Handler ()
            {
                if (cb_blendColor_Ljava_lang_String_ == null)
                    cb_blendColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BlendColor_Ljava_lang_String_);
                return cb_blendColor_Ljava_lang_String_;
            }

            // Callback for the String overload; the Java string is copied into a .NET string
            // before forwarding.
            static IntPtr n_BlendColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
            {
                global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // DoNotTransfer: native_color is owned by the JNI caller, so GetString reads it
                // without releasing it.
                string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.BlendColor (color));
            }
#pragma warning restore 0169

            // Cached ID for blendColor(String). The text goes to Java unparsed, so the formats
            // accepted are whatever Java's blendColor(String) accepts.
            static IntPtr id_blendColor_Ljava_lang_String_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle.AreaBuilder']/method[@name='blendColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("blendColor", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;", "GetBlendColor_Ljava_lang_String_Handler")]
            public virtual unsafe global::Java.Lang.Object? BlendColor (string? color)
            {
                if (id_blendColor_Ljava_lang_String_ == IntPtr.Zero)
                    id_blendColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "blendColor", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;");
                // The Java string is created before try, so the finally block only deletes a
                // reference that exists.
                IntPtr native_color = JNIEnv.NewString (color);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_color);


                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_blendColor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blendColor", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Releases the temporary Java string after the call, whether it returned or
                    // threw; Java holds its own reference if it stored the value.
                    JNIEnv.DeleteLocalRef (native_color);
                }
            }

            // Cached delegate for the blendScale callback.
            private static Delegate? cb_blendScale_I;
#pragma warning disable 0169
            static Delegate GetBlendScale_IHandler ()
            {
                if (cb_blendScale_I == null)
                    cb_blendScale_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_BlendScale_I);
                return cb_blendScale_I;
            }

            // Callback for blendScale: wrapper lookup, forward of the int zoom, builder returned
            // as a local reference.
            static IntPtr n_BlendScale_I (IntPtr jnienv, IntPtr native__this, int zoom)
            {
                global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.BlendScale (zoom));
            }
#pragma warning restore 0169

            // Cached ID for blendScale, descriptor "(I)" plus the builder return type.
            static IntPtr id_blendScale_I;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle.AreaBuilder']/method[@name='blendScale' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("blendScale", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;", "GetBlendScale_IHandler")]
            public virtual unsafe global::Java.Lang.Object? BlendScale (int zoom)
            {
                if (id_blendScale_I == IntPtr.Zero)
                    id_blendScale_I = JNIEnv.GetMethodID (class_ref, "blendScale", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // zoom is forwarded as a plain int; any validation is left to Java.
                    __args [0] = new JValue (zoom);


                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_blendScale_I, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blendScale", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Cached delegate for the build() callback.
            private static Delegate? cb_build;
#pragma warning disable 0169
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
                return cb_build;
            }

            // Callback for build(): Java receives the style that the managed Build returns.
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.Build ());
            }
#pragma warning restore 0169

            // Cached ID for build(). Java's build() returns AreaStyle, but the C# override keeps
            // RenderStyle as its type, so callers cast to reach AreaStyle members.
            static IntPtr id_build;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle.AreaBuilder']/method[@name='build' and count(parameter)=0]"
            [global::Android.Runtime.Register ("build", "()Lorg/jalmerel/theme/styles/AreaStyle;", "GetBuildHandler")]
            public override unsafe global::Org.Jalmerel.Theme.Styles.RenderStyle Build ()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lorg/jalmerel/theme/styles/AreaStyle;");
                try {

                    // Threshold dispatch as elsewhere; the "!" asserts a non-null style to the
                    // compiler only.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef)!;
                    else
                        return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lorg/jalmerel/theme/styles/AreaStyle;")), JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }

            // Cached delegate for the fadeScale callback.
            private static Delegate? cb_fadeScale_I;
#pragma warning disable 0169
            static Delegate GetFadeScale_IHandler ()
            {
                if (cb_fadeScale_I == null)
                    cb_fadeScale_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_FadeScale_I);
                return cb_fadeScale_I;
            }

            // Callback for fadeScale, forwarding the int zoom to the virtual FadeScale.
            static IntPtr n_FadeScale_I (IntPtr jnienv, IntPtr native__this, int zoom)
            {
                global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.FadeScale (zoom));
            }
#pragma warning restore 0169

            // Cached ID for fadeScale, a fluent setter returning the builder.
            static IntPtr id_fadeScale_I;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle.AreaBuilder']/method[@name='fadeScale' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("fadeScale", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;", "GetFadeScale_IHandler")]
            public virtual unsafe global::Java.Lang.Object? FadeScale (int zoom)
            {
                if (id_fadeScale_I == IntPtr.Zero)
                    id_fadeScale_I = JNIEnv.GetMethodID (class_ref, "fadeScale", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (zoom);


                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_fadeScale_I, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fadeScale", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Cached delegate for the heightOffset callback.
            private static Delegate? cb_heightOffset_F;
#pragma warning disable 0169
            static Delegate GetHeightOffset_FHandler ()
            {
                if (cb_heightOffset_F == null)
                    cb_heightOffset_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_HeightOffset_F);
                return cb_heightOffset_F;
            }

            // Callback for heightOffset; the float argument passes through unconverted.
            static IntPtr n_HeightOffset_F (IntPtr jnienv, IntPtr native__this, float heightOffset)
            {
                global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.HeightOffset (heightOffset));
            }
#pragma warning restore 0169

            // Cached ID for heightOffset, descriptor "(F)" plus the builder return type.
            static IntPtr id_heightOffset_F;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle.AreaBuilder']/method[@name='heightOffset' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register ("heightOffset", "(F)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;", "GetHeightOffset_FHandler")]
            public virtual unsafe global::Java.Lang.Object? HeightOffset (float heightOffset)
            {
                if (id_heightOffset_F == IntPtr.Zero)
                    id_heightOffset_F = JNIEnv.GetMethodID (class_ref, "heightOffset", "(F)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // The float value is handed to Java as it is, NaN and infinities included.
                    __args [0] = new JValue (heightOffset);


                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_heightOffset_F, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "heightOffset", "(F)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Cached delegate for the mesh callback.
            private static Delegate? cb_mesh_Z;
#pragma warning disable 0169
            static Delegate GetMesh_ZHandler ()
            {
                if (cb_mesh_Z == null)
                    cb_mesh_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Mesh_Z);
                return cb_mesh_Z;
            }

            // Callback for mesh; the JNI boolean arrives as a C# bool.
            static IntPtr n_Mesh_Z (IntPtr jnienv, IntPtr native__this, bool mesh)
            {
                global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.Mesh (mesh));
            }
#pragma warning restore 0169

            // Cached ID for mesh, descriptor "(Z)" plus the builder return type.
            static IntPtr id_mesh_Z;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle.AreaBuilder']/method[@name='mesh' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("mesh", "(Z)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;", "GetMesh_ZHandler")]
            public virtual unsafe global::Java.Lang.Object? Mesh (bool mesh)
            {
                if (id_mesh_Z == IntPtr.Zero)
                    id_mesh_Z = JNIEnv.GetMethodID (class_ref, "mesh", "(Z)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (mesh);


                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_mesh_Z, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mesh", "(Z)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Cached delegate for the reset callback.
            private static Delegate? cb_reset;
#pragma warning disable 0169
            static Delegate GetResetHandler ()
            {
                if (cb_reset == null)
                    cb_reset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Reset);
                return cb_reset;
            }

            // Callback for reset(), which takes no arguments beyond the Java this.
            static IntPtr n_Reset (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.Reset ());
            }
#pragma warning restore 0169

            // Cached ID for reset(); like the setters it hands back the builder as
            // Java.Lang.Object.
            static IntPtr id_reset;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle.AreaBuilder']/method[@name='reset' and count(parameter)=0]"
            [global::Android.Runtime.Register ("reset", "()Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;", "GetResetHandler")]
            public virtual unsafe global::Java.Lang.Object? Reset ()
            {
                if (id_reset == IntPtr.Zero)
                    id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;");
                try {

                    // No argument array is built because reset() takes no parameters.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_reset), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Cached delegate for the set(AreaStyle) callback.
            private static Delegate? cb_set_Lorg_jalmerel_theme_styles_AreaStyle_;
#pragma warning disable 0169
            static Delegate GetSet_Lorg_jalmerel_theme_styles_AreaStyle_Handler ()
            {
                if (cb_set_Lorg_jalmerel_theme_styles_AreaStyle_ == null)
                    cb_set_Lorg_jalmerel_theme_styles_AreaStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lorg_jalmerel_theme_styles_AreaStyle_);
                return cb_set_Lorg_jalmerel_theme_styles_AreaStyle_;
            }

            // Callback for set: wraps both the Java this and the incoming style without taking
            // ownership, then forwards to the virtual Set.
            static IntPtr n_Set_Lorg_jalmerel_theme_styles_AreaStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_area)
            {
                global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // area is declared nullable and the "!" only silences the compiler; no null check
                // happens before Set.
                global::Org.Jalmerel.Theme.Styles.AreaStyle? area = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle> (native_area, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.Set (area));
            }
#pragma warning restore 0169

            // Cached ID for set, which passes an existing AreaStyle to the Java builder and
            // returns the builder.
            static IntPtr id_set_Lorg_jalmerel_theme_styles_AreaStyle_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle.AreaBuilder']/method[@name='set' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.styles.AreaStyle']]"
            [global::Android.Runtime.Register ("set", "(Lorg/jalmerel/theme/styles/AreaStyle;)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;", "GetSet_Lorg_jalmerel_theme_styles_AreaStyle_Handler")]
            public virtual unsafe global::Java.Lang.Object? Set (global::Org.Jalmerel.Theme.Styles.AreaStyle? area)
            {
                if (id_set_Lorg_jalmerel_theme_styles_AreaStyle_ == IntPtr.Zero)
                    id_set_Lorg_jalmerel_theme_styles_AreaStyle_ = JNIEnv.GetMethodID (class_ref, "set", "(Lorg/jalmerel/theme/styles/AreaStyle;)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // JValue(area) takes area's JNI handle, so the wrapper has to stay alive for
                    // the whole call.
                    __args [0] = new JValue (area);


                    // The result is stored in __ret so the return comes after the JNI call, inside
                    // the try whose finally keeps area alive.
                    global::Java.Lang.Object __ret;
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_set_Lorg_jalmerel_theme_styles_AreaStyle_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lorg/jalmerel/theme/styles/AreaStyle;)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    // Marks area as in use up to this point, so a collection during the call
                    // cannot finalize the wrapper whose handle sits in __args.
                    GC.KeepAlive (area);
                }
            }

            // Cached delegate for the symbolHeight callback.
            private static Delegate? cb_symbolHeight_I;
#pragma warning disable 0169
            static Delegate GetSymbolHeight_IHandler ()
            {
                if (cb_symbolHeight_I == null)
                    cb_symbolHeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SymbolHeight_I);
                return cb_symbolHeight_I;
            }

            // Callback for symbolHeight, forwarding the int to the virtual SymbolHeight.
            static IntPtr n_SymbolHeight_I (IntPtr jnienv, IntPtr native__this, int symbolHeight)
            {
                global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.SymbolHeight (symbolHeight));
            }
#pragma warning restore 0169

            // Cached ID for symbolHeight, a fluent int setter.
            static IntPtr id_symbolHeight_I;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle.AreaBuilder']/method[@name='symbolHeight' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("symbolHeight", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;", "GetSymbolHeight_IHandler")]
            public virtual unsafe global::Java.Lang.Object? SymbolHeight (int symbolHeight)
            {
                if (id_symbolHeight_I == IntPtr.Zero)
                    id_symbolHeight_I = JNIEnv.GetMethodID (class_ref, "symbolHeight", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (symbolHeight);


                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_symbolHeight_I, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "symbolHeight", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Cached delegate for the symbolPercent callback.
            private static Delegate? cb_symbolPercent_I;
#pragma warning disable 0169
            static Delegate GetSymbolPercent_IHandler ()
            {
                if (cb_symbolPercent_I == null)
                    cb_symbolPercent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SymbolPercent_I);
                return cb_symbolPercent_I;
            }

            // Callback for symbolPercent; the int is forwarded with no range check on this side.
            static IntPtr n_SymbolPercent_I (IntPtr jnienv, IntPtr native__this, int symbolPercent)
            {
                global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.SymbolPercent (symbolPercent));
            }
#pragma warning restore 0169

            // Cached ID for symbolPercent, a fluent int setter.
            static IntPtr id_symbolPercent_I;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle.AreaBuilder']/method[@name='symbolPercent' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("symbolPercent", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;", "GetSymbolPercent_IHandler")]
            public virtual unsafe global::Java.Lang.Object? SymbolPercent (int symbolPercent)
            {
                if (id_symbolPercent_I == IntPtr.Zero)
                    id_symbolPercent_I = JNIEnv.GetMethodID (class_ref, "symbolPercent", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (symbolPercent);


                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_symbolPercent_I, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "symbolPercent", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Cached delegate for the symbolWidth callback.
            private static Delegate? cb_symbolWidth_I;
#pragma warning disable 0169
            static Delegate GetSymbolWidth_IHandler ()
            {
                if (cb_symbolWidth_I == null)
                    cb_symbolWidth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SymbolWidth_I);
                return cb_symbolWidth_I;
            }

            // Callback for symbolWidth, forwarding the int to the virtual SymbolWidth.
            static IntPtr n_SymbolWidth_I (IntPtr jnienv, IntPtr native__this, int symbolWidth)
            {
                global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.SymbolWidth (symbolWidth));
            }
#pragma warning restore 0169

            // Cached ID for symbolWidth, a fluent int setter.
            static IntPtr id_symbolWidth_I;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle.AreaBuilder']/method[@name='symbolWidth' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("symbolWidth", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;", "GetSymbolWidth_IHandler")]
            public virtual unsafe global::Java.Lang.Object? SymbolWidth (int symbolWidth)
            {
                if (id_symbolWidth_I == IntPtr.Zero)
                    id_symbolWidth_I = JNIEnv.GetMethodID (class_ref, "symbolWidth", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (symbolWidth);


                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_symbolWidth_I, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "symbolWidth", "(I)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Cached delegate for the texture callback.
            private static Delegate? cb_texture_Lorg_jalmerel_renderer_bucket_TextureItem_;
#pragma warning disable 0169
            static Delegate GetTexture_Lorg_jalmerel_renderer_bucket_TextureItem_Handler ()
            {
                if (cb_texture_Lorg_jalmerel_renderer_bucket_TextureItem_ == null)
                    cb_texture_Lorg_jalmerel_renderer_bucket_TextureItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Texture_Lorg_jalmerel_renderer_bucket_TextureItem_);
                return cb_texture_Lorg_jalmerel_renderer_bucket_TextureItem_;
            }

            // Callback for texture: wraps the incoming TextureItem reference without taking
            // ownership, then forwards to the virtual Texture.
            static IntPtr n_Texture_Lorg_jalmerel_renderer_bucket_TextureItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_texture)
            {
                global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle.AreaBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Org.Jalmerel.Renderer.Bucket.TextureItem? texture = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem> (native_texture, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.Texture (texture));
            }
#pragma warning restore 0169

            // Cached ID for texture, which hands a TextureItem to the Java builder; like Set, it
            // keeps the argument's wrapper alive across the call.
            static IntPtr id_texture_Lorg_jalmerel_renderer_bucket_TextureItem_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='AreaStyle.AreaBuilder']/method[@name='texture' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.bucket.TextureItem']]"
            [global::Android.Runtime.Register ("texture", "(Lorg/jalmerel/renderer/bucket/TextureItem;)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;", "GetTexture_Lorg_jalmerel_renderer_bucket_TextureItem_Handler")]
            public virtual unsafe global::Java.Lang.Object? Texture (global::Org.Jalmerel.Renderer.Bucket.TextureItem? texture)
            {
                if (id_texture_Lorg_jalmerel_renderer_bucket_TextureItem_ == IntPtr.Zero)
                    id_texture_Lorg_jalmerel_renderer_bucket_TextureItem_ = JNIEnv.GetMethodID (class_ref, "texture", "(Lorg/jalmerel/renderer/bucket/TextureItem;)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // JValue(texture) carries texture's JNI handle, not a copy of the item.
                    __args [0] = new JValue (texture);


                    // Held in __ret so the return follows the JNI call and the finally block still
                    // covers it.
                    global::Java.Lang.Object __ret;
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_texture_Lorg_jalmerel_renderer_bucket_TextureItem_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texture", "(Lorg/jalmerel/renderer/bucket/TextureItem;)Lorg/jalmerel/theme/styles/AreaStyle$AreaBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    // Keeps texture reachable until the Java call has finished with its handle.
                    GC.KeepAlive (texture);
                }
            }

        }
    }
}
