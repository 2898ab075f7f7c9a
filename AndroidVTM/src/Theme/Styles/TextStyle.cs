/*
 * Wraps a Java text style object and its nested builder for .NET through JNI. Managed code reads
 * and writes the Java object's fields and calls its methods rather than keeping its own copy of
 * any value. Each property looks up a JNI field ID on first use, caches it in a static, and then
 * reads or writes that field on the Java instance behind Handle. TextBuilder's fluent methods
 * forward to Java methods of the same name, making a virtual or nonvirtual call depending on
 * whether the managed object is a subclass. Its static handler and n_ methods let Java call back
 * into managed overrides. A caller can get a builder from the static Builder(), chain setters on
 * it, and call Build() to receive a RenderStyle created on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jalmerel.Theme.Styles
{
    /// <summary>
    /// Binds this type to the registered JNI class name. DoNotGenerateAcw means no Java callable
    /// wrapper is produced, so the Java class must already be present in the app. Because the class
    /// is sealed, GetType() always equals ThresholdType here, and Current below can call Java
    /// virtually without the subclass check the builder uses.
    /// </summary>
    [global::Android.Runtime.Register("org/jalmerel/theme/styles/TextStyle", DoNotGenerateAcw = true)]
    public sealed class TextStyle : global::Org.Jalmerel.Theme.Styles.RenderStyle
    {

        // Fields

        static IntPtr areaSize_jfieldId;
        /// <summary>
        /// The field ID starts as IntPtr.Zero and is filled by whichever accessor runs first; both
        /// accessors share the same static. The "F" signature must match the Java field's declared
        /// float type exactly, or GetFieldID fails on that first access rather than when the type
        /// loads.
        /// </summary>
        [global::Android.Runtime.Register("areaSize")]
        public float AreaSize
        {
            // Reads the float from the Java object on every call, so a change made on the Java
            // side is seen at once; only the field ID is cached, never the value.
            get
            {
                if (areaSize_jfieldId == IntPtr.Zero)
                    areaSize_jfieldId = JNIEnv.GetFieldID(class_ref, "areaSize", "F");
                return JNIEnv.GetFloatField(Handle, areaSize_jfieldId);
            }
            // The SetField overload is chosen by the C# type of value; a float here pairs with the
            // "F" signature used to look up the ID.
            set
            {
                if (areaSize_jfieldId == IntPtr.Zero)
                    areaSize_jfieldId = JNIEnv.GetFieldID(class_ref, "areaSize", "F");
                JNIEnv.SetField(Handle, areaSize_jfieldId, value);
            }
        }

        /// <summary>
        /// Field IDs are tied to the class they were looked up on; this one is resolved against the
        /// outer class_ref and serves only TextStyle instances.
        /// </summary>
        static IntPtr bitmap_jfieldId;

        /// <summary>
        /// The Java field is declared with the concrete class Bitmap, while the managed property
        /// exposes the interface IBitmap. GetObject produces a managed peer that implements that
        /// interface around the Java reference.
        /// </summary>
        [global::Android.Runtime.Register("bitmap")]
        public global::Org.Jalmerel.Backend.Canvas.IBitmap Bitmap
        {
            get
            {
                if (bitmap_jfieldId == IntPtr.Zero)
                    bitmap_jfieldId = JNIEnv.GetFieldID(class_ref, "bitmap", "Lorg/jalmerel/backend/canvas/Bitmap;");
                // GetObjectField returns a new local reference. TransferLocalRef hands ownership
                // of it to GetObject, so the getter leaves no extra local reference behind after
                // it returns.
                return Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap>(JNIEnv.GetObjectField(Handle, bitmap_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (bitmap_jfieldId == IntPtr.Zero)
                    bitmap_jfieldId = JNIEnv.GetFieldID(class_ref, "bitmap", "Lorg/jalmerel/backend/canvas/Bitmap;");
                // ToLocalJniHandle creates a fresh local reference for the managed value, and this
                // setter owns it until the finally block runs.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, bitmap_jfieldId, native_value);
                }
                finally
                {
                    // Runs even when SetField throws, so the local reference is always released.
                    // The Java field keeps its own reference to the object, so deleting the local
                    // one does not clear what was just stored.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr caption_jfieldId;

        /// <summary>
        /// "Z" is the JNI signature for a Java boolean; the managed bool is marshalled to and from
        /// that type by the matching Get and Set calls.
        /// </summary>
        [global::Android.Runtime.Register("caption")]
        public bool Caption
        {
            get
            {
                if (caption_jfieldId == IntPtr.Zero)
                    caption_jfieldId = JNIEnv.GetFieldID(class_ref, "caption", "Z");
                // Reads the flag straight from the Java instance; there is no managed copy to fall
                // out of step with it.
                return JNIEnv.GetBooleanField(Handle, caption_jfieldId);
            }
            set
            {
                if (caption_jfieldId == IntPtr.Zero)
                    caption_jfieldId = JNIEnv.GetFieldID(class_ref, "caption", "Z");
                JNIEnv.SetField(Handle, caption_jfieldId, value);
            }
        }

        /// <summary>
        /// Own cached ID for the float field dy; it is separate from the dy ID inside TextBuilder,
        /// which is resolved against a different class.
        /// </summary>
        static IntPtr dy_jfieldId;
        [global::Android.Runtime.Register("dy")]
        public float Dy
        {
            get
            {
                if (dy_jfieldId == IntPtr.Zero)
                    dy_jfieldId = JNIEnv.GetFieldID(class_ref, "dy", "F");
                // Returns the current Java value on each read; two reads may differ if Java code
                // writes the field in between.
                return JNIEnv.GetFloatField(Handle, dy_jfieldId);
            }
            set
            {
                if (dy_jfieldId == IntPtr.Zero)
                    dy_jfieldId = JNIEnv.GetFieldID(class_ref, "dy", "F");
                JNIEnv.SetField(Handle, dy_jfieldId, value);
            }
        }

        /// <summary>
        /// Same lazy field-ID pattern as AreaSize, for the float field fontDescent.
        /// </summary>
        static IntPtr fontDescent_jfieldId;
        [global::Android.Runtime.Register("fontDescent")]
        public float FontDescent
        {
            get
            {
                if (fontDescent_jfieldId == IntPtr.Zero)
                    fontDescent_jfieldId = JNIEnv.GetFieldID(class_ref, "fontDescent", "F");
                // A plain primitive read; no local reference is created, so nothing needs to be
                // deleted afterwards, unlike the object-typed fields.
                return JNIEnv.GetFloatField(Handle, fontDescent_jfieldId);
            }
            set
            {
                if (fontDescent_jfieldId == IntPtr.Zero)
                    fontDescent_jfieldId = JNIEnv.GetFieldID(class_ref, "fontDescent", "F");
                JNIEnv.SetField(Handle, fontDescent_jfieldId, value);
            }
        }

        /// <summary>
        /// Field ID for fontFamily, whose Java type is the nested type Paint$FontFamily; the "$" in
        /// the signature marks that nesting, and the managed type name PaintFontFamily flattens it.
        /// </summary>
        static IntPtr fontFamily_jfieldId;

        [global::Android.Runtime.Register("fontFamily")]
        public global::Org.Jalmerel.Backend.Canvas.PaintFontFamily FontFamily
        {
            get
            {
                if (fontFamily_jfieldId == IntPtr.Zero)
                    fontFamily_jfieldId = JNIEnv.GetFieldID(class_ref, "fontFamily", "Lorg/jalmerel/backend/canvas/Paint$FontFamily;");
                // The new local reference from GetObjectField is owned by GetObject through
                // TransferLocalRef, as in Bitmap.
                return Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontFamily>(JNIEnv.GetObjectField(Handle, fontFamily_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (fontFamily_jfieldId == IntPtr.Zero)
                    fontFamily_jfieldId = JNIEnv.GetFieldID(class_ref, "fontFamily", "Lorg/jalmerel/backend/canvas/Paint$FontFamily;");
                // The setter follows the create, set, then delete order used for every
                // object-typed field in this class; skipping the delete would leave a local
                // reference behind in the current JNI frame.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, fontFamily_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Lazy field ID for the float field fontHeight; like every ID here it stays cached for the
        /// life of the process.
        /// </summary>
        static IntPtr fontHeight_jfieldId;
        [global::Android.Runtime.Register("fontHeight")]
        public float FontHeight
        {
            get
            {
                if (fontHeight_jfieldId == IntPtr.Zero)
                    fontHeight_jfieldId = JNIEnv.GetFieldID(class_ref, "fontHeight", "F");
                // Value comes from the Java field itself.
                return JNIEnv.GetFloatField(Handle, fontHeight_jfieldId);
            }
            set
            {
                if (fontHeight_jfieldId == IntPtr.Zero)
                    fontHeight_jfieldId = JNIEnv.GetFieldID(class_ref, "fontHeight", "F");
                JNIEnv.SetField(Handle, fontHeight_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for the float field fontSize; TextBuilder also has a FontSize method, but that
        /// is a Java method call, not this field.
        /// </summary>
        static IntPtr fontSize_jfieldId;
        [global::Android.Runtime.Register("fontSize")]
        public float FontSize
        {
            get
            {
                if (fontSize_jfieldId == IntPtr.Zero)
                    fontSize_jfieldId = JNIEnv.GetFieldID(class_ref, "fontSize", "F");
                // Direct float read on the Java instance.
                return JNIEnv.GetFloatField(Handle, fontSize_jfieldId);
            }
            set
            {
                if (fontSize_jfieldId == IntPtr.Zero)
                    fontSize_jfieldId = JNIEnv.GetFieldID(class_ref, "fontSize", "F");
                JNIEnv.SetField(Handle, fontSize_jfieldId, value);
            }
        }

        /// <summary>
        /// Field ID for fontStyle, declared in Java as the nested type Paint$FontStyle.
        /// </summary>
        static IntPtr fontStyle_jfieldId;

        [global::Android.Runtime.Register("fontStyle")]
        public global::Org.Jalmerel.Backend.Canvas.PaintFontStyle FontStyle
        {
            get
            {
                if (fontStyle_jfieldId == IntPtr.Zero)
                    fontStyle_jfieldId = JNIEnv.GetFieldID(class_ref, "fontStyle", "Lorg/jalmerel/backend/canvas/Paint$FontStyle;");
                // Wraps the returned local reference in a PaintFontStyle peer and gives the
                // reference to that peer.
                return Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontStyle>(JNIEnv.GetObjectField(Handle, fontStyle_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (fontStyle_jfieldId == IntPtr.Zero)
                    fontStyle_jfieldId = JNIEnv.GetFieldID(class_ref, "fontStyle", "Lorg/jalmerel/backend/canvas/Paint$FontStyle;");
                // Local handle for the new value, deleted in the finally block below after it is
                // stored in the Java field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, fontStyle_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Field ID for paint; stroke below has the same Java type but a different field name, so
        /// the two need separate IDs.
        /// </summary>
        static IntPtr paint_jfieldId;

        [global::Android.Runtime.Register("paint")]
        public global::Org.Jalmerel.Backend.Canvas.IPaint Paint
        {
            get
            {
                if (paint_jfieldId == IntPtr.Zero)
                    paint_jfieldId = JNIEnv.GetFieldID(class_ref, "paint", "Lorg/jalmerel/backend/canvas/Paint;");
                // The declared Java type is the class Paint; the managed side sees it through the
                // IPaint interface.
                return Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IPaint>(JNIEnv.GetObjectField(Handle, paint_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (paint_jfieldId == IntPtr.Zero)
                    paint_jfieldId = JNIEnv.GetFieldID(class_ref, "paint", "Lorg/jalmerel/backend/canvas/Paint;");
                // Same reference lifetime as the other object setters: create a local handle,
                // store it, then delete it.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, paint_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// "I" is the JNI signature for a 32-bit Java int, which matches the C# int exactly, so
        /// values pass through unchanged.
        /// </summary>
        static IntPtr priority_jfieldId;

        [global::Android.Runtime.Register("priority")]
        public int Priority
        {
            get
            {
                if (priority_jfieldId == IntPtr.Zero)
                    priority_jfieldId = JNIEnv.GetFieldID(class_ref, "priority", "I");
                // Int read on the Java instance.
                return JNIEnv.GetIntField(Handle, priority_jfieldId);
            }
            set
            {
                if (priority_jfieldId == IntPtr.Zero)
                    priority_jfieldId = JNIEnv.GetFieldID(class_ref, "priority", "I");
                JNIEnv.SetField(Handle, priority_jfieldId, value);
            }
        }

        /// <summary>
        /// Separate cached ID for stroke, looked up by name, so it never aliases the paint field
        /// even though both hold Paint objects.
        /// </summary>
        static IntPtr stroke_jfieldId;

        [global::Android.Runtime.Register("stroke")]
        public global::Org.Jalmerel.Backend.Canvas.IPaint Stroke
        {
            get
            {
                if (stroke_jfieldId == IntPtr.Zero)
                    stroke_jfieldId = JNIEnv.GetFieldID(class_ref, "stroke", "Lorg/jalmerel/backend/canvas/Paint;");
                // Produces a managed IPaint peer for the stored Java object, taking over the local
                // reference.
                return Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IPaint>(JNIEnv.GetObjectField(Handle, stroke_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (stroke_jfieldId == IntPtr.Zero)
                    stroke_jfieldId = JNIEnv.GetFieldID(class_ref, "stroke", "Lorg/jalmerel/backend/canvas/Paint;");
                // Local handle for the new stroke value, released in the finally block.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, stroke_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Field ID for style, a java.lang.String field.
        /// </summary>
        static IntPtr style_jfieldId;

        [global::Android.Runtime.Register("style")]
        public string Style
        {
            get
            {
                if (style_jfieldId == IntPtr.Zero)
                    style_jfieldId = JNIEnv.GetFieldID(class_ref, "style", "Ljava/lang/String;");
                // GetString copies the Java string's characters into a new .NET string and, with
                // TransferLocalRef, releases the local reference that GetObjectField returned.
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, style_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (style_jfieldId == IntPtr.Zero)
                    style_jfieldId = JNIEnv.GetFieldID(class_ref, "style", "Ljava/lang/String;");
                // NewString creates a new Java string holding a copy of value; later changes to
                // the managed string do not affect it, since .NET strings are immutable anyway.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, style_jfieldId, native_value);
                }
                finally
                {
                    // Frees the temporary Java string reference; the field keeps the string alive
                    // on the Java side.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// ID for the int field symbolHeight.
        /// </summary>
        static IntPtr symbolHeight_jfieldId;

        [global::Android.Runtime.Register("symbolHeight")]
        public int SymbolHeight
        {
            get
            {
                if (symbolHeight_jfieldId == IntPtr.Zero)
                    symbolHeight_jfieldId = JNIEnv.GetFieldID(class_ref, "symbolHeight", "I");
                // Int read; no reference handling is needed for primitive fields.
                return JNIEnv.GetIntField(Handle, symbolHeight_jfieldId);
            }
            set
            {
                if (symbolHeight_jfieldId == IntPtr.Zero)
                    symbolHeight_jfieldId = JNIEnv.GetFieldID(class_ref, "symbolHeight", "I");
                JNIEnv.SetField(Handle, symbolHeight_jfieldId, value);
            }
        }

        /// <summary>
        /// ID for the int field symbolPercent; the accessors add no range check of their own, so
        /// any int is passed straight through to Java.
        /// </summary>
        static IntPtr symbolPercent_jfieldId;

        [global::Android.Runtime.Register("symbolPercent")]
        public int SymbolPercent
        {
            get
            {
                if (symbolPercent_jfieldId == IntPtr.Zero)
                    symbolPercent_jfieldId = JNIEnv.GetFieldID(class_ref, "symbolPercent", "I");
                // Returns whatever int the Java field holds.
                return JNIEnv.GetIntField(Handle, symbolPercent_jfieldId);
            }
            set
            {
                if (symbolPercent_jfieldId == IntPtr.Zero)
                    symbolPercent_jfieldId = JNIEnv.GetFieldID(class_ref, "symbolPercent", "I");
                JNIEnv.SetField(Handle, symbolPercent_jfieldId, value);
            }
        }

        /// <summary>
        /// ID for the int field symbolWidth.
        /// </summary>
        static IntPtr symbolWidth_jfieldId;

        [global::Android.Runtime.Register("symbolWidth")]
        public int SymbolWidth
        {
            get
            {
                if (symbolWidth_jfieldId == IntPtr.Zero)
                    symbolWidth_jfieldId = JNIEnv.GetFieldID(class_ref, "symbolWidth", "I");
                // Direct int read from Java.
                return JNIEnv.GetIntField(Handle, symbolWidth_jfieldId);
            }
            set
            {
                if (symbolWidth_jfieldId == IntPtr.Zero)
                    symbolWidth_jfieldId = JNIEnv.GetFieldID(class_ref, "symbolWidth", "I");
                JNIEnv.SetField(Handle, symbolWidth_jfieldId, value);
            }
        }

        /// <summary>
        /// ID for the String field textKey; reads and writes copy the text across the JNI boundary,
        /// as with Style.
        /// </summary>
        static IntPtr textKey_jfieldId;

        [global::Android.Runtime.Register("textKey")]
        public string TextKey
        {
            get
            {
                if (textKey_jfieldId == IntPtr.Zero)
                    textKey_jfieldId = JNIEnv.GetFieldID(class_ref, "textKey", "Ljava/lang/String;");
                // Converts the Java string into a managed string and drops the local reference in
                // one step.
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, textKey_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (textKey_jfieldId == IntPtr.Zero)
                    textKey_jfieldId = JNIEnv.GetFieldID(class_ref, "textKey", "Ljava/lang/String;");
                // The string value is copied into a new Java string before it is stored.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, textKey_jfieldId, native_value);
                }
                finally
                {
                    // Releases the temporary Java string once SetField has run or thrown.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// ID for the texture field, whose Java type is TextureRegion in another package.
        /// </summary>
        static IntPtr texture_jfieldId;

        [global::Android.Runtime.Register("texture")]
        public global::Org.Jalmerel.Renderer.Atlas.TextureRegion Texture
        {
            get
            {
                if (texture_jfieldId == IntPtr.Zero)
                    texture_jfieldId = JNIEnv.GetFieldID(class_ref, "texture", "Lorg/jalmerel/renderer/atlas/TextureRegion;");
                // Wraps the Java TextureRegion in its managed peer and gives the peer ownership of
                // the local reference.
                return Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureRegion>(JNIEnv.GetObjectField(Handle, texture_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (texture_jfieldId == IntPtr.Zero)
                    texture_jfieldId = JNIEnv.GetFieldID(class_ref, "texture", "Lorg/jalmerel/renderer/atlas/TextureRegion;");
                // Local handle for the new region; it lives only until the finally block.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, texture_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']"
        [global::Android.Runtime.Register("org/jalmerel/theme/styles/TextStyle$TextBuilder", DoNotGenerateAcw = true)]
        [global::Java.Interop.JavaTypeParameters(new string [] {"T extends org.jalmerel.theme.styles.TextStyle.TextBuilder<T>"})]
        public class TextBuilder : global::Org.Jalmerel.Theme.Styles.RenderStyle.StyleBuilder
        {
            // Fields

            static IntPtr caption_jfieldId;
            // TextBuilder's field IDs are separate statics from those of TextStyle because they
            // are looked up through TextBuilder's own class_ref, which hides the outer one inside
            // this nested type. Reusing the outer ID for a builder instance would point at the
            // wrong class's field.
            [global::Android.Runtime.Register("caption")]
            public bool Caption
            {
                get
                {
                    if (caption_jfieldId == IntPtr.Zero)
                        caption_jfieldId = JNIEnv.GetFieldID(class_ref, "caption", "Z");
                    // Reads the builder's caption flag from the Java object; the IsCaption method
                    // further down is a separate Java method call that returns the builder.
                    return JNIEnv.GetBooleanField(Handle, caption_jfieldId);
                }
                set
                {
                    if (caption_jfieldId == IntPtr.Zero)
                        caption_jfieldId = JNIEnv.GetFieldID(class_ref, "caption", "Z");
                    JNIEnv.SetField(Handle, caption_jfieldId, value);
                }
            }

            // Float field dy on the builder class. OffsetY takes a parameter also named dy, but
            // that call goes through a Java method, not through this field.
            static IntPtr dy_jfieldId;
            [global::Android.Runtime.Register("dy")]
            public float Dy
            {
                get
                {
                    if (dy_jfieldId == IntPtr.Zero)
                        dy_jfieldId = JNIEnv.GetFieldID(class_ref, "dy", "F");
                    // Direct float read on the builder's Java instance.
                    return JNIEnv.GetFloatField(Handle, dy_jfieldId);
                }
                set
                {
                    if (dy_jfieldId == IntPtr.Zero)
                        dy_jfieldId = JNIEnv.GetFieldID(class_ref, "dy", "F");
                    JNIEnv.SetField(Handle, dy_jfieldId, value);
                }
            }

            // Java type override support
            internal static IntPtr java_class_handle;
            // FindClass resolves the class by name the first time and stores the handle in
            // java_class_handle through the ref parameter, so later reads return the cached handle
            // without another lookup.
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("org/jalmerel/theme/styles/TextStyle$TextBuilder", ref java_class_handle);
                }
            }

            // The Java class whose own method bodies the nonvirtual calls below target when the
            // managed object is a subclass of TextBuilder.
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            // Compared with GetType() in every forwarding method; equality means the object is
            // exactly TextBuilder, and a plain virtual call is used.
            protected override global::System.Type ThresholdType {
                get { return typeof (TextBuilder); }
            }

            // Used to wrap a Java builder that already exists, for example the one returned by
            // Builder(). The transfer value tells the base constructor what to do with the given
            // reference.
            protected TextBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            // Cached ID of the Java no-argument constructor, used only when the managed object is
            // exactly TextBuilder.
            static IntPtr id_ctor;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/constructor[@name='TextStyle.TextBuilder' and count(parameter)=0]"
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public TextBuilder() : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A nonzero Handle means this managed peer is being attached to a Java object that
                // already exists, so creating a second Java instance here would orphan the first.
                if (Handle != IntPtr.Zero)
                    return;

                // For a managed subclass, the Java object must be an instance of the subclass's
                // own Java wrapper type so that its overridden methods reach managed code.
                // StartCreateInstance by managed type allocates that object, and
                // FinishCreateInstance runs its "()V" constructor.
                if (GetType () != typeof (TextBuilder)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // For exactly TextBuilder, the constructor ID is looked up once. The Java object
                // is allocated through class_ref, and SetHandle takes over the returned local
                // reference before FinishCreateInstance runs the constructor.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            }

            // Holds the marshalling delegate for n_AreaSize_F so that JNINativeWrapper wraps it
            // only once, however often the handler below is asked for it.
            static Delegate cb_areaSize_F;
            #pragma warning disable 0169
            // Named in the Register attribute on AreaSize; the runtime calls it by that name when
            // a managed subclass overrides AreaSize, to bind the Java method to n_AreaSize_F. No
            // C# code calls it directly.
            static Delegate GetAreaSize_FHandler ()
            {
                if (cb_areaSize_F == null)
                    cb_areaSize_F = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, IntPtr>) n_AreaSize_F);
                return cb_areaSize_F;
            }

            // Java enters here when it calls areaSize on an object whose managed class overrides
            // it. native__this belongs to the Java caller, hence DoNotTransfer. The override's
            // result goes back as a new local reference, which then belongs to the Java side.
            static IntPtr n_AreaSize_F (IntPtr jnienv, IntPtr native__this, float areaSize)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.AreaSize (areaSize));
            }
            #pragma warning restore 0169

            // Cached ID of the Java method areaSize(float), looked up against TextBuilder's
            // class_ref.
            static IntPtr id_areaSize_F;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='areaSize' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register("areaSize", "(F)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetAreaSize_FHandler")]
            public virtual unsafe global::Java.Lang.Object AreaSize (float areaSize)
            {
                // The JNI signature returns TextBuilder, but the managed method is typed
                // Java.Lang.Object, so callers must cast the result to keep chaining builder
                // calls.
                if (id_areaSize_F == IntPtr.Zero)
                    id_areaSize_F = JNIEnv.GetMethodID (class_ref, "areaSize", "(F)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                // One JValue slot per Java parameter, in signature order. The buffer is on the
                // stack and is needed only for the duration of this call, which is why the method
                // is unsafe.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (areaSize);
                // For exactly TextBuilder, a virtual Java call is used. For a managed subclass, a
                // virtual call would land in the subclass's Java wrapper and re-enter the managed
                // override, so the nonvirtual call runs TextBuilder's Java body instead. The else
                // branch looks up the method ID on each call rather than caching it.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_areaSize_F, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "areaSize", "(F)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
            }

            // Cached delegate for the bitmap callback, created on first request.
            static Delegate cb_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_;
            #pragma warning disable 0169
            // Bound by name from the Register attribute on Bitmap when a managed subclass
            // overrides that method.
            static Delegate GetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_Handler ()
            {
                if (cb_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_ == null)
                    cb_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Bitmap_Lorg_jalmerel_backend_canvas_Bitmap_);
                return cb_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_;
            }

            // Both the receiver and the bitmap argument are references owned by the calling Java
            // frame, so both are wrapped with DoNotTransfer and left for Java to free.
            static IntPtr n_Bitmap_Lorg_jalmerel_backend_canvas_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Bitmap (bitmap));
            }
            #pragma warning restore 0169

            // Cached method ID for bitmap(Bitmap); the parameter signature names the concrete Java
            // class, not the managed interface.
            static IntPtr id_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='bitmap' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.canvas.Bitmap']]"
            [global::Android.Runtime.Register("bitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_Handler")]
            public virtual unsafe global::Java.Lang.Object Bitmap (global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap)
            {
                if (id_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_ == IntPtr.Zero)
                    id_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_ = JNIEnv.GetMethodID (class_ref, "bitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                JValue* __args = stackalloc JValue [1];
                // The JValue stores the Java handle taken from the managed bitmap wrapper; it
                // holds no managed reference to the wrapper itself.
                __args [0] = new JValue (bitmap);
                global::Java.Lang.Object __result;
                // Same virtual or nonvirtual choice as in AreaSize; the result is held in __result
                // so that GC.KeepAlive can run after the call.
                if (GetType () == ThresholdType)
                    __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_bitmap_Lorg_jalmerel_backend_canvas_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                // Keeps the managed bitmap wrapper reachable until the Java call has returned, so
                // it cannot be finalized and its Java reference released while the raw handle in
                // __args is still in use.
                GC.KeepAlive (bitmap);
                return __result;
            }

            // Cached delegate for the build callback.
            static Delegate cb_build;
            #pragma warning disable 0169
            // Bound by name from the Register attribute on Build for managed subclasses that
            // override it.
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_Build);
                return cb_build;
            }

            // Takes no argument besides the receiver; it returns the override's built style to
            // Java as a new local reference.
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Build ());
            }
            #pragma warning restore 0169

            // Cached ID of the Java build() method.
            static IntPtr id_build;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='build' and count(parameter)=0]"
            [global::Android.Runtime.Register("build", "()Lorg/jalmerel/theme/styles/TextStyle;", "GetBuildHandler")]
            public override global::Org.Jalmerel.Theme.Styles.RenderStyle Build ()
            {
                // Overrides the base builder's Build. The JNI signature returns TextStyle while
                // the managed return type stays the base RenderStyle, so callers who need
                // TextStyle members must cast.
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lorg/jalmerel/theme/styles/TextStyle;");
                // With no arguments, no JValue buffer is built; the call passes only the handle
                // and the method ID.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lorg/jalmerel/theme/styles/TextStyle;")), JniHandleOwnership.TransferLocalRef);
            }

            // Cached delegate for the buildInternal callback.
            static Delegate cb_buildInternal;
            #pragma warning disable 0169
            // Looked up by name when a managed subclass overrides BuildInternal.
            static Delegate GetBuildInternalHandler ()
            {
                if (cb_buildInternal == null)
                    cb_buildInternal = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_BuildInternal);
                return cb_buildInternal;
            }

            // Calls the managed override and hands its TextStyle back to Java as a local
            // reference.
            static IntPtr n_BuildInternal (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.BuildInternal ());
            }
            #pragma warning restore 0169

            // Cached ID of buildInternal(); unlike Build, the managed return type here is
            // TextStyle itself, so no cast is needed.
            static IntPtr id_buildInternal;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='buildInternal' and count(parameter)=0]"
            [global::Android.Runtime.Register("buildInternal", "()Lorg/jalmerel/theme/styles/TextStyle;", "GetBuildInternalHandler")]
            public virtual unsafe global::Org.Jalmerel.Theme.Styles.TextStyle BuildInternal ()
            {
                // Looks up the method once, then uses the same threshold rule as the other
                // forwarding methods.
                if (id_buildInternal == IntPtr.Zero)
                    id_buildInternal = JNIEnv.GetMethodID (class_ref, "buildInternal", "()Lorg/jalmerel/theme/styles/TextStyle;");
                // GetObject with TransferLocalRef yields a TextStyle peer, built through the
                // internal TextStyle constructor, that owns the returned reference.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle> (JNIEnv.CallObjectMethod  (Handle, id_buildInternal), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildInternal", "()Lorg/jalmerel/theme/styles/TextStyle;")), JniHandleOwnership.TransferLocalRef);
            }

            // Cached delegate for the fontFamily callback.
            static Delegate cb_fontFamily_Lorg_jalmerel_backend_canvas_Paint_FontFamily_;
            #pragma warning disable 0169
            // Named in the Register attribute on FontFamily and used only when that method is
            // overridden in managed code.
            static Delegate GetFontFamily_Lorg_jalmerel_backend_canvas_Paint_FontFamily_Handler ()
            {
                if (cb_fontFamily_Lorg_jalmerel_backend_canvas_Paint_FontFamily_ == null)
                    cb_fontFamily_Lorg_jalmerel_backend_canvas_Paint_FontFamily_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FontFamily_Lorg_jalmerel_backend_canvas_Paint_FontFamily_);
                return cb_fontFamily_Lorg_jalmerel_backend_canvas_Paint_FontFamily_;
            }

            // The font family argument arrives as a borrowed reference and is wrapped without
            // taking ownership.
            static IntPtr n_FontFamily_Lorg_jalmerel_backend_canvas_Paint_FontFamily_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fontFamily)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jalmerel.Backend.Canvas.PaintFontFamily fontFamily = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontFamily> (native_fontFamily, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.FontFamily (fontFamily));
            }
            #pragma warning restore 0169

            // Cached method ID for fontFamily(Paint$FontFamily).
            static IntPtr id_fontFamily_Lorg_jalmerel_backend_canvas_Paint_FontFamily_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='fontFamily' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.canvas.Paint.FontFamily']]"
            [global::Android.Runtime.Register("fontFamily", "(Lorg/jalmerel/backend/canvas/Paint$FontFamily;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetFontFamily_Lorg_jalmerel_backend_canvas_Paint_FontFamily_Handler")]
            public virtual unsafe global::Java.Lang.Object FontFamily (global::Org.Jalmerel.Backend.Canvas.PaintFontFamily fontFamily)
            {
                if (id_fontFamily_Lorg_jalmerel_backend_canvas_Paint_FontFamily_ == IntPtr.Zero)
                    id_fontFamily_Lorg_jalmerel_backend_canvas_Paint_FontFamily_ = JNIEnv.GetMethodID (class_ref, "fontFamily", "(Lorg/jalmerel/backend/canvas/Paint$FontFamily;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                JValue* __args = stackalloc JValue [1];
                // Stores the wrapper's Java handle as the single argument.
                __args [0] = new JValue (fontFamily);
                global::Java.Lang.Object __result;
                if (GetType () == ThresholdType)
                    __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_fontFamily_Lorg_jalmerel_backend_canvas_Paint_FontFamily_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fontFamily", "(Lorg/jalmerel/backend/canvas/Paint$FontFamily;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                // Keeps the fontFamily wrapper alive across the JNI call whose argument buffer
                // holds its raw handle.
                GC.KeepAlive (fontFamily);
                return __result;
            }

            // Cached delegate for the fontSize callback.
            static Delegate cb_fontSize_F;
            #pragma warning disable 0169
            // Bound by name for managed overrides of FontSize.
            static Delegate GetFontSize_FHandler ()
            {
                if (cb_fontSize_F == null)
                    cb_fontSize_F = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, IntPtr>) n_FontSize_F);
                return cb_fontSize_F;
            }

            // The float argument is a plain value, so only the receiver needs wrapping.
            static IntPtr n_FontSize_F (IntPtr jnienv, IntPtr native__this, float fontSize)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.FontSize (fontSize));
            }
            #pragma warning restore 0169

            // Cached ID for fontSize(float); this is a builder method, not the FontSize field
            // property on TextStyle.
            static IntPtr id_fontSize_F;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='fontSize' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register("fontSize", "(F)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetFontSize_FHandler")]
            public virtual unsafe global::Java.Lang.Object FontSize (float fontSize)
            {
                if (id_fontSize_F == IntPtr.Zero)
                    id_fontSize_F = JNIEnv.GetMethodID (class_ref, "fontSize", "(F)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                // A primitive argument holds no reference, so this method needs no GC.KeepAlive,
                // unlike the object-argument ones.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (fontSize);
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_fontSize_F, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fontSize", "(F)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
            }

            // Cached delegate for the fontStyle callback.
            static Delegate cb_fontStyle_Lorg_jalmerel_backend_canvas_Paint_FontStyle_;
            #pragma warning disable 0169
            // Bound by name for managed overrides of FontStyle.
            static Delegate GetFontStyle_Lorg_jalmerel_backend_canvas_Paint_FontStyle_Handler ()
            {
                if (cb_fontStyle_Lorg_jalmerel_backend_canvas_Paint_FontStyle_ == null)
                    cb_fontStyle_Lorg_jalmerel_backend_canvas_Paint_FontStyle_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FontStyle_Lorg_jalmerel_backend_canvas_Paint_FontStyle_);
                return cb_fontStyle_Lorg_jalmerel_backend_canvas_Paint_FontStyle_;
            }

            // The receiver and the style argument are both borrowed from the Java caller.
            static IntPtr n_FontStyle_Lorg_jalmerel_backend_canvas_Paint_FontStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fontStyle)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jalmerel.Backend.Canvas.PaintFontStyle fontStyle = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintFontStyle> (native_fontStyle, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.FontStyle (fontStyle));
            }
            #pragma warning restore 0169

            // Cached method ID for fontStyle(Paint$FontStyle).
            static IntPtr id_fontStyle_Lorg_jalmerel_backend_canvas_Paint_FontStyle_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='fontStyle' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.canvas.Paint.FontStyle']]"
            [global::Android.Runtime.Register("fontStyle", "(Lorg/jalmerel/backend/canvas/Paint$FontStyle;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetFontStyle_Lorg_jalmerel_backend_canvas_Paint_FontStyle_Handler")]
            public virtual unsafe global::Java.Lang.Object FontStyle (global::Org.Jalmerel.Backend.Canvas.PaintFontStyle fontStyle)
            {
                if (id_fontStyle_Lorg_jalmerel_backend_canvas_Paint_FontStyle_ == IntPtr.Zero)
                    id_fontStyle_Lorg_jalmerel_backend_canvas_Paint_FontStyle_ = JNIEnv.GetMethodID (class_ref, "fontStyle", "(Lorg/jalmerel/backend/canvas/Paint$FontStyle;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                JValue* __args = stackalloc JValue [1];
                // Passes the fontStyle wrapper's Java handle.
                __args [0] = new JValue (fontStyle);
                global::Java.Lang.Object __result;
                if (GetType () == ThresholdType)
                    __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_fontStyle_Lorg_jalmerel_backend_canvas_Paint_FontStyle_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fontStyle", "(Lorg/jalmerel/backend/canvas/Paint$FontStyle;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                // Keeps the managed fontStyle object reachable until Java has finished with the
                // handle.
                GC.KeepAlive (fontStyle);
                return __result;
            }

            // Cached delegate for the from callback.
            static Delegate cb_from_Lorg_jalmerel_theme_styles_TextStyle_TextBuilder_;
            #pragma warning disable 0169
            // Bound by name for managed overrides of From.
            static Delegate GetFrom_Lorg_jalmerel_theme_styles_TextStyle_TextBuilder_Handler ()
            {
                if (cb_from_Lorg_jalmerel_theme_styles_TextStyle_TextBuilder_ == null)
                    cb_from_Lorg_jalmerel_theme_styles_TextStyle_TextBuilder_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_From_Lorg_jalmerel_theme_styles_TextStyle_TextBuilder_);
                return cb_from_Lorg_jalmerel_theme_styles_TextStyle_TextBuilder_;
            }

            // Both builders, this one and the other, are wrapped from references the Java caller
            // still owns.
            static IntPtr n_From_Lorg_jalmerel_theme_styles_TextStyle_TextBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder other = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (native_other, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.From (other));
            }
            #pragma warning restore 0169

            // Cached ID for from(TextBuilder); the parameter and return types are both the builder
            // class.
            static IntPtr id_from_Lorg_jalmerel_theme_styles_TextStyle_TextBuilder_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='from' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.styles.TextStyle.TextBuilder']]"
            [global::Android.Runtime.Register("from", "(Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetFrom_Lorg_jalmerel_theme_styles_TextStyle_TextBuilder_Handler")]
            public virtual unsafe global::Java.Lang.Object From (global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder other)
            {
                if (id_from_Lorg_jalmerel_theme_styles_TextStyle_TextBuilder_ == IntPtr.Zero)
                    id_from_Lorg_jalmerel_theme_styles_TextStyle_TextBuilder_ = JNIEnv.GetMethodID (class_ref, "from", "(Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                JValue* __args = stackalloc JValue [1];
                // The other builder's Java handle becomes the only argument.
                __args [0] = new JValue (other);
                global::Java.Lang.Object __result;
                if (GetType () == ThresholdType)
                    __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_from_Lorg_jalmerel_theme_styles_TextStyle_TextBuilder_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "from", "(Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                // Keeps other alive until the call ends; passing null or an already disposed
                // builder would leave no usable handle here.
                GC.KeepAlive (other);
                return __result;
            }

            // Cached delegate for the isCaption callback.
            static Delegate cb_isCaption_Z;
            #pragma warning disable 0169
            // Bound by name for managed overrides of IsCaption.
            static Delegate GetIsCaption_ZHandler ()
            {
                if (cb_isCaption_Z == null)
                    cb_isCaption_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>) n_IsCaption_Z);
                return cb_isCaption_Z;
            }

            // The bool parameter arrives already converted from the Java boolean.
            static IntPtr n_IsCaption_Z (IntPtr jnienv, IntPtr native__this, bool caption)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.IsCaption (caption));
            }
            #pragma warning restore 0169

            // Cached ID for isCaption(boolean), the fluent setter that sits beside the Caption
            // field property above.
            static IntPtr id_isCaption_Z;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='isCaption' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register("isCaption", "(Z)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetIsCaption_ZHandler")]
            public virtual unsafe global::Java.Lang.Object IsCaption (bool caption)
            {
                if (id_isCaption_Z == IntPtr.Zero)
                    id_isCaption_Z = JNIEnv.GetMethodID (class_ref, "isCaption", "(Z)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                JValue* __args = stackalloc JValue [1];
                // JValue holds the bool as a jboolean for the "(Z)" signature.
                __args [0] = new JValue (caption);
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_isCaption_Z, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCaption", "(Z)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
            }

            // Cached delegate for the offsetY callback.
            static Delegate cb_offsetY_F;
            #pragma warning disable 0169
            // Bound by name for managed overrides of OffsetY.
            static Delegate GetOffsetY_FHandler ()
            {
                if (cb_offsetY_F == null)
                    cb_offsetY_F = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, IntPtr>) n_OffsetY_F);
                return cb_offsetY_F;
            }

            // Receives the float as dy and passes it to the managed override unchanged.
            static IntPtr n_OffsetY_F (IntPtr jnienv, IntPtr native__this, float dy)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.OffsetY (dy));
            }
            #pragma warning restore 0169

            // Cached ID for offsetY(float); the managed method keeps the Java name, not the field
            // name dy.
            static IntPtr id_offsetY_F;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='offsetY' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register("offsetY", "(F)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetOffsetY_FHandler")]
            public virtual unsafe global::Java.Lang.Object OffsetY (float dy)
            {
                if (id_offsetY_F == IntPtr.Zero)
                    id_offsetY_F = JNIEnv.GetMethodID (class_ref, "offsetY", "(F)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                JValue* __args = stackalloc JValue [1];
                // A float argument; no reference cleanup or KeepAlive is needed.
                __args [0] = new JValue (dy);
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_offsetY_F, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "offsetY", "(F)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
            }

            // Cached delegate for the priority callback.
            static Delegate cb_priority_I;
            #pragma warning disable 0169
            // Bound by name for managed overrides of Priority.
            static Delegate GetPriority_IHandler ()
            {
                if (cb_priority_I == null)
                    cb_priority_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>) n_Priority_I);
                return cb_priority_I;
            }

            // Forwards the int argument to the managed override.
            static IntPtr n_Priority_I (IntPtr jnienv, IntPtr native__this, int priority)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Priority (priority));
            }
            #pragma warning restore 0169

            // Cached ID for priority(int).
            static IntPtr id_priority_I;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='priority' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("priority", "(I)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetPriority_IHandler")]
            public virtual unsafe global::Java.Lang.Object Priority (int priority)
            {
                if (id_priority_I == IntPtr.Zero)
                    id_priority_I = JNIEnv.GetMethodID (class_ref, "priority", "(I)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                JValue* __args = stackalloc JValue [1];
                // An int argument in the single JValue slot, matching the "(I)" signature.
                __args [0] = new JValue (priority);
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_priority_I, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "priority", "(I)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
            }

            // Cached delegate for the reset callback.
            static Delegate cb_reset;
            #pragma warning disable 0169
            // Bound by name for managed overrides of Reset.
            static Delegate GetResetHandler ()
            {
                if (cb_reset == null)
                    cb_reset = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_Reset);
                return cb_reset;
            }

            // Takes no argument besides the receiver.
            static IntPtr n_Reset (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Reset ());
            }
            #pragma warning restore 0169

            // Cached ID for reset(); this method has no arguments, so it is not unsafe and
            // allocates no JValue buffer.
            static IntPtr id_reset;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='reset' and count(parameter)=0]"
            [global::Android.Runtime.Register("reset", "()Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetResetHandler")]
            public virtual global::Java.Lang.Object Reset ()
            {
                if (id_reset == IntPtr.Zero)
                    id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                // Same threshold check as the other methods; the result is typed Java.Lang.Object
                // and needs a cast before further chaining.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_reset), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;")), JniHandleOwnership.TransferLocalRef);
            }

            // Cached delegate for the set callback.
            static Delegate cb_set_Lorg_jalmerel_theme_styles_TextStyle_;
            #pragma warning disable 0169
            // Bound by name for managed overrides of Set.
            static Delegate GetSet_Lorg_jalmerel_theme_styles_TextStyle_Handler ()
            {
                if (cb_set_Lorg_jalmerel_theme_styles_TextStyle_ == null)
                    cb_set_Lorg_jalmerel_theme_styles_TextStyle_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lorg_jalmerel_theme_styles_TextStyle_);
                return cb_set_Lorg_jalmerel_theme_styles_TextStyle_;
            }

            // The TextStyle argument is wrapped as a borrowed reference through the internal
            // TextStyle constructor path.
            static IntPtr n_Set_Lorg_jalmerel_theme_styles_TextStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jalmerel.Theme.Styles.TextStyle text = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle> (native_text, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Set (text));
            }
            #pragma warning restore 0169

            // Cached ID for set(TextStyle); this is the only fluent method here whose managed
            // return type is TextBuilder rather than Java.Lang.Object.
            static IntPtr id_set_Lorg_jalmerel_theme_styles_TextStyle_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='set' and count(parameter)=1 and parameter[1][@type='org.jalmerel.theme.styles.TextStyle']]"
            [global::Android.Runtime.Register("set", "(Lorg/jalmerel/theme/styles/TextStyle;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetSet_Lorg_jalmerel_theme_styles_TextStyle_Handler")]
            public virtual unsafe global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder Set (global::Org.Jalmerel.Theme.Styles.TextStyle text)
            {
                if (id_set_Lorg_jalmerel_theme_styles_TextStyle_ == IntPtr.Zero)
                    id_set_Lorg_jalmerel_theme_styles_TextStyle_ = JNIEnv.GetMethodID (class_ref, "set", "(Lorg/jalmerel/theme/styles/TextStyle;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                JValue* __args = stackalloc JValue [1];
                // Passes the style's Java handle.
                __args [0] = new JValue (text);
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __result;
                if (GetType () == ThresholdType)
                    __result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (JNIEnv.CallObjectMethod  (Handle, id_set_Lorg_jalmerel_theme_styles_TextStyle_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lorg/jalmerel/theme/styles/TextStyle;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                // Keeps the managed TextStyle alive until Java has read it through the handle.
                GC.KeepAlive (text);
                return __result;
            }

            // Cached delegate for the symbolHeight callback.
            static Delegate cb_symbolHeight_I;
            #pragma warning disable 0169
            // Bound by name for managed overrides of SymbolHeight.
            static Delegate GetSymbolHeight_IHandler ()
            {
                if (cb_symbolHeight_I == null)
                    cb_symbolHeight_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>) n_SymbolHeight_I);
                return cb_symbolHeight_I;
            }

            // Forwards the int argument to the managed override.
            static IntPtr n_SymbolHeight_I (IntPtr jnienv, IntPtr native__this, int symbolHeight)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SymbolHeight (symbolHeight));
            }
            #pragma warning restore 0169

            // Cached ID for symbolHeight(int).
            static IntPtr id_symbolHeight_I;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='symbolHeight' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("symbolHeight", "(I)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetSymbolHeight_IHandler")]
            public virtual unsafe global::Java.Lang.Object SymbolHeight (int symbolHeight)
            {
                if (id_symbolHeight_I == IntPtr.Zero)
                    id_symbolHeight_I = JNIEnv.GetMethodID (class_ref, "symbolHeight", "(I)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                JValue* __args = stackalloc JValue [1];
                // An int passed by value; no range check is made on this side.
                __args [0] = new JValue (symbolHeight);
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_symbolHeight_I, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "symbolHeight", "(I)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
            }

            // Cached delegate for the symbolPercent callback.
            static Delegate cb_symbolPercent_I;
            #pragma warning disable 0169
            // Bound by name for managed overrides of SymbolPercent.
            static Delegate GetSymbolPercent_IHandler ()
            {
                if (cb_symbolPercent_I == null)
                    cb_symbolPercent_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>) n_SymbolPercent_I);
                return cb_symbolPercent_I;
            }

            // Forwards the int argument unchanged.
            static IntPtr n_SymbolPercent_I (IntPtr jnienv, IntPtr native__this, int symbolPercent)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SymbolPercent (symbolPercent));
            }
            #pragma warning restore 0169

            // Cached ID for symbolPercent(int).
            static IntPtr id_symbolPercent_I;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='symbolPercent' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("symbolPercent", "(I)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetSymbolPercent_IHandler")]
            public virtual unsafe global::Java.Lang.Object SymbolPercent (int symbolPercent)
            {
                if (id_symbolPercent_I == IntPtr.Zero)
                    id_symbolPercent_I = JNIEnv.GetMethodID (class_ref, "symbolPercent", "(I)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                JValue* __args = stackalloc JValue [1];
                // The value goes to Java as given, with no clamping here.
                __args [0] = new JValue (symbolPercent);
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_symbolPercent_I, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "symbolPercent", "(I)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
            }

            // Cached delegate for the symbolWidth callback.
            static Delegate cb_symbolWidth_I;
            #pragma warning disable 0169
            // Bound by name for managed overrides of SymbolWidth.
            static Delegate GetSymbolWidth_IHandler ()
            {
                if (cb_symbolWidth_I == null)
                    cb_symbolWidth_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>) n_SymbolWidth_I);
                return cb_symbolWidth_I;
            }

            // Forwards the int argument unchanged.
            static IntPtr n_SymbolWidth_I (IntPtr jnienv, IntPtr native__this, int symbolWidth)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SymbolWidth (symbolWidth));
            }
            #pragma warning restore 0169

            // Cached ID for symbolWidth(int).
            static IntPtr id_symbolWidth_I;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='symbolWidth' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("symbolWidth", "(I)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetSymbolWidth_IHandler")]
            public virtual unsafe global::Java.Lang.Object SymbolWidth (int symbolWidth)
            {
                if (id_symbolWidth_I == IntPtr.Zero)
                    id_symbolWidth_I = JNIEnv.GetMethodID (class_ref, "symbolWidth", "(I)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                JValue* __args = stackalloc JValue [1];
                // A single int argument matching "(I)".
                __args [0] = new JValue (symbolWidth);
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_symbolWidth_I, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "symbolWidth", "(I)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
            }

            // Cached delegate for the textKey callback.
            static Delegate cb_textKey_Ljava_lang_String_;
            #pragma warning disable 0169
            // Bound by name for managed overrides of TextKey.
            static Delegate GetTextKey_Ljava_lang_String_Handler ()
            {
                if (cb_textKey_Ljava_lang_String_ == null)
                    cb_textKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TextKey_Ljava_lang_String_);
                return cb_textKey_Ljava_lang_String_;
            }

            // Java passes a string reference; it is converted before the managed override sees it.
            static IntPtr n_TextKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textKey)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // GetString copies the Java string into a .NET string; DoNotTransfer leaves the
                // reference to the Java caller, which still owns it.
                string textKey = JNIEnv.GetString (native_textKey, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.TextKey (textKey));
            }
            #pragma warning restore 0169

            // Cached ID for textKey(String).
            static IntPtr id_textKey_Ljava_lang_String_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='textKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("textKey", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetTextKey_Ljava_lang_String_Handler")]
            public virtual unsafe global::Java.Lang.Object TextKey (string textKey)
            {
                if (id_textKey_Ljava_lang_String_ == IntPtr.Zero)
                    id_textKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "textKey", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                // NewString makes a new Java string that this method owns. There is no managed
                // wrapper to keep alive, so the try and finally below take the place of
                // GC.KeepAlive.
                IntPtr native_textKey = JNIEnv.NewString (textKey);
                try {
                    JValue* __args = stackalloc JValue [1];
                    // The JValue carries the new string's handle; it must stay valid until the
                    // call returns, which the finally ordering ensures.
                    __args [0] = new JValue (native_textKey);
                    global::Java.Lang.Object __result;
                    if (GetType () == ThresholdType)
                        __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_textKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "textKey", "(Ljava/lang/String;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                    // The value is returned before the finally block runs, so the string reference
                    // is deleted only after Java has finished with it.
                    return __result;
                } finally {
                    // Frees the temporary string whether the Java call returned or threw.
                    JNIEnv.DeleteLocalRef (native_textKey);
                }
            }

            // Cached delegate for the texture callback.
            static Delegate cb_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_;
            #pragma warning disable 0169
            // Bound by name for managed overrides of Texture.
            static Delegate GetTexture_Lorg_jalmerel_renderer_atlas_TextureRegion_Handler ()
            {
                if (cb_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_ == null)
                    cb_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Texture_Lorg_jalmerel_renderer_atlas_TextureRegion_);
                return cb_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_;
            }

            // The texture argument is wrapped without taking ownership, since the Java caller
            // still holds it.
            static IntPtr n_Texture_Lorg_jalmerel_renderer_atlas_TextureRegion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_texture)
            {
                global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jalmerel.Renderer.Atlas.TextureRegion texture = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureRegion> (native_texture, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Texture (texture));
            }
            #pragma warning restore 0169

            // Cached ID for texture(TextureRegion).
            static IntPtr id_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle.TextBuilder']/method[@name='texture' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.atlas.TextureRegion']]"
            [global::Android.Runtime.Register("texture", "(Lorg/jalmerel/renderer/atlas/TextureRegion;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "GetTexture_Lorg_jalmerel_renderer_atlas_TextureRegion_Handler")]
            public virtual unsafe global::Java.Lang.Object Texture (global::Org.Jalmerel.Renderer.Atlas.TextureRegion texture)
            {
                if (id_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_ == IntPtr.Zero)
                    id_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_ = JNIEnv.GetMethodID (class_ref, "texture", "(Lorg/jalmerel/renderer/atlas/TextureRegion;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
                JValue* __args = stackalloc JValue [1];
                // Passes the region wrapper's Java handle.
                __args [0] = new JValue (texture);
                global::Java.Lang.Object __result;
                if (GetType () == ThresholdType)
                    __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_texture_Lorg_jalmerel_renderer_atlas_TextureRegion_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texture", "(Lorg/jalmerel/renderer/atlas/TextureRegion;)Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                // Keeps the texture wrapper alive until the JNI call has returned.
                GC.KeepAlive (texture);
                return __result;
            }

        }

        // Java type override support
        static IntPtr java_class_handle;
        /// <summary>
        /// The outer class's cached handle. The field properties of TextStyle resolve their IDs
        /// against it, while TextBuilder uses its own class_ref.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/jalmerel/theme/styles/TextStyle", ref java_class_handle);
            }
        }

        /// <summary>
        /// Reported to the base class for this sealed type; no managed subclass can change it.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Always typeof(TextStyle), since the class is sealed.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (TextStyle); }
        }

        /// <summary>
        /// The only constructor. It wraps a Java reference that already exists, so a managed
        /// TextStyle comes only from Java, for example from Build, BuildInternal or Current.
        /// </summary>
        internal TextStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached ID of the static Java factory builder().
        /// </summary>
        static IntPtr id_builder;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle']/method[@name='builder' and count(parameter)=0]"
        [global::Android.Runtime.Register("builder", "()Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;", "")]
        public static unsafe global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder Builder ()
        {
            // A static method, so the ID comes from GetStaticMethodID and the call below goes to
            // the class rather than to an instance handle.
            if (id_builder == IntPtr.Zero)
                id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lorg/jalmerel/theme/styles/TextStyle$TextBuilder;");
            try {
                // The Java side returns a new builder as a local reference; TransferLocalRef gives
                // it to the managed TextBuilder peer, which is created through the protected
                // wrapping constructor.
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.TextStyle.TextBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached ID of the instance method current().
        /// </summary>
        static IntPtr id_current;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='TextStyle']/method[@name='current' and count(parameter)=0]"
        [global::Android.Runtime.Register("current", "()Lorg/jalmerel/theme/styles/TextStyle;", "")]
        public override unsafe global::Org.Jalmerel.Theme.Styles.RenderStyle Current ()
        {
            // Needs no threshold check, because the sealed class leaves only the virtual path. The
            // managed return type is the base RenderStyle even though Java declares TextStyle.
            if (id_current == IntPtr.Zero)
                id_current = JNIEnv.GetMethodID (class_ref, "current", "()Lorg/jalmerel/theme/styles/TextStyle;");
            try {
                // Wraps the returned reference and takes ownership of it; cast the result to
                // TextStyle to reach this class's properties.
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallObjectMethod  (Handle, id_current), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

    }
}
