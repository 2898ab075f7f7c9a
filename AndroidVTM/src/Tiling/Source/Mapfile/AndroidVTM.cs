/*
 * Lets managed code read and write the public fields of two Java classes, MapInfo and
 * MapReadResult, and call their constructors and add methods through JNI. Each property looks up
 * its Java field ID on first use and keeps it in a static field shared by its getter and setter.
 * Values are converted between managed and Java forms, and any temporary local reference made for
 * a setter is released once the field holds the value. Constructors create the Java object, either
 * for a managed subclass's own Java class or through a cached constructor ID. MapReadResult's
 * static n_ callbacks route Java calls back to the managed virtual Add overloads.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jalmerel.Tiling.Source.Mapfile
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapInfo']"
    [global::Android.Runtime.Register("org/jalmerel/tiling/source/mapfile/MapInfo", DoNotGenerateAcw=true)]
    public class MapInfo : global::Java.Lang.Object {
        
        /// <summary>
        /// Field ID for boundingBox, zero until the first get or set resolves it against class_ref;
        /// the getter and setter both use it.
        /// </summary>
        static IntPtr boundingBox_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapInfo']/field[@name='boundingBox']"
        [global::Android.Runtime.Register("boundingBox")]
        public global::Org.Jalmerel.Core.BoundingBox BoundingBox {
            // The Java field is fetched as a local reference, and TransferLocalRef hands that
            // reference to the returned wrapper, so no DeleteLocalRef follows here.
            get {
                if (boundingBox_jfieldId == IntPtr.Zero)
                    boundingBox_jfieldId = JNIEnv.GetFieldID (class_ref, "boundingBox", "Lorg/jalmerel/core/BoundingBox;");
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (JNIEnv.GetObjectField (Handle, boundingBox_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (boundingBox_jfieldId == IntPtr.Zero)
                    boundingBox_jfieldId = JNIEnv.GetFieldID (class_ref, "boundingBox", "Lorg/jalmerel/core/BoundingBox;");
                // ToLocalJniHandle makes a temporary local reference for the managed value. It is
                // deleted right after SetField, because by then the Java field refers to the
                // object on its own.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, boundingBox_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
        
        /// <summary>
        /// Field ID for the comment field, whose JNI signature Ljava/lang/String; makes it an
        /// object reference and not a primitive.
        /// </summary>
        static IntPtr comment_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapInfo']/field[@name='comment']"
        [global::Android.Runtime.Register("comment")]
        public string Comment {
            get {
                if (comment_jfieldId == IntPtr.Zero)
                    comment_jfieldId = JNIEnv.GetFieldID (class_ref, "comment", "Ljava/lang/String;");
                // GetString turns the Java string into a managed string and takes ownership of the
                // local reference from GetObjectField, so nothing else must free it.
                return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, comment_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (comment_jfieldId == IntPtr.Zero)
                    comment_jfieldId = JNIEnv.GetFieldID (class_ref, "comment", "Ljava/lang/String;");
                // NewString builds a new Java string as a local reference. It is released after
                // SetField, because the field now holds the string.
                IntPtr native_value = JNIEnv.NewString (value);
                JNIEnv.SetField (Handle, comment_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
        
        /// <summary>
        /// Field ID for createdBy, which uses the same string read and write pattern as comment.
        /// </summary>
        static IntPtr createdBy_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapInfo']/field[@name='createdBy']"
        [global::Android.Runtime.Register("createdBy")]
        public string CreatedBy {
            get {
                if (createdBy_jfieldId == IntPtr.Zero)
                    createdBy_jfieldId = JNIEnv.GetFieldID (class_ref, "createdBy", "Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, createdBy_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (createdBy_jfieldId == IntPtr.Zero)
                    createdBy_jfieldId = JNIEnv.GetFieldID (class_ref, "createdBy", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                JNIEnv.SetField (Handle, createdBy_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
        
        /// <summary>
        /// Field ID for fileSize. Signature J is a Java long, a primitive, so its accessors create
        /// and delete no references.
        /// </summary>
        static IntPtr fileSize_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapInfo']/field[@name='fileSize']"
        [global::Android.Runtime.Register("fileSize")]
        public long FileSize {
            get {
                if (fileSize_jfieldId == IntPtr.Zero)
                    fileSize_jfieldId = JNIEnv.GetFieldID (class_ref, "fileSize", "J");
                // GetLongField returns the primitive value directly, and no ownership transfer is
                // involved.
                return JNIEnv.GetLongField (Handle, fileSize_jfieldId);
            }
            set {
                if (fileSize_jfieldId == IntPtr.Zero)
                    fileSize_jfieldId = JNIEnv.GetFieldID (class_ref, "fileSize", "J");
                JNIEnv.SetField (Handle, fileSize_jfieldId, value);
            }
        }
        
        static IntPtr fileVersion_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapInfo']/field[@name='fileVersion']"
        [global::Android.Runtime.Register("fileVersion")]
        public int FileVersion {
            get {
                if (fileVersion_jfieldId == IntPtr.Zero)
                    fileVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "fileVersion", "I");
                return JNIEnv.GetIntField (Handle, fileVersion_jfieldId);
            }
            set {
                if (fileVersion_jfieldId == IntPtr.Zero)
                    fileVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "fileVersion", "I");
                JNIEnv.SetField (Handle, fileVersion_jfieldId, value);
            }
        }
        
        /// <summary>
        /// Field ID for languagesPreference, a Java string field read and written like comment.
        /// </summary>
        static IntPtr languagesPreference_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapInfo']/field[@name='languagesPreference']"
        [global::Android.Runtime.Register("languagesPreference")]
        public string LanguagesPreference {
            get {
                if (languagesPreference_jfieldId == IntPtr.Zero)
                    languagesPreference_jfieldId = JNIEnv.GetFieldID (class_ref, "languagesPreference", "Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, languagesPreference_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (languagesPreference_jfieldId == IntPtr.Zero)
                    languagesPreference_jfieldId = JNIEnv.GetFieldID (class_ref, "languagesPreference", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                JNIEnv.SetField (Handle, languagesPreference_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
        
        /// <summary>
        /// Field ID for mapCenter, a GeoPoint object field handled like boundingBox.
        /// </summary>
        static IntPtr mapCenter_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapInfo']/field[@name='mapCenter']"
        [global::Android.Runtime.Register("mapCenter")]
        public global::Org.Jalmerel.Core.GeoPoint MapCenter {
            get {
                if (mapCenter_jfieldId == IntPtr.Zero)
                    mapCenter_jfieldId = JNIEnv.GetFieldID (class_ref, "mapCenter", "Lorg/jalmerel/core/GeoPoint;");
                // The returned GeoPoint wrapper owns the local reference because of
                // TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (JNIEnv.GetObjectField (Handle, mapCenter_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mapCenter_jfieldId == IntPtr.Zero)
                    mapCenter_jfieldId = JNIEnv.GetFieldID (class_ref, "mapCenter", "Lorg/jalmerel/core/GeoPoint;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, mapCenter_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
        
        /// <summary>
        /// Field ID for mapDate, a Java long field. Its accessors pass the value through unchanged,
        /// with no reference handling.
        /// </summary>
        static IntPtr mapDate_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapInfo']/field[@name='mapDate']"
        [global::Android.Runtime.Register("mapDate")]
        public long MapDate {
            get {
                if (mapDate_jfieldId == IntPtr.Zero)
                    mapDate_jfieldId = JNIEnv.GetFieldID (class_ref, "mapDate", "J");
                return JNIEnv.GetLongField (Handle, mapDate_jfieldId);
            }
            set {
                if (mapDate_jfieldId == IntPtr.Zero)
                    mapDate_jfieldId = JNIEnv.GetFieldID (class_ref, "mapDate", "J");
                JNIEnv.SetField (Handle, mapDate_jfieldId, value);
            }
        }
        
        /// <summary>
        /// Field ID for projectionName, a Java string field with the same NewString and
        /// DeleteLocalRef pairing as the other string setters.
        /// </summary>
        static IntPtr projectionName_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapInfo']/field[@name='projectionName']"
        [global::Android.Runtime.Register("projectionName")]
        public string ProjectionName {
            get {
                if (projectionName_jfieldId == IntPtr.Zero)
                    projectionName_jfieldId = JNIEnv.GetFieldID (class_ref, "projectionName", "Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, projectionName_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (projectionName_jfieldId == IntPtr.Zero)
                    projectionName_jfieldId = JNIEnv.GetFieldID (class_ref, "projectionName", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                JNIEnv.SetField (Handle, projectionName_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
        
        /// <summary>
        /// Field ID for startPosition, a GeoPoint object field handled like mapCenter.
        /// </summary>
        static IntPtr startPosition_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapInfo']/field[@name='startPosition']"
        [global::Android.Runtime.Register("startPosition")]
        public global::Org.Jalmerel.Core.GeoPoint StartPosition {
            get {
                if (startPosition_jfieldId == IntPtr.Zero)
                    startPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "startPosition", "Lorg/jalmerel/core/GeoPoint;");
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (JNIEnv.GetObjectField (Handle, startPosition_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (startPosition_jfieldId == IntPtr.Zero)
                    startPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "startPosition", "Lorg/jalmerel/core/GeoPoint;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, startPosition_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
        
        /// <summary>
        /// Field ID for startZoomLevel. The signature Ljava/lang/Byte; is the boxed java.lang.Byte
        /// and not the primitive B, so the value travels as an object reference and the property
        /// exposes a Java.Lang.Byte wrapper.
        /// </summary>
        static IntPtr startZoomLevel_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapInfo']/field[@name='startZoomLevel']"
        [global::Android.Runtime.Register("startZoomLevel")]
        public global::Java.Lang.Byte StartZoomLevel {
            get {
                if (startZoomLevel_jfieldId == IntPtr.Zero)
                    startZoomLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "startZoomLevel", "Ljava/lang/Byte;");
                // The getter wraps whatever object reference the field holds in a Java.Lang.Byte
                // and passes ownership of the local reference to it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte> (JNIEnv.GetObjectField (Handle, startZoomLevel_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (startZoomLevel_jfieldId == IntPtr.Zero)
                    startZoomLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "startZoomLevel", "Ljava/lang/Byte;");
                // A temporary local reference to the boxed Byte is made for SetField and deleted
                // straight after.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, startZoomLevel_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
        
        static IntPtr zoomLevel_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapInfo']/field[@name='zoomLevel']"
        [global::Android.Runtime.Register("zoomLevel")]
        public IList<int> ZoomLevel {
            get {
                if (zoomLevel_jfieldId == IntPtr.Zero)
                    zoomLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "zoomLevel", "[I");
                // JavaArray<int>.FromJniHandle wraps the Java int array as an IList<int> and takes
                // ownership of the local reference returned by GetObjectField.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, zoomLevel_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (zoomLevel_jfieldId == IntPtr.Zero)
                    zoomLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "zoomLevel", "[I");
                // The managed list is converted into a Java int array as a local reference. It is
                // freed after SetField stores it in the field.
                IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, zoomLevel_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
        
        /// <summary>
        /// Cache for the Java class reference; FindClass fills it through the ref argument on the
        /// first access of class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every field ID and constructor ID lookup in MapInfo goes through this class reference,
        /// so the class is resolved by name only once.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/jalmerel/tiling/source/mapfile/MapInfo", ref java_class_handle);
            }
        }
        
        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and the managed type this binding
        /// sits at, for use by the Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return typeof (MapInfo); }
        }
        
        /// <summary>
        /// Wraps an existing Java reference. transfer decides whether the new wrapper takes
        /// ownership of that reference.
        /// </summary>
        protected MapInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        
        /// <summary>
        /// Cache for the method ID of the 11-argument Java constructor, resolved on the first
        /// construction of an exact MapInfo.
        /// </summary>
        static IntPtr id_ctor_Lorg_jalmerel_core_BoundingBox_Ljava_lang_Byte_Lorg_jalmerel_core_GeoPoint_Ljava_lang_String_JJILjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayI;
        
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapInfo']/constructor[@name='MapInfo' and count(parameter)=11]"
        [global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/core/BoundingBox;Ljava/lang/Byte;Lorg/jalmerel/core/GeoPoint;Ljava/lang/String;JJILjava/lang/String;Ljava/lang/String;Ljava/lang/String;[I)V", "")]
        public unsafe MapInfo (global::Org.Jalmerel.Core.BoundingBox bbox, global::Java.Lang.Byte zoom, global::Org.Jalmerel.Core.GeoPoint start, string projection, long date, long size, int version, string language, string comment, string createdBy, int[] zoomLevel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java instance is already attached to this object, so a second
            // Java object is never created for the same managed peer.
            if (Handle != IntPtr.Zero)
                return;
            
            // The strings and the int array become JNI local references before the try, so the
            // finally block can release them whether construction succeeds or throws.
            IntPtr native_projection = JNIEnv.NewString (projection);
            IntPtr native_language = JNIEnv.NewString (language);
            IntPtr native_comment = JNIEnv.NewString (comment);
            IntPtr native_createdBy = JNIEnv.NewString (createdBy);
            IntPtr native_zoomLevel = JNIEnv.NewArray (zoomLevel);
            try {
                // The 11 JValue slots follow the JNI signature in order. Slots 4 and 5 carry the
                // two longs (date, size), slot 6 the int version, and the rest are object
                // references.
                JValue* __args = stackalloc JValue [11];
                __args [0] = new JValue (bbox);
                __args [1] = new JValue (zoom);
                __args [2] = new JValue (start);
                __args [3] = new JValue (native_projection);
                __args [4] = new JValue (date);
                __args [5] = new JValue (size);
                __args [6] = new JValue (version);
                __args [7] = new JValue (native_language);
                __args [8] = new JValue (native_comment);
                __args [9] = new JValue (native_createdBy);
                __args [10] = new JValue (native_zoomLevel);
                // A managed subclass of MapInfo has its own Java class, so the instance is created
                // from the runtime type and the signature string, not from the cached constructor
                // ID. The early return skips the MapInfo-specific path below.
                if (GetType () != typeof (MapInfo)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/core/BoundingBox;Ljava/lang/Byte;Lorg/jalmerel/core/GeoPoint;Ljava/lang/String;JJILjava/lang/String;Ljava/lang/String;Ljava/lang/String;[I)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/core/BoundingBox;Ljava/lang/Byte;Lorg/jalmerel/core/GeoPoint;Ljava/lang/String;JJILjava/lang/String;Ljava/lang/String;Ljava/lang/String;[I)V", __args);
                    return;
                }
                
                // The constructor ID for <init> is resolved once, on the first construction of an
                // exact MapInfo, and reused afterwards.
                if (id_ctor_Lorg_jalmerel_core_BoundingBox_Ljava_lang_Byte_Lorg_jalmerel_core_GeoPoint_Ljava_lang_String_JJILjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayI == IntPtr.Zero)
                    id_ctor_Lorg_jalmerel_core_BoundingBox_Ljava_lang_Byte_Lorg_jalmerel_core_GeoPoint_Ljava_lang_String_JJILjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayI = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/core/BoundingBox;Ljava/lang/Byte;Lorg/jalmerel/core/GeoPoint;Ljava/lang/String;JJILjava/lang/String;Ljava/lang/String;Ljava/lang/String;[I)V");
                // StartCreateInstance allocates the Java object and SetHandle takes ownership of
                // its local reference. FinishCreateInstance then runs the Java constructor, so the
                // managed object is bound before the constructor body executes.
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_core_BoundingBox_Ljava_lang_Byte_Lorg_jalmerel_core_GeoPoint_Ljava_lang_String_JJILjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayI, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_core_BoundingBox_Ljava_lang_Byte_Lorg_jalmerel_core_GeoPoint_Ljava_lang_String_JJILjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayI, __args);
            } finally {
                // These releases run in finally, so the four temporary string references are freed
                // even when the Java constructor throws.
                JNIEnv.DeleteLocalRef (native_projection);
                JNIEnv.DeleteLocalRef (native_language);
                JNIEnv.DeleteLocalRef (native_comment);
                JNIEnv.DeleteLocalRef (native_createdBy);
                // When a managed zoomLevel array was given, the Java array's contents are copied
                // back into it before the local reference is dropped. KeepAlive then holds the
                // managed argument wrappers reachable until this point, since the JValue slots
                // carried only their raw handles.
                if (zoomLevel != null) {
                    JNIEnv.CopyArray (native_zoomLevel, zoomLevel);
                    JNIEnv.DeleteLocalRef (native_zoomLevel);
                    GC.KeepAlive (bbox);
                    GC.KeepAlive (zoom);
                    GC.KeepAlive (start);
                    GC.KeepAlive (zoomLevel);
                }
            }
        }
        
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapReadResult']"
    [global::Android.Runtime.Register("org/jalmerel/tiling/source/mapfile/MapReadResult", DoNotGenerateAcw=true)]
    public class MapReadResult : global::Java.Lang.Object {
        
        /// <summary>
        /// Field ID for isWater. Signature Z is a Java boolean, read and written as a primitive.
        /// </summary>
        static IntPtr isWater_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapReadResult']/field[@name='isWater']"
        [global::Android.Runtime.Register("isWater")]
        public bool IsWater {
            get {
                if (isWater_jfieldId == IntPtr.Zero)
                    isWater_jfieldId = JNIEnv.GetFieldID (class_ref, "isWater", "Z");
                return JNIEnv.GetBooleanField (Handle, isWater_jfieldId);
            }
            set {
                if (isWater_jfieldId == IntPtr.Zero)
                    isWater_jfieldId = JNIEnv.GetFieldID (class_ref, "isWater", "Z");
                JNIEnv.SetField (Handle, isWater_jfieldId, value);
            }
        }
        
        /// <summary>
        /// Field ID for pointOfInterests, a java.util.List field. It is exposed as a non-generic
        /// IList, so the element type is not checked on the managed side.
        /// </summary>
        static IntPtr pointOfInterests_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapReadResult']/field[@name='pointOfInterests']"
        [global::Android.Runtime.Register("pointOfInterests")]
        public global::System.Collections.IList PointOfInterests {
            get {
                if (pointOfInterests_jfieldId == IntPtr.Zero)
                    pointOfInterests_jfieldId = JNIEnv.GetFieldID (class_ref, "pointOfInterests", "Ljava/util/List;");
                // JavaList.FromJniHandle wraps the Java list as an IList and takes ownership of
                // the local reference from GetObjectField.
                return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, pointOfInterests_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (pointOfInterests_jfieldId == IntPtr.Zero)
                    pointOfInterests_jfieldId = JNIEnv.GetFieldID (class_ref, "pointOfInterests", "Ljava/util/List;");
                // The managed IList is turned into a Java list local reference, stored into the
                // field, and then the temporary reference is deleted.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, pointOfInterests_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
        
        /// <summary>
        /// Field ID for ways, a java.util.List field handled exactly like pointOfInterests.
        /// </summary>
        static IntPtr ways_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapReadResult']/field[@name='ways']"
        [global::Android.Runtime.Register("ways")]
        public global::System.Collections.IList Ways {
            get {
                if (ways_jfieldId == IntPtr.Zero)
                    ways_jfieldId = JNIEnv.GetFieldID (class_ref, "ways", "Ljava/util/List;");
                return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, ways_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (ways_jfieldId == IntPtr.Zero)
                    ways_jfieldId = JNIEnv.GetFieldID (class_ref, "ways", "Ljava/util/List;");
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, ways_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
        
        /// <summary>
        /// Cache for the MapReadResult Java class reference, filled by FindClass on the first use
        /// of class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/jalmerel/tiling/source/mapfile/MapReadResult", ref java_class_handle);
            }
        }
        
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return typeof (MapReadResult); }
        }
        
        /// <summary>
        /// Wraps an existing Java MapReadResult reference; transfer says whether the wrapper takes
        /// ownership of it.
        /// </summary>
        protected MapReadResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        
        /// <summary>
        /// Cache for the method ID of the no-argument Java constructor.
        /// </summary>
        static IntPtr id_ctor;
        
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapReadResult']/constructor[@name='MapReadResult' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public MapReadResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when this managed object is already bound to a Java instance.
            if (Handle != IntPtr.Zero)
                return;
            
            // A managed subclass creates its own Java class instance by signature, with an empty
            // argument array because the constructor takes none.
            if (GetType () != typeof (MapReadResult)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
                return;
            }
            
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // The base Java object is allocated, bound through SetHandle, and then constructed.
            // The order matches the MapInfo constructor.
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
        }
        
        /// <summary>
        /// Cached delegate for the add(MapReadResult, boolean) callback. It stays null until the
        /// handler getter first runs.
        /// </summary>
        static Delegate cb_add_Lorg_jalmerel_tiling_source_mapfile_MapReadResult_Z;
        #pragma warning disable 0169
        /// <summary>
        /// This getter is named in the Register attribute on Add(MapReadResult, bool). It wraps
        /// n_Add once in a native-callable delegate and returns the same delegate on later calls.
        /// </summary>
        static Delegate GetAdd_Lorg_jalmerel_tiling_source_mapfile_MapReadResult_ZHandler ()
        {
            if (cb_add_Lorg_jalmerel_tiling_source_mapfile_MapReadResult_Z == null)
                cb_add_Lorg_jalmerel_tiling_source_mapfile_MapReadResult_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Add_Lorg_jalmerel_tiling_source_mapfile_MapReadResult_Z);
            return cb_add_Lorg_jalmerel_tiling_source_mapfile_MapReadResult_Z;
        }
        
        /// <summary>
        /// Java calls this entry point for add on a managed subclass. It finds the managed peers
        /// without taking ownership, because the JNI references belong to the caller, then
        /// dispatches through the virtual Add so any override runs.
        /// </summary>
        static void n_Add_Lorg_jalmerel_tiling_source_mapfile_MapReadResult_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_other, bool deduplicate)
        {
            global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult other = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (native_other, JniHandleOwnership.DoNotTransfer);
            __this.Add (other, deduplicate);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Method ID for the Java add(MapReadResult, boolean), resolved on the first call through
        /// the exact-type path.
        /// </summary>
        static IntPtr id_add_Lorg_jalmerel_tiling_source_mapfile_MapReadResult_Z;
        /// <summary>
        /// Cached delegate for the add(PoiWayBundle) callback, built lazily like the one for the
        /// other overload.
        /// </summary>
        static Delegate cb_add_Lorg_jalmerel_tiling_source_mapfile_PoiWayBundle_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute of Add(PoiWayBundle). It builds the
        /// wrapping delegate only on its first call.
        /// </summary>
        static Delegate GetAdd_Lorg_jalmerel_tiling_source_mapfile_PoiWayBundle_Handler ()
        {
            if (cb_add_Lorg_jalmerel_tiling_source_mapfile_PoiWayBundle_ == null)
                cb_add_Lorg_jalmerel_tiling_source_mapfile_PoiWayBundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lorg_jalmerel_tiling_source_mapfile_PoiWayBundle_);
            return cb_add_Lorg_jalmerel_tiling_source_mapfile_PoiWayBundle_;
        }
        
        /// <summary>
        /// Java-to-managed entry for add(PoiWayBundle). It resolves this object and the bundle
        /// without taking their references, then calls the virtual managed Add.
        /// </summary>
        static void n_Add_Lorg_jalmerel_tiling_source_mapfile_PoiWayBundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_poiWayBundle)
        {
            global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Jalmerel.Tiling.Source.Mapfile.PoiWayBundle poiWayBundle = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Mapfile.PoiWayBundle> (native_poiWayBundle, JniHandleOwnership.DoNotTransfer);
            __this.Add (poiWayBundle);
        }
#pragma warning restore 0169
        
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapReadResult']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.jalmerel.tiling.source.mapfile.MapReadResult'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register ("add", "(Lorg/jalmerel/tiling/source/mapfile/MapReadResult;Z)V", "GetAdd_Lorg_jalmerel_tiling_source_mapfile_MapReadResult_ZHandler")]
        public unsafe virtual void Add (global::Org.Jalmerel.Tiling.Source.Mapfile.MapReadResult other, bool deduplicate)
        {
            // The method ID is resolved once, and only the exact-type branch below uses it.
            if (id_add_Lorg_jalmerel_tiling_source_mapfile_MapReadResult_Z == IntPtr.Zero)
                id_add_Lorg_jalmerel_tiling_source_mapfile_MapReadResult_Z = JNIEnv.GetMethodID (class_ref, "add", "(Lorg/jalmerel/tiling/source/mapfile/MapReadResult;Z)V");
            // The two JValue slots hold the other result's handle and the deduplicate flag, in the
            // order of the JNI signature.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (other);
            __args [1] = new JValue (deduplicate);
            // An exact MapReadResult makes an ordinary virtual Java call. A managed subclass, for
            // example one whose override calls base.Add, gets a nonvirtual call to
            // ThresholdClass's add, so the Java implementation runs instead of re-entering the
            // managed override through n_Add. That branch looks up its method ID on every call.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_add_Lorg_jalmerel_tiling_source_mapfile_MapReadResult_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lorg/jalmerel/tiling/source/mapfile/MapReadResult;Z)V"), __args);
            // Keeps the other wrapper reachable until the Java call has returned, because the
            // argument slot held only its raw handle.
            GC.KeepAlive (other);
        }
        
        /// <summary>
        /// Method ID for the Java add(PoiWayBundle), cached after the first exact-type call.
        /// </summary>
        static IntPtr id_add_Lorg_jalmerel_tiling_source_mapfile_PoiWayBundle_;
        
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.mapfile']/class[@name='MapReadResult']/method[@name='add' and count(parameter)=1 and parameter[1][@type='org.jalmerel.tiling.source.mapfile.PoiWayBundle']]"
        [global::Android.Runtime.Register ("add", "(Lorg/jalmerel/tiling/source/mapfile/PoiWayBundle;)V", "GetAdd_Lorg_jalmerel_tiling_source_mapfile_PoiWayBundle_Handler")]
        public unsafe virtual void Add (global::Org.Jalmerel.Tiling.Source.Mapfile.PoiWayBundle poiWayBundle)
        {
            // Resolved lazily, like the ID of the two-argument overload.
            if (id_add_Lorg_jalmerel_tiling_source_mapfile_PoiWayBundle_ == IntPtr.Zero)
                id_add_Lorg_jalmerel_tiling_source_mapfile_PoiWayBundle_ = JNIEnv.GetMethodID (class_ref, "add", "(Lorg/jalmerel/tiling/source/mapfile/PoiWayBundle;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (poiWayBundle);
            // Same dispatch rule as the other Add: virtual for an exact MapReadResult, nonvirtual
            // on ThresholdClass for managed subclasses so base calls reach the Java code.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_add_Lorg_jalmerel_tiling_source_mapfile_PoiWayBundle_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lorg/jalmerel/tiling/source/mapfile/PoiWayBundle;)V"), __args);
            // Holds the bundle wrapper alive across the JNI call, since only its handle was
            // passed.
            GC.KeepAlive (poiWayBundle);
        }
        
    }
}
