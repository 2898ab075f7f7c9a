/*
 * Gives C# read and write access to public static fields of a Java class: eight boolean flags and
 * the int MAXIMUM_BUFFER_SIZE. Each property looks up its field ID once, then gets or sets the
 * Java static field on every access. No value is held on the C# side, so whatever one language
 * sets is what the other reads next. The class is sealed and has only an internal constructor for
 * wrapping an existing Java object, so it is used through its static properties.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils {
    [Register("org/jalmerel/utils/Parameters", DoNotGenerateAcw = true)]
    public sealed class Parameters : global::Java.Lang.Object {
        static IntPtr ANIMATOR2_jfieldId;
        static IntPtr CUSTOM_COORD_SCALE_jfieldId;
        static IntPtr CUSTOM_TILE_SIZE_jfieldId;
        static IntPtr MAP_EVENT_LAYER2_jfieldId;
        static IntPtr MAXIMUM_BUFFER_SIZE_jfieldId;
        static IntPtr POLY_LABEL_jfieldId;
        static IntPtr POLY_SYMBOL_jfieldId;
        static IntPtr POT_TEXTURES_jfieldId;
        static IntPtr TEXTURE_ATLAS_jfieldId;
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Reads and writes the Java static ANIMATOR2 boolean directly, so a value set here is what
        /// any Java reader of that field sees.
        /// </summary>
        [Register("ANIMATOR2")]
        public static bool Animator2 {
            get {
                if (ANIMATOR2_jfieldId == IntPtr.Zero)
                    ANIMATOR2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ANIMATOR2", "Z");
                // The getter and setter share one cached ID, so whichever runs first does the
                // lookup.
                return JNIEnv.GetStaticBooleanField(class_ref, ANIMATOR2_jfieldId);
            }
            set {
                if (ANIMATOR2_jfieldId == IntPtr.Zero)
                    ANIMATOR2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ANIMATOR2", "Z");
                JNIEnv.SetStaticField(class_ref, ANIMATOR2_jfieldId, value);
            }
        }

        /// <summary>
        /// Same pattern as Animator2, bound to CUSTOM_COORD_SCALE with the Z signature.
        /// </summary>
        [Register("CUSTOM_COORD_SCALE")]
        public static bool CustomCoordScale {
            get {
                if (CUSTOM_COORD_SCALE_jfieldId == IntPtr.Zero)
                    CUSTOM_COORD_SCALE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CUSTOM_COORD_SCALE", "Z");
                return JNIEnv.GetStaticBooleanField(class_ref, CUSTOM_COORD_SCALE_jfieldId);
            }
            set {
                if (CUSTOM_COORD_SCALE_jfieldId == IntPtr.Zero)
                    CUSTOM_COORD_SCALE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CUSTOM_COORD_SCALE", "Z");
                JNIEnv.SetStaticField(class_ref, CUSTOM_COORD_SCALE_jfieldId, value);
            }
        }

        /// <summary>
        /// Bound to the static boolean CUSTOM_TILE_SIZE. A set from C# writes the Java field
        /// immediately.
        /// </summary>
        [Register("CUSTOM_TILE_SIZE")]
        public static bool CustomTileSize {
            get {
                if (CUSTOM_TILE_SIZE_jfieldId == IntPtr.Zero)
                    CUSTOM_TILE_SIZE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CUSTOM_TILE_SIZE", "Z");
                return JNIEnv.GetStaticBooleanField(class_ref, CUSTOM_TILE_SIZE_jfieldId);
            }
            set {
                if (CUSTOM_TILE_SIZE_jfieldId == IntPtr.Zero)
                    CUSTOM_TILE_SIZE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CUSTOM_TILE_SIZE", "Z");
                JNIEnv.SetStaticField(class_ref, CUSTOM_TILE_SIZE_jfieldId, value);
            }
        }

        /// <summary>
        /// Bound to the static boolean MAP_EVENT_LAYER2 through its own cached field ID.
        /// </summary>
        [Register("MAP_EVENT_LAYER2")]
        public static bool MapEventLayer2 {
            get {
                if (MAP_EVENT_LAYER2_jfieldId == IntPtr.Zero)
                    MAP_EVENT_LAYER2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "MAP_EVENT_LAYER2", "Z");
                return JNIEnv.GetStaticBooleanField(class_ref, MAP_EVENT_LAYER2_jfieldId);
            }
            set {
                if (MAP_EVENT_LAYER2_jfieldId == IntPtr.Zero)
                    MAP_EVENT_LAYER2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "MAP_EVENT_LAYER2", "Z");
                JNIEnv.SetStaticField(class_ref, MAP_EVENT_LAYER2_jfieldId, value);
            }
        }

        [Register("MAXIMUM_BUFFER_SIZE")]
        public static int MaximumBufferSize {
            get {
                if (MAXIMUM_BUFFER_SIZE_jfieldId == IntPtr.Zero)
                    MAXIMUM_BUFFER_SIZE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "MAXIMUM_BUFFER_SIZE", "I");
                return JNIEnv.GetStaticIntField(class_ref, MAXIMUM_BUFFER_SIZE_jfieldId);
            }
            set {
                if (MAXIMUM_BUFFER_SIZE_jfieldId == IntPtr.Zero)
                    MAXIMUM_BUFFER_SIZE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "MAXIMUM_BUFFER_SIZE", "I");
                JNIEnv.SetStaticField(class_ref, MAXIMUM_BUFFER_SIZE_jfieldId, value);
            }
        }

        /// <summary>
        /// Bound to the static boolean POLY_LABEL. Each get is a fresh JNI read, not a cached copy.
        /// </summary>
        [Register("POLY_LABEL")]
        public static bool PolyLabel {
            get {
                if (POLY_LABEL_jfieldId == IntPtr.Zero)
                    POLY_LABEL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "POLY_LABEL", "Z");
                return JNIEnv.GetStaticBooleanField(class_ref, POLY_LABEL_jfieldId);
            }
            set {
                if (POLY_LABEL_jfieldId == IntPtr.Zero)
                    POLY_LABEL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "POLY_LABEL", "Z");
                JNIEnv.SetStaticField(class_ref, POLY_LABEL_jfieldId, value);
            }
        }

        /// <summary>
        /// Bound to the static boolean POLY_SYMBOL with the Z signature.
        /// </summary>
        [Register("POLY_SYMBOL")]
        public static bool PolySymbol {
            get {
                if (POLY_SYMBOL_jfieldId == IntPtr.Zero)
                    POLY_SYMBOL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "POLY_SYMBOL", "Z");
                return JNIEnv.GetStaticBooleanField(class_ref, POLY_SYMBOL_jfieldId);
            }
            set {
                if (POLY_SYMBOL_jfieldId == IntPtr.Zero)
                    POLY_SYMBOL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "POLY_SYMBOL", "Z");
                JNIEnv.SetStaticField(class_ref, POLY_SYMBOL_jfieldId, value);
            }
        }

        /// <summary>
        /// Bound to the static boolean POT_TEXTURES. The field ID is fetched on the first get or
        /// set.
        /// </summary>
        [Register("POT_TEXTURES")]
        public static bool PotTextures {
            get {
                if (POT_TEXTURES_jfieldId == IntPtr.Zero)
                    POT_TEXTURES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "POT_TEXTURES", "Z");
                return JNIEnv.GetStaticBooleanField(class_ref, POT_TEXTURES_jfieldId);
            }
            set {
                if (POT_TEXTURES_jfieldId == IntPtr.Zero)
                    POT_TEXTURES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "POT_TEXTURES", "Z");
                JNIEnv.SetStaticField(class_ref, POT_TEXTURES_jfieldId, value);
            }
        }

        /// <summary>
        /// Bound to the static boolean TEXTURE_ATLAS, the last of the eight flags.
        /// </summary>
        [Register("TEXTURE_ATLAS")]
        public static bool TextureAtlas {
            get {
                if (TEXTURE_ATLAS_jfieldId == IntPtr.Zero)
                    TEXTURE_ATLAS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TEXTURE_ATLAS", "Z");
                return JNIEnv.GetStaticBooleanField(class_ref, TEXTURE_ATLAS_jfieldId);
            }
            set {
                if (TEXTURE_ATLAS_jfieldId == IntPtr.Zero)
                    TEXTURE_ATLAS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TEXTURE_ATLAS", "Z");
                JNIEnv.SetStaticField(class_ref, TEXTURE_ATLAS_jfieldId, value);
            }
        }

        /// <summary>
        /// Looks up the Java class on first use and keeps its handle in java_class_handle for every
        /// later static field access.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass("org/jalmerel/utils/Parameters", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the Java.Lang.Object base which Java class and managed type this wrapper binds.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }

        protected override Type ThresholdType {
            get {
                return typeof(Parameters);
            }
        }

        /// <summary>
        /// The only constructor, which wraps an existing Java handle with the given ownership.
        /// </summary>
        internal Parameters(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }
}
